/*
 * Encrypts and decrypts strings with AES, using a key derived by PBKDF2 from a passphrase and a
 * random salt. EncryptString writes the salt, then the random IV, then the ciphertext into one
 * buffer and returns it as Base64. DecryptString reads that same layout back and derives the key
 * again from the stored salt. Both sides must use the same passphrase and the same AES key and
 * block sizes.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace GarroNix.Commons
{
    /// <summary>
    /// 暗号化
    /// </summary>
    public static class CryptUtility
    {
        /// <summary>
        /// 鍵の導出に使うソルトの長さ
        /// </summary>
        private const int SaltLength = 16;

        /// <summary>
        /// 鍵の導出の繰り返し回数
        /// </summary>
        private const int KeyIterations = 100000;

        /// <summary>
        /// 暗号化を行う
        /// </summary>
        /// <param name="str">暗号化したい文字列</param>
        /// <param name="key">暗号化キー</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncryptString(string str, string key)
        {
            //UTF8
            byte[] bytesOfMessage = Encoding.UTF8.GetBytes(str);

            var cryptoService = Aes.Create();
            
            //鍵は乱数のソルトとキーから導出し、初期化ベクトルは毎回乱数で生成する
            var salt = new byte[SaltLength];
            using (var random = RandomNumberGenerator.Create()) random.GetBytes(salt);
            // The key length is KeySize/8 bytes, so the default 256-bit AES key gives 32 bytes.
            cryptoService.Key = DeriveKey(key, salt, cryptoService.KeySize / 8);
            cryptoService.GenerateIV();

            //ストリームを作成する（先頭にソルトと初期化ベクトルを置く）
            var ms = new MemoryStream();
            // The output layout is 16 bytes of salt, then the IV (16 bytes for the 128-bit block),
            // then the ciphertext; DecryptString depends on this order.
            ms.Write(salt, 0, salt.Length);
            ms.Write(cryptoService.IV, 0, cryptoService.IV.Length);
            var transform = cryptoService.CreateEncryptor();
            var cs = new CryptoStream(ms, transform, CryptoStreamMode.Write);
            cs.Write(bytesOfMessage, 0, bytesOfMessage.Length);
            // This writes the final padded block, and it must run before ToArray or the last block
            // is lost.
            cs.FlushFinalBlock();

            var result = ms.ToArray();
            cs.Close();
            ms.Close();

            //バイナリデータを文字列に変換する
            string b64Str = Convert.ToBase64String(result);

            return b64Str;
        }

        /// <summary>
        /// 暗号化を解除する
        /// </summary>
        /// <param name="str">暗号化の解除したい文字列</param>
        /// <param name="key">暗号化キー</param>
        /// <returns>解除された文字列</returns>
        public static string DecryptString(string str, string key)
        {
            var cryptoService = Aes.Create();

            //文字列をバイナリデータに変換する
            byte[] b64Bytes = Convert.FromBase64String(str);

            //先頭のソルトと初期化ベクトルから鍵と初期化ベクトルを戻す
            int ivLength = cryptoService.BlockSize / 8;
            // The first SaltLength bytes are the salt, so the key derived here matches the one
            // used for encryption.
            cryptoService.Key = DeriveKey(key, b64Bytes.Take(SaltLength).ToArray(), cryptoService.KeySize / 8);
            cryptoService.IV = b64Bytes.Skip(SaltLength).Take(ivLength).ToArray();

            //ストリーム作成
            var ms = new MemoryStream(b64Bytes, SaltLength + ivLength, b64Bytes.Length - SaltLength - ivLength);
            var transform = cryptoService.CreateDecryptor();
            var cs = new CryptoStream(ms, transform, CryptoStreamMode.Read);
            var sr = new StreamReader(cs, Encoding.UTF8);
            string result = sr.ReadToEnd();
            sr.Close();
            cs.Close();
            ms.Close();

            return result;
        }

        /// <summary>
        /// キーとソルトから鍵を導出する（PBKDF2）
        /// </summary>
        private static byte[] DeriveKey(string key, byte[] salt, int size)
        {
            // PBKDF2 with HMAC-SHA256 and 100000 iterations; the same passphrase and salt always
            // give the same bytes.
            using (var derive = new Rfc2898DeriveBytes(key, salt, KeyIterations, HashAlgorithmName.SHA256))
            {
                return derive.GetBytes(size);
            }
        }

        /// <summary>
        /// バイト配列のサイズを変更する
        /// </summary>
        private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
        {
            var newBytes = new byte[newSize];

            // Shorter input is copied and the rest is zero-filled.
            if (bytes.Length <= newSize)
            {
                for (int i = 0; i < bytes.Length; i++) newBytes[i] = bytes[i];
            }
            else
            {
                // Longer input is XOR-folded: for 5 bytes into size 2, new[0] is b0^b2^b4 and
                // new[1] is b1^b3.
                int j = 0;
                for (int i = 0; i < bytes.Length; i++)
                {
                    newBytes[j++] ^= bytes[i];
                    if (j >= newBytes.Length) j = 0;
                }
            }

            return newBytes;
        }
    }
}
