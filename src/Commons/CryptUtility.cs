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
        /// 暗号化を行う
        /// </summary>
        /// <param name="str">暗号化したい文字列</param>
        /// <param name="key">暗号化キー</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncryptString(string str, string key)
        {
            //UTF8
            byte[] bytesOfMessage = Encoding.UTF8.GetBytes(str);

            // The DES provider's default key and IV lengths decide how the key bytes are resized
            // below.
            var cryptoService = new DESCryptoServiceProvider();
            
            //鍵と初期化ベクトルを生成する
            byte[] bytesOfKey = Encoding.UTF8.GetBytes(key);
            // Key and IV are both derived from the same key bytes. DecryptString derives them the
            // same way, so the two methods must stay in step or old text can no longer be read.
            cryptoService.Key = ResizeBytesArray(bytesOfKey, cryptoService.Key.Length);
            cryptoService.IV = ResizeBytesArray(bytesOfKey, cryptoService.IV.Length);

            //ストリームを作成する
            var ms = new MemoryStream();
            var transform = cryptoService.CreateEncryptor();
            var cs = new CryptoStream(ms, transform, CryptoStreamMode.Write);
            cs.Write(bytesOfMessage, 0, bytesOfMessage.Length);
            // FlushFinalBlock writes the padded last block. Reading the stream before this loses
            // the tail of the ciphertext.
            cs.FlushFinalBlock();

            // The ciphertext is taken before the streams are closed, then Base64-encoded so it can
            // be stored as text.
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
            var cryptoService = new DESCryptoServiceProvider();

            //鍵と初期化ベクトルを生成する
            byte[] bytesOfKey = Encoding.UTF8.GetBytes(key);
            cryptoService.Key = ResizeBytesArray(bytesOfKey, cryptoService.Key.Length);
            cryptoService.IV = ResizeBytesArray(bytesOfKey, cryptoService.IV.Length);

            //文字列をバイナリデータに変換する
            byte[] b64Bytes = Convert.FromBase64String(str);

            //ストリーム作成
            var ms = new MemoryStream(b64Bytes);
            // A wrong key or altered input can throw CryptographicException while reading, or can
            // yield garbled text.
            var transform = cryptoService.CreateDecryptor();
            var cs = new CryptoStream(ms, transform, CryptoStreamMode.Read);
            // Decoded as UTF-8 to mirror the encoding used in EncryptString.
            var sr = new StreamReader(cs, Encoding.UTF8);
            string result = sr.ReadToEnd();
            sr.Close();
            cs.Close();
            ms.Close();

            return result;
        }

        /// <summary>
        /// バイト配列のサイズを変更する
        /// </summary>
        private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
        {
            // Input that is shorter than newSize is zero-padded. For example, a 3-byte key fills
            // slots 0 to 2 of 8, and the rest stay 0.
            var newBytes = new byte[newSize];

            if (bytes.Length <= newSize)
            {
                for (int i = 0; i < bytes.Length; i++) newBytes[i] = bytes[i];
            }
            else
            {
                // Longer input is XOR-folded round-robin. With a 10-byte key and size 8, bytes 8
                // and 9 are XORed into slots 0 and 1.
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
