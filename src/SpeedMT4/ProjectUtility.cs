using GarroNix.Commons;
using System;
using System.Linq;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// プロジェクトユーティリティクラス
    /// </summary>
    public static class ProjectUtility
    {
        /// <summary>
        /// 特別文字列からテキストを返す
        /// </summary>
        /// <param name="text">変換元</param>
        /// <returns>変換後</returns>
        public static string ConvertFromSpecialText(string text)
        {
            // Any exception, such as from a null input, returns the input exactly as given.
            // Replacements already made in this call are discarded.
            try
            {
                string r = text;
                // Replacement is plain and case-sensitive. For example, "{StartupPath}\cfg.xml"
                // becomes the startup folder with no trailing backslash, followed by "\cfg.xml".
                r = r.Replace("{StartupPath}", FileUtility.CutDirectoryBackslashEnd(Global.StartupPath));
                r = r.Replace("{ApplicationData}", FileUtility.CutDirectoryBackslashEnd(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)));
                r = r.Replace("{MyDocuments}", FileUtility.CutDirectoryBackslashEnd(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)));
                return r;
            }
            catch
            {
                return text;
            }
        }

        /// <summary>
        /// テキストを特別文字列に変換する
        /// </summary>
        /// <param name="text">変換元</param>
        /// <returns>変換後</returns>
        public static string ConvertToSpecialText(string text)
        {
            // Any exception returns the input unchanged. That includes string.Replace throwing on
            // a null or empty search value.
            try
            {
                string r = text;
                // StartupPath is matched first. If the startup folder sits inside ApplicationData
                // or MyDocuments, it is stored as "{StartupPath}", not under the wider folder.
                r = r.Replace(FileUtility.CutDirectoryBackslashEnd(Global.StartupPath), "{StartupPath}");
                r = r.Replace(FileUtility.CutDirectoryBackslashEnd(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)), "{ApplicationData}");
                r = r.Replace(FileUtility.CutDirectoryBackslashEnd(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)), "{MyDocuments}");
                return r;
            }
            catch
            {
                return text;
            }
        }

        /// <summary>
        /// 設定ファイルのパスを返す
        /// </summary>
        /// <returns>パス</returns>
        public static string GetConfigurationPath()
        {
            string r = Global.ApplicationInitialize.ConfigurationPath;
            // The stored path may hold placeholders, so they are expanded before the directory is
            // checked.
            r = ProjectUtility.ConvertFromSpecialText(r);
            string directoryName = System.IO.Path.GetDirectoryName(r);
            // Creates the parent folder up front so a later write to this path does not fail for a
            // missing directory.
            if (System.IO.Directory.Exists(directoryName) == false)
            {
                System.IO.Directory.CreateDirectory(directoryName);
            }
            return r;
        }

        /// <summary>
        /// ウィンドウ情報ファイルのパスを返す
        /// </summary>
        /// <returns>パス</returns>
        public static string GetWindowInfoPath()
        {
            string r = Global.ApplicationInitialize.WindowInfoPath;
            // The stored path may hold placeholders, so they are expanded before the directory is
            // checked.
            r = ProjectUtility.ConvertFromSpecialText(r);
            string directoryName = System.IO.Path.GetDirectoryName(r);
            // Creates the parent folder up front so a later write to this path does not fail for a
            // missing directory.
            if (System.IO.Directory.Exists(directoryName) == false)
            {
                System.IO.Directory.CreateDirectory(directoryName);
            }
            return r;
        }

        /// <summary>
        /// レートの矢印の表示方法を返す
        /// </summary>
        /// <returns>レートの矢印の表示方法</returns>
        public static RateChangeMode GetRateChangeArrowMode()
        {
            // The theme's value is returned as is, so if the theme itself says UseTheme, UseTheme
            // comes back.
            if (Global.Configuration.RateChangeArrowMode == RateChangeMode.UseTheme)
            {
                return Global.Theme.RateChangeArrowMode;
            }
            else
            {
                return Global.Configuration.RateChangeArrowMode;
            }
        }

        /// <summary>
        /// 矢印を表示するミリ秒を返す
        /// </summary>
        /// <returns>矢印を表示するミリ秒</returns>
        public static int GetShowArrowMilliseconds()
        {
            // Keyed on the arrow mode, not on a separate setting. The duration comes from the same
            // source, theme or configuration, as the arrow mode.
            if (Global.Configuration.RateChangeArrowMode == RateChangeMode.UseTheme)
            {
                return Global.Theme.ShowArrowMilliseconds;
            }
            else
            {
                return Global.Configuration.ShowArrowMilliseconds;
            }
        }

        /// <summary>
        /// レートの明滅表示方法を返す
        /// </summary>
        /// <returns>レートの明滅表示方法</returns>
        public static RateChangeMode GetRateChangeFlashingMode()
        {
            if (Global.Configuration.RateChangeFlashingMode == RateChangeMode.UseTheme)
            {
                return Global.Theme.RateChangeFlashingMode;
            }
            else
            {
                return Global.Configuration.RateChangeFlashingMode;
            }
        }

        /// <summary>
        /// 明滅を表示するミリ秒を返す
        /// </summary>
        /// <returns>明滅を表示するミリ秒</returns>
        public static int GetShowFlashingMilliseconds()
        {
            // Keyed on the flashing mode, so the duration comes from the same source as the
            // flashing mode.
            if (Global.Configuration.RateChangeFlashingMode == RateChangeMode.UseTheme)
            {
                return Global.Theme.ShowFlashingMilliseconds;
            }
            else
            {
                return Global.Configuration.ShowFlashingMilliseconds;
            }
        }

        /// <summary>
        /// 数字の区切りを変換して返す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>変換後の値</returns>
        public static string ChangeNumberSeparator(this string value)
        {
            // Assumes the input is formatted with commas. For example, "1,234,567" becomes
            // "1234567" under Nothing and "1 234 567" under Space. Comma leaves it unchanged.
            if (Global.Configuration.NumberSeparator == NumberSeparator.Nothing)
            {
                return value.Replace(",", "");
            }
            else if (Global.Configuration.NumberSeparator == NumberSeparator.Space)
            {
                return value.Replace(",", " ");
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// プラスを表示するかを返す
        /// </summary>
        /// <returns>プラスを表示するか</returns>
        public static bool IsShowPlus()
        {
            // Only Visible gives true. Hidden, and UseTheme on the theme side, both mean no plus
            // sign.
            if (Global.Configuration.ShowPlusMode == ShowPlusMode.UseTheme)
            {
                return Global.Theme.ShowPlusMode == ShowPlusMode.Visible;
            }
            else
            {
                return Global.Configuration.ShowPlusMode == ShowPlusMode.Visible;
            }
        }

        /// <summary>
        /// プラスを追加して返す
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>変換後の値</returns>
        public static string AppendPlus(this string value)
        {
            // A plus is added only to non-blank text without a minus, and never to "0" or "--".
            // For example, "1,234" becomes "+1,234", while "-5" and "--" are returned unchanged.
            if (IsShowPlus() == true && string.IsNullOrWhiteSpace(value) == false && value != "0" && value != "--" && value.Contains("-") == false)
            {
                return "+" + value;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// レートの表示の種類を取得する
        /// </summary>
        /// <returns>レートの表示の種類</returns>
        public static RateShowType GetRateShowType()
        {
            // Resolves in two steps. The configuration defers to the theme, and the theme
            // deferring again falls back to Equality, so UseTheme is never returned from this
            // branch.
            if (Global.Configuration.RateShowType == RateShowType.UseTheme)
            {
                if (Global.Theme.RateShowType == RateShowType.UseTheme)
                {
                    return RateShowType.Equality;
                }
                else
                {
                    return Global.Theme.RateShowType;
                }
            }
            else
            {
                return Global.Configuration.RateShowType;
            }
        }

        /// <summary>
        /// ポジション一覧の表示方法を取得する
        /// </summary>
        /// <returns>ポジション一覧の表示方法</returns>
        public static PositionViewStyle GetPositionViewStyle()
        {
            // The same two-step resolution applies. If both the configuration and the theme say
            // UseTheme, the result is White.
            if (Global.Configuration.PositionViewStyle == PositionViewStyle.UseTheme)
            {
                if (Global.Theme.PositionViewStyle == PositionViewStyle.UseTheme)
                {
                    return PositionViewStyle.White;
                }
                else
                {
                    return Global.Theme.PositionViewStyle;
                }
            }
            else
            {
                return Global.Configuration.PositionViewStyle;
            }
        }

        /// <summary>
        /// The extensions each FileType stands for, the same as the option window's file
        /// selectors filter ("オーディオ ファイル" and "画像 ファイル").
        /// </summary>
        private static readonly string[] SoundExtensions = { ".wav", ".wma", ".mp3", ".mid", ".midi" };
        private static readonly string[] ImageExtensions = { ".png", ".gif", ".jpg", ".jpeg", ".bmp" };

        /// <summary>
        /// ファイルまたはフォルダから鳴らす音・表示する画像のファイルを選ぶ
        /// </summary>
        /// <param name="path">ファイルまたはフォルダのパス</param>
        /// <param name="fileType">ファイルの種類</param>
        /// <param name="selectType">フォルダから選ぶ方法</param>
        /// <param name="currentPath">今のファイル(無ければnull)</param>
        /// <returns>ファイルのパス(フォルダに該当ファイルが無ければnull)</returns>
        public static string SelectFile(string path, FileType fileType, FileSelectType selectType, string currentPath)
        {
            // Anything but an existing folder is taken as the file itself, so a file path comes
            // back unchanged, and so does an empty or missing one.
            if (string.IsNullOrEmpty(path) || !System.IO.Directory.Exists(path))
            {
                return path;
            }

            string[] extensions = fileType == FileType.Sound ? SoundExtensions : ImageExtensions;
            var files = System.IO.Directory.GetFiles(path)
                .Where(p => extensions.Contains(System.IO.Path.GetExtension(p).ToLowerInvariant()))
                .OrderBy(p => p, StringComparer.OrdinalIgnoreCase)
                .ToList();
            if (files.Count == 0)
            {
                return null;
            }

            // -1 when there is no current file or it is not in this folder.
            int current = files.FindIndex(p => string.Equals(p, currentPath, StringComparison.OrdinalIgnoreCase));

            if (selectType == FileSelectType.Order)
            {
                // The file after the current one in name order, back to the first after the last;
                // the first when there is no current one.
                return files[(current + 1) % files.Count];
            }
            else if (selectType == FileSelectType.Random2 && current >= 0 && files.Count > 1)
            {
                // Any file but the current one: draw among the others and step over the current
                // index.
                int index = RandomUtility.Next(0, files.Count - 1);
                return files[index >= current ? index + 1 : index];
            }
            else
            {
                // Random1, and Random2 when there is nothing to avoid.
                return files[RandomUtility.Next(0, files.Count)];
            }
        }

        /// <summary>
        /// 決済パネルのロックで止められているかを返す
        /// </summary>
        /// <remarks>
        /// A lock box locks whatever its button does: closeButton shows FirstButton, dotenButton
        /// SecondButton, bidCloseButton LeftButton and askCloseButton RightButton. A function on
        /// no locked button is free; Nothing is never locked.
        /// </remarks>
        public static bool IsOrderButtonLocked(Configuration config, OrderButtonType type, bool closeLock, bool dotenLock, bool bidCloseLock, bool askCloseLock)
        {
            if (type == OrderButtonType.Nothing)
            {
                return false;
            }

            return (config.FirstButton == type && closeLock)
                || (config.SecondButton == type && dotenLock)
                || (config.LeftButton == type && bidCloseLock)
                || (config.RightButton == type && askCloseLock);
        }

        /// <summary>
        /// 通貨ペアSELECTで注文できるかを返す
        /// </summary>
        /// <remarks>
        /// Under SELECT an order on the selected positions' pair needs its setting: 売注文、買注文
        /// (Bid, Ask), 全決済 (also the sell / buy close-alls), ドテン, 両建. Orders by ticket and the
        /// others name no pair and are always allowed.
        /// </remarks>
        public static bool IsSelectPairAllowed(Configuration config, OrderType type)
        {
            switch (type)
            {
                case OrderType.Bid:
                case OrderType.Ask:
                    return config.EnabledSelectBidAsk;
                case OrderType.CloseAll:
                case OrderType.BidCloseAll:
                case OrderType.AskCloseAll:
                    return config.EnabledSelectCloseAll;
                case OrderType.Doten:
                    return config.EnabledSelectDoten;
                case OrderType.Straddling:
                    return config.EnabledSelectStraddling;
                default:
                    return true;
            }
        }

        /// <summary>
        /// 追撃・ナンピンを判定する
        /// </summary>
        /// <remarks>
        /// 追撃 adds to a position in profit and ナンピン to one in loss; each is refused (Nothing)
        /// otherwise, unless IsTsuigekiNanpinDoNotJudge. 追撃ナンピン (both flags false) always adds
        /// and is named by the profit: Tsuigeki above 0, Nanpin below, TsuigekiNanpin at 0.
        /// </remarks>
        public static OrderButtonType JudgeTsuigekiNanpin(Configuration config, double profit, bool nanpin, bool tsuigeki)
        {
            if (nanpin)
            {
                return (config.IsTsuigekiNanpinDoNotJudge || profit < 0) ? OrderButtonType.Nanpin : OrderButtonType.Nothing;
            }
            else if (tsuigeki)
            {
                return (config.IsTsuigekiNanpinDoNotJudge || profit > 0) ? OrderButtonType.Tsuigeki : OrderButtonType.Nothing;
            }
            else if (profit > 0)
            {
                return OrderButtonType.Tsuigeki;
            }
            else if (profit < 0)
            {
                return OrderButtonType.Nanpin;
            }
            else
            {
                return OrderButtonType.TsuigekiNanpin;
            }
        }

        /// <summary>
        /// ポジションの取引種別から売買を返す
        /// </summary>
        /// <remarks>
        /// The EA's OrderType of a position: "Buy" / "買" is long, "Sell" / "売" short (case and
        /// trailing text ignored, so "buy" and "買ポジション" count); anything else is NotSet.
        /// </remarks>
        public static ShortLong GetShortLong(string orderType)
        {
            var text = (orderType ?? "").Trim();

            if (text.StartsWith("buy", StringComparison.OrdinalIgnoreCase) || text.StartsWith("買"))
            {
                return ShortLong.Long;
            }
            else if (text.StartsWith("sell", StringComparison.OrdinalIgnoreCase) || text.StartsWith("売"))
            {
                return ShortLong.Short;
            }
            else
            {
                return ShortLong.NotSet;
            }
        }
    }
}
