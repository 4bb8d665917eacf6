/*
 * Static helpers for file names, directory paths, copying and moving files, and guessing the text
 * encoding of raw bytes. GetEncoding works in stages: non-text or UTF-16 data first, then pure
 * 7-bit ASCII, then JIS escape sequences, and finally a byte-pattern count comparing SJIS, EUC and
 * UTF-8. ReadAllText reads a whole file and decodes it with the guessed encoding. The copy and
 * move helpers share AppendLastFolder to build the target path inside a destination folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

namespace GarroNix.Commons
{
    /// <summary>
    /// ファイルに関する支援クラス
    /// </summary>
    public static class FileUtility
    {
        #region 定数

        /// <summary>
        /// ファイルの数が足りなくなる可能性
        /// </summary>
        private const int MaxFileNumber = 10000;

        #endregion

        /// <summary>
        /// 新規ファイルをとして作成する場合に、最も淹れるファイル名を取得する
        /// </summary>
        public static string GetUniqueFileName(string fileName, string directory)
        {
            //戻り値
            string result = fileName;

            //拡張子追加前のファイル名を取得する
            string body = Path.GetFileNameWithoutExtension(fileName);
            // Tries the plain name first, then name(1)ext, name(2)ext and so on; with "a.txt" and
            // "a(1).txt" present, the result is "a(2).txt".
            string ext = Path.GetExtension(fileName);

            //ファイル名一覧を取得する
            var tmp = Directory.GetFiles(directory);
            var files = new List<string>();
            // Only files directly in the directory are compared, not subfolders, and List.Contains
            // compares names by exact, case-sensitive string equality.
            tmp.ToList().ForEach((value) =>
            {
                files.Add(Path.GetFileName(value));
            });

            //ファイル名重複を調べて、名称を決定する
            for (int i = 1; i < MaxFileNumber; i++)
            {
                if (!files.Contains(result))
                {
                    break;
                }

                result = string.Format("{0}({1}){2}", body, i, ext);
            }

            return result;
        }

        /// <summary>
        /// フォルダパスの後ろに「￥」を必ず付ける
        /// </summary>
        public static string AddDirectoryBackslashEnd(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return path;
            }

            // TrimEnd removes every trailing backslash first, so C:\a with two trailing
            // backslashes and plain C:\a both become C:\a\ with one; null or empty input comes
            // back unchanged.
            path = path.TrimEnd('\\') + "\\";
            return path;
        }

        /// <summary>
        /// フォルダパスの後ろに「￥」を必ず無くする
        /// </summary>
        public static string CutDirectoryBackslashEnd(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return path;
            }

            // All trailing backslashes go, so a drive root such as C:\ becomes C:.
            path = path.TrimEnd('\\');
            return path;
        }

        /// <summary>
        /// ファイル名に正しくない文字をパラメータ文字に置き換える
        /// </summary>
        public static string ValidFileName(string fileName, char replaceChar)
        {
            var newFileName = fileName;
            var invalidChars = Path.GetInvalidFileNameChars();
            foreach (char invalidChar in invalidChars)
            {
                // Each character from the platform's invalid file name list is replaced; on
                // Windows "a:b?.txt" with '_' becomes "a_b_.txt".
                newFileName = newFileName.Replace(invalidChar, replaceChar);
            }

            return newFileName;
        }

        /// <summary>
        /// ファイル名に正しくない文字を「_」扱いする
        /// </summary>
        public static string ValidFileName(string fileName)
        {
            return ValidFileName(fileName, '_');
        }
        
        /// <summary>
        /// 「?」以降を捨てる
        /// </summary>
        public static string CutQuestionToEnd(string fileName)
        {
            // The $ anchor makes the lazy .*? run to the end of the line, so everything from the
            // first '?' in a single-line name is dropped: "pic.jpg?v=2" becomes "pic.jpg".
            return new Regex(@"\?.*?$")
                .Replace(fileName, string.Empty);
        }

        #region 文字コード判定

        public static Encoding GetEncoding(byte[] bytes)
        {
            int len = bytes.Length;
            byte b1, b2, b3, b4;

            //Unicode
            //Unicode(BOMあり)
            bool unicodeFlag = false;
            // Stage 1: any byte in the listed control range or equal to 0x7F or 0xFF marks the
            // data as non-text, and a 0x00 followed by a byte of 0x7F or less returns UTF-16
            // immediately.
            for (int i = 0; i < len; i++)
            {
                b1 = bytes[i];
                if ((b1 <= 0x06) || (b1 == 0x7F) || (b1 == 0xFF))
                {
                    //'Binary'
                    unicodeFlag = true;
                    if (b1 == 0x00 && i < len - 1 && bytes[i + 1] <= 0x7F)
                    {
                        //'UnicodeBIG
                        return Encoding.Unicode;
                    }
                }
            }

            if (unicodeFlag)
            {
                // Non-text bytes without that UTF-16 pattern give no answer, so callers must
                // handle null.
                return null;
            }

            //ASCII
            bool JISDetect = true;
            // Stage 2: with no escape byte and no byte of 0x80 or more, the data counts as ASCII;
            // an empty array also ends here and returns ASCII.
            for (int i = 0; i < len; i++)
            {
                b1 = bytes[i];
                if (b1 == 0x1B || (0x80 <= b1))
                {
                    JISDetect = false;
                    break;
                }
            }
            if (JISDetect)
            {
                return Encoding.ASCII;
            }

            //JIS
            for (int i = 0; i < len - 2; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                b3 = bytes[i + 2];

                if (b1 == 0x1B)
                {
                    if (b2 == 0x24 && b3 == 0x40)
                    {
                        //'JIS_0208 1978
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x24 && b3 == 0x42)
                    {
                        //'JIS_0208 1983
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x28 && (b3 == 0x42 || b3 == 0x4A))
                    {
                        //'JIS_ASC
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x28 && b3 == 0x49)
                    {
                        //'JIS_KANA
                        return Encoding.GetEncoding(50220);
                    }
                    else if (i < len - 3)
                    {
                        b4 = bytes[i + 3];
                        if (b2 == 0x24 && b3 == 0x28 && b4 == 0x44)
                        {
                            //'JIS_0212
                            return Encoding.GetEncoding(50220);
                        }
                        else if (i < len - 5 && b2 == 0x26 && b3 == 0x40 && b4 == 0x1B && bytes[i + 4] == 0x24 && bytes[i + 5] == 0x42)
                        {
                            //JIS_0208 1990
                            //JIS_0208 1990 Extension
                            return Encoding.GetEncoding(50220);
                        }
                    }
                }
            }

            //Shift_JIS or Unicode(BOMなし) or EUC

            //SJIS 
            int cnt_SJIS = 0;
            // Stage 4 counts the bytes that fit each multibyte scheme; after a match, i is
            // advanced past the consumed bytes so no byte is counted twice within one scheme.
            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];

                if ((0x81 <= b1 && b1 <= 0x9F || 0xE0 <= b1 && b1 <= 0xFC) && ((0x40 <= b2 && b2 <= 0x7E) || (0x80 <= b2 && b2 <= 0xFC)))
                {
                    cnt_SJIS += 2;
                    i++;
                }
            }

            //EUC
            int cnt_EUC = 0;
            // Two-byte EUC pairs are tried first; the three-byte form led by 0x8F is checked only
            // when the pair test fails and a third byte exists.
            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];

                if ((0xA1 <= b1 && b1 <= 0xFE && 0xA1 <= b2 && b2 <= 0xFE) || (b1 == 0x8E && (0xA1 <= b2 && b2 <= 0xDF)))
                {
                    cnt_EUC += 2;
                    i++;
                }
                else if (i < len - 2)
                {
                    b3 = bytes[i + 2];
                    if (b1 == 0x8F && 0xA1 <= b2 && b2 <= 0xFE && (0xA1 <= b3 && b3 <= 0xFE))
                    {
                        cnt_EUC += 3;
                        i += 2;
                    }
                }
            }

            //UTF-8
            int cnt_UTF8 = 0;
            // Only two- and three-byte UTF-8 forms are counted. Example, bytes E3 81 82: the SJIS
            // loop counts E3 81 as a pair (2), EUC counts nothing (0) and UTF-8 counts all three
            // (3), so UTF-8 wins.
            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                if ((0xC0 <= b1 && b1 <= 0xDF) && (0x80 <= b2 && b2 <= 0xBF))
                {
                    cnt_UTF8 += 2;
                    i++;
                }
                else if (i < len - 2)
                {
                    b3 = bytes[i + 2];
                    if ((0xE0 <= b1 && b1 <= 0xEF) && (0x80 <= b2 && b2 <= 0xBF) && (0x80 <= b3 && b3 <= 0xBF))
                    {
                        cnt_UTF8 += 3;
                        i += 2;
                    }
                }
            }

            //Result
            if (cnt_EUC > cnt_SJIS && cnt_EUC > cnt_UTF8)
            {
                return Encoding.GetEncoding(51932);
            }
            else if (cnt_SJIS > cnt_EUC && cnt_SJIS > cnt_UTF8)
            {
                return Encoding.GetEncoding(932);
            }
            else if (cnt_UTF8 > cnt_EUC && cnt_UTF8 > cnt_SJIS)
            {
                return Encoding.UTF8;
            }

            return null;
        }

        public static Encoding GetEncoding(string path)
        {
            var fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            var bytes = new byte[fs.Length];
            // The whole file is loaded into memory before detection.
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();

            return GetEncoding(bytes);
        }

        public static string ReadAllText(string path)
        {
            var fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            var bytes = new byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();

            var enc = GetEncoding(bytes);
            // When detection gives no answer (non-text bytes or a tie), Encoding.Default decodes
            // the bytes instead.
            if (enc == null)
            {
                enc = Encoding.Default;
            }

            return enc.GetString(bytes);
        }
        #endregion

        /// <summary>
        /// ショートカットファイルからURLを取得する
        /// </summary>
        public static string GetUrlFromFile(string filePath)
        {
            try
            {
                // Returns the rest of the first line that begins with "URL="; any read failure is
                // swallowed and, like a file without such a line, yields null.
                var lines = File.ReadAllLines(filePath);
                foreach (var line in lines)
                {
                    if (line.IndexOf("URL=") == 0)
                    {
                        //「URL=」のサブセットを返す
                        return line.Replace("URL=", string.Empty);
                    }
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// コピー先のディレクトリに「src」と名が付いたフォルダを追加する
        /// </summary>
        public static string AppendLastFolder(string src, string dest)
        {
            string parentFolder = AddDirectoryBackslashEnd(dest);
            // Path.GetFileName takes the last segment of src: src C:\data\a.txt with dest D:\out
            // gives D:\out\a.txt.
            string lastFolder = Path.GetFileName(src);
            parentFolder += lastFolder;

            return parentFolder;
        }

        /// <summary>
        /// ファイル移動する
        /// </summary>
        /// <param name="src">元ファイル</param>
        /// <param name="dest">コピー先フォルダ</param>
        public static void FileMoveToDirectory(string src, string dest)
        {
            //コピー先のディレクトリがなければ例外とする
            if (!Directory.Exists(dest))
            {
                // Both existence checks run before the target path is built, so a missing folder
                // or source file raises its own exception type.
                throw new DirectoryNotFoundException("保存先のディレクトリが見つかりませんでした。");
            }

            if (!File.Exists(src))
            {
                throw new FileNotFoundException("保存元のファイルが見つかりませんでした。");
            }

            //移動先のフルパス
            string destPath = AppendLastFolder(src, dest);

            // The two-argument File.Move does not overwrite, so an existing file of the same name
            // in dest makes it throw.
            File.Move(src, destPath);
        }

        /// <summary>
        /// ファイルをコピーする
        /// </summary>
        /// <param name="src">元ファイル</param>
        /// <param name="dest">コピー先フォルダ</param>
        public static void FileCopyToDirectory(string src, string dest, bool overwrite = false)
        {
            //コピー先のディレクトリがなければ例外とする
            if (!Directory.Exists(dest))
            {
                throw new DirectoryNotFoundException("保存先のディレクトリが見つかりませんでした。");
            }

            if (!File.Exists(src))
            {
                throw new FileNotFoundException("保存元のファイルが見つかりませんでした。");
            }

            //移動先のフルパス
            string destPath = AppendLastFolder(src, dest);

            // overwrite is passed straight through; when it is false, an existing file of the same
            // name in dest makes File.Copy throw.
            File.Copy(src, destPath, overwrite);
        }

    }
}
