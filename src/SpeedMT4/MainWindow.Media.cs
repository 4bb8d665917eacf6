using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using static GarroNix.Commons.Logging;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// Sounds, images, reading aloud and voice trading.
    /// </summary>
    public partial class MainWindow : Window
    {
        //*****************************************************************
        //  [サウンド]
        //*****************************************************************

        //  音を鳴らすときサウンドリソースを毎回作り直さない場合の共用プレーヤー
        private MediaPlayer _mediaPlayer;

        //  毎回作り直したプレーヤー（鳴り終わるまで保持）
        private readonly List<MediaPlayer> _mediaPlayerList = new List<MediaPlayer>();

        /// <summary>
        /// The master volume and a sound's own volume are both percentages, so the sound's own
        /// volume scales the master volume: 50 and 100 give 50, 50 and 50 give 25.
        /// </summary>
        public static int ComposeVolume(int masterVolume, int itemVolume)
        {
            return masterVolume * itemVolume / 100;
        }

        /// <summary>
        /// Plays the sound the settings give the type, when sounds are on and that sound is on.
        /// Custom has no setting of its own and plays nothing here.
        /// </summary>
        public void PlaySound(SoundType type)
        {
            bool enabled;
            string path;
            int volume;

            if (GetSoundSetting(type, out enabled, out path, out volume) && enabled)
            {
                PlaySettingSound(path, volume);
            }
        }

        /// <summary>
        /// With isItemSound false the type's own sound plays as PlaySound(type) does, and path and
        /// volume are not used (VoiceCommand passes null and 100). With it true, path and volume
        /// are the sound's own, as a voice command item gives them (VoiceCommandTalkItem.SoundPath
        /// and SelectSoundVolume), and they play like a setting's sound: only while sounds are on,
        /// at the master volume times their own.
        /// </summary>
        public void PlaySound(SoundType type, bool isItemSound, string path, int volume)
        {
            if (!isItemSound)
            {
                PlaySound(type);
                return;
            }

            PlaySettingSound(path, volume);
        }

        /// <summary>
        /// Plays a file, or one file of a folder picked at random, at a volume already composed
        /// (0-100). The option window's test buttons call this directly, so it plays even while
        /// sounds are off. A missing file plays nothing.
        /// </summary>
        public void PlaySound(string path, int volume)
        {
            path = GetPath(ProjectUtility.ConvertFromSpecialText(path), FileType.Sound, FileSelectType.Random1, null);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return;
            }

            try
            {
                MediaPlayer player;
                if (Global.Configuration.IsSoundObjectRenew)
                {
                    // A new player for every sound; it is kept until it ends, so sounds may
                    // overlap and none is collected while playing.
                    player = new MediaPlayer();
                    player.MediaEnded += mediaPlayer_Closing;
                    player.MediaFailed += mediaPlayer_Closing;
                    _mediaPlayerList.Add(player);
                }
                else
                {
                    // One player for every sound; a new sound cuts off the one playing.
                    if (_mediaPlayer == null)
                    {
                        _mediaPlayer = new MediaPlayer();
                    }
                    player = _mediaPlayer;
                    player.Stop();
                }

                player.Open(new Uri(Path.GetFullPath(path), UriKind.Absolute));
                player.Volume = volume / 100d;
                player.Play();
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
            }
        }

        //  サウンド設定の音を全体の音量で鳴らす
        private void PlaySettingSound(string path, int volume)
        {
            if (!Global.Configuration.IsSound)
            {
                return;
            }

            PlaySound(path, ComposeVolume(Global.Configuration.SoundVolume, volume));
        }

        //  作り直したプレーヤーを鳴り終わりで閉じる
        private void mediaPlayer_Closing(object sender, EventArgs e)
        {
            MediaPlayer player = (MediaPlayer)sender;
            player.MediaEnded -= mediaPlayer_Closing;
            player.MediaFailed -= mediaPlayer_Closing;
            player.Close();
            _mediaPlayerList.Remove(player);
        }

        /// <summary>
        /// The on switch, path and own volume of a sound type's settings. False for Custom, which
        /// has none.
        /// </summary>
        private static bool GetSoundSetting(SoundType type, out bool enabled, out string path, out int volume)
        {
            Configuration c = Global.Configuration;

            switch (type)
            {
                case SoundType.Success: enabled = c.IsSuccessSound; path = c.SuccessSoundPath; volume = c.SuccessSoundVolume; return true;
                case SoundType.Failure: enabled = c.IsFailureSound; path = c.FailureSoundPath; volume = c.FailureSoundVolume; return true;
                case SoundType.Alert: enabled = c.IsAlertSound; path = c.AlertSoundPath; volume = c.AlertSoundVolume; return true;
                case SoundType.Response: enabled = c.IsResponseSound; path = c.ResponseSoundPath; volume = c.ResponseSoundVolume; return true;
                case SoundType.Invalid: enabled = c.IsInvalidSound; path = c.InvalidSoundPath; volume = c.InvalidSoundVolume; return true;
                case SoundType.Plus: enabled = c.IsPlusSound; path = c.PlusSoundPath; volume = c.PlusSoundVolume; return true;
                case SoundType.Minus: enabled = c.IsMinusSound; path = c.MinusSoundPath; volume = c.MinusSoundVolume; return true;
                case SoundType.Zero: enabled = c.IsZeroSound; path = c.ZeroSoundPath; volume = c.ZeroSoundVolume; return true;
                case SoundType.Yousumi: enabled = c.IsYousumiSound; path = c.YousumiSoundPath; volume = c.YousumiSoundVolume; return true;
                case SoundType.Select: enabled = c.IsSelectSound; path = c.SelectSoundPath; volume = c.SelectSoundVolume; return true;
                case SoundType.SuccessTerminal: enabled = c.IsSuccessTerminalSound; path = c.SuccessTerminalSoundPath; volume = c.SuccessTerminalSoundVolume; return true;
                case SoundType.PlusTerminal: enabled = c.IsPlusTerminalSound; path = c.PlusTerminalSoundPath; volume = c.PlusTerminalSoundVolume; return true;
                case SoundType.MinusTerminal: enabled = c.IsMinusTerminalSound; path = c.MinusTerminalSoundPath; volume = c.MinusTerminalSoundVolume; return true;
                case SoundType.ZeroTerminal: enabled = c.IsZeroTerminalSound; path = c.ZeroTerminalSoundPath; volume = c.ZeroTerminalSoundVolume; return true;
                default: enabled = false; path = null; volume = 0; return false;
            }
        }

        /// <summary>
        /// A file as it is, or one image or sound file of a folder, picked as selectType says
        /// (ProjectUtility.SelectFile). Special text such as {StartupPath} must already be
        /// converted.
        /// </summary>
        public string GetPath(string path, FileType fileType, FileSelectType selectType, string currentPath)
        {
            return ProjectUtility.SelectFile(path, fileType, selectType, currentPath);
        }



        //*****************************************************************
        //  [画像]
        //*****************************************************************

        //  画像の初期化済み
        private bool _isImageInitialized;

        //  画像の表示時間・背景画像の切替を見るタイマー
        private DispatcherTimer _imageTimer;

        //  表示中の背景画像と表示した時刻、設定がフォルダか
        private string _backgroundImagePath;
        private DateTime _backgroundImageTime;
        private bool _isBackgroundImageFolder;

        //  最後に表示した注文後の画像
        private string _orderImagePath;

        /// <summary>
        /// VoiceCommand's name for the voice image.
        /// </summary>
        public FadeoutImage VoiceImage
        {
            get { return voiceImage; }
        }

        /// <summary>
        /// Shows the image file, or no image when the path is empty, missing or not an image. The
        /// file is read at once and not kept open.
        /// </summary>
        public void SetImage(FadeoutImage image, string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                image.Source = null;
                return;
            }

            try
            {
                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.UriSource = new Uri(Path.GetFullPath(path), UriKind.Absolute);
                bitmap.EndInit();
                bitmap.Freeze();
                image.Source = bitmap;
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
                image.Source = null;
            }
        }

        /// <summary>
        /// Shows the image an order result or a voice command item names (type says which; the
        /// path, opacity and seconds given are already that one's) over the window for the given
        /// seconds (or until it is clicked), then lets it fade out. A folder gives a random image,
        /// not the one shown last time. Nothing happens when isImage is off or no image file is
        /// found.
        /// </summary>
        public void SetOrderImage(OrderImageType type, bool isImage, string path, double opacity, int seconds)
        {
            if (!isImage)
            {
                return;
            }

            string imagePath = GetPath(ProjectUtility.ConvertFromSpecialText(path), FileType.Image, FileSelectType.Random2, _orderImagePath);
            if (string.IsNullOrEmpty(imagePath) || !File.Exists(imagePath))
            {
                return;
            }
            _orderImagePath = imagePath;

            // A running fade is stopped first, or it would go on lowering the opacity set here.
            orderImage.StopFadeout();
            orderImage.Opacity = opacity;
            // The same speed as the voice image's (VoiceCommand).
            orderImage.FadeoutSpeed = 0.02;
            SetImage(orderImage, imagePath);
            orderImage.Visibility = Visibility.Visible;

            _orderImageTime = DateTime.Now + TimeSpan.FromSeconds(seconds);
        }

        /// <summary>
        /// Takes the order image away at once, as a click on it does.
        /// </summary>
        public void ResetOrderImage()
        {
            _orderImageTime = DateTime.MinValue;
            orderImage.StopFadeout();
            orderImage.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Shows the background image from the settings, or hides it when it is off. A folder gives
        /// a random image, and another one every BackgroundImageChangeSeconds (0 keeps it).
        /// ApplyConfiguration calls this at load and after the options; the first call also sets
        /// up the images.
        /// </summary>
        private void SetBackgroundImage()
        {
            InitializeImages();

            string path = ProjectUtility.ConvertFromSpecialText(Global.Configuration.BackgroundImagePath);
            if (!Global.Configuration.IsBackgroundImage || string.IsNullOrEmpty(path))
            {
                _backgroundImagePath = null;
                _isBackgroundImageFolder = false;
                backgroundImage.Source = null;
                backgroundImage.Visibility = Visibility.Hidden;
                return;
            }

            _backgroundImagePath = GetPath(path, FileType.Image, FileSelectType.Random2, _backgroundImagePath);
            _backgroundImageTime = DateTime.Now;
            _isBackgroundImageFolder = Directory.Exists(path);
            SetImage(backgroundImage, _backgroundImagePath);
            backgroundImage.Opacity = Global.Configuration.BackgroundImageOpacity;
            backgroundImage.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Once: the background image lies over the window as a veil and lets clicks through; the
        /// voice and order images start hidden and take their clicks
        /// (MainWindow.ControlEvents.cs); the timer starts.
        /// </summary>
        private void InitializeImages()
        {
            if (_isImageInitialized)
            {
                return;
            }
            _isImageInitialized = true;

            backgroundImage.IsHitTestVisible = false;
            voiceImage.Visibility = Visibility.Hidden;
            orderImage.Visibility = Visibility.Hidden;
            voiceImage.MouseLeftButtonDown += voiceImage_MouseLeftButtonDown;
            orderImage.MouseLeftButtonDown += orderImage_MouseLeftButtonDown;

            _imageTimer = new DispatcherTimer();
            _imageTimer.Interval = TimeSpan.FromMilliseconds(100);
            _imageTimer.Tick += imageTimer_Tick;
            _imageTimer.Start();
        }

        //  [画像タイマー]

        private void imageTimer_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;

            // The order image fades out when its seconds are over.
            if (orderImage.Visibility == Visibility.Visible && !orderImage.IsFadeout && now >= _orderImageTime)
            {
                orderImage.StartFadeout();
            }

            // The voice image fades out when the time for commands after the wake phrase is over;
            // a command that ends that time hides it itself (VoiceCommand.HiddenImage).
            if (voiceImage.Visibility == Visibility.Visible && !voiceImage.IsFadeout && (_voiceCommand == null || now >= _voiceCommand.InstructionTime))
            {
                voiceImage.StartFadeout();
            }

            // A folder of background images moves on to another image.
            if (_isBackgroundImageFolder && Global.Configuration.BackgroundImageChangeSeconds > 0
                && (now - _backgroundImageTime).TotalSeconds >= Global.Configuration.BackgroundImageChangeSeconds)
            {
                SetBackgroundImage();
            }
        }



        //*****************************************************************
        //  [読み上げ]
        //*****************************************************************

        /// <summary>
        /// Reads the position of the shown pair: the lots of each order type, as the position list
        /// shows the type.
        /// </summary>
        public void YomiagePosition()
        {
            List<PositionInfo> positions = GetYomiagePositions();
            if (positions.Count == 0)
            {
                Yomiage("ポジションはありません");
                return;
            }

            var texts = positions
                .GroupBy(p => p.OrderType)
                .Select(g => g.Key + FormatYomiageNumber(g.Sum(p => ParseNumber(p.Lots))) + "ロット");
            Yomiage("ポジション" + string.Join("、", texts));
        }

        /// <summary>
        /// Reads the account's balance and credit, as the EA gives them for [口座残高] and
        /// [口座クレジット].
        /// </summary>
        public void YomiageBalanceAndCredit()
        {
            Dictionary<string, string> info = GetInfo("[口座残高]", "[口座クレジット]");
            Yomiage("残高" + GetText(info, "[口座残高]") + "、クレジット" + GetText(info, "[口座クレジット]"));
        }

        /// <summary>
        /// Reads the bid (OrderType.Bid) or the ask (any other type) of the shown pair (for SELECT
        /// the selected positions' pair, the symbol the status is asked for: GetRateSymbol).
        /// </summary>
        public void YomiageRate(OrderType type)
        {
            string prefix = type == OrderType.Bid ? CommunicationUtility.PrefixBid : CommunicationUtility.PrefixAsk;
            string rate = null;
            if (_status != null && _currentPair != null)
            {
                _status.TryGetValue(prefix + GetRateSymbol(), out rate);
            }

            if (string.IsNullOrEmpty(rate))
            {
                Yomiage("レートがありません");
            }
            else
            {
                Yomiage((type == OrderType.Bid ? "売値" : "買値") + rate);
            }
        }

        /// <summary>
        /// Reads the shown pair.
        /// </summary>
        public void YomiagePair()
        {
            if (string.IsNullOrEmpty(_currentPair))
            {
                Yomiage("通貨ペアが選択されていません");
            }
            else
            {
                Yomiage("通貨ペア" + _currentPair);
            }
        }

        /// <summary>
        /// Reads the lots in the lot input.
        /// </summary>
        public void YomiageLot()
        {
            decimal? lot = lotNumericTextBox.Value;
            if (lot.HasValue)
            {
                Yomiage("ロット数" + FormatYomiageNumber((double)lot.Value));
            }
            else
            {
                Yomiage("ロット数が入力されていません");
            }
        }

        /// <summary>
        /// Reads the profit of the shown pair's positions, sell and buy together, with swap and
        /// commission as IncludeSwapInProfit / IncludeCommissionInProfit say.
        /// </summary>
        public void YomiageProfit()
        {
            double profit = 0;
            foreach (PositionInfo position in GetYomiagePositions())
            {
                profit += ParseNumber(position.Profit);
                if (Global.Configuration.IncludeSwapInProfit)
                {
                    profit += ParseNumber(position.Swap);
                }
                if (Global.Configuration.IncludeCommissionInProfit)
                {
                    profit += ParseNumber(position.Commission);
                }
            }
            Yomiage("損益" + FormatYomiageNumber(profit));
        }

        /// <summary>
        /// Reads the account's floating profit, as the EA gives it for [建玉評価損益].
        /// </summary>
        public void YomiageAccountProfit()
        {
            Dictionary<string, string> info = GetInfo("[建玉評価損益]");
            Yomiage("建玉評価損益" + GetText(info, "[建玉評価損益]"));
        }

        /// <summary>
        /// Starts the periodic reading: [読み上げ] on.
        /// </summary>
        public void YomiageStart()
        {
            isRateReaderCheckBox.IsChecked = true;
        }

        /// <summary>
        /// Stops the periodic reading.
        /// </summary>
        public void YomiageEnd()
        {
            isRateReaderCheckBox.IsChecked = false;
        }

        /// <summary>
        /// Makes the periodic reading read the bid, the ask or the profit from now on, and starts
        /// it with a reading at once.
        /// </summary>
        public void YomiageChange(RateReaderType type)
        {
            Global.Configuration.RateReaderType = type;
            isRateReaderCheckBox.IsChecked = true;
            _rateReaderTime = DateTime.MinValue;
        }

        /// <summary>
        /// ApplyStatus calls this on every rate tick. While reading aloud is on in the options and
        /// [読み上げ] (isRateReaderCheckBox, or the extension item) is checked, it reads what
        /// RateReaderType says every RateReaderSeconds, or every [読み上げ]'s seconds when the
        /// item has a value.
        /// </summary>
        private void RateReaderTick()
        {
            if (!Global.Configuration.IsRateReader)
            {
                return;
            }

            if (isRateReaderCheckBox.IsChecked != true && (_extensionGridList == null || GetExtensionChecked("[読み上げ]") != true))
            {
                return;
            }

            int seconds = Global.Configuration.RateReaderSeconds;
            decimal? itemSeconds = _extensionGridList == null ? null : GetExtensionNumericValue("[読み上げ]");
            if (itemSeconds.HasValue)
            {
                seconds = (int)itemSeconds.Value;
            }

            // _rateReaderTime is the last reading; MinValue (every toggle of the check box) reads
            // at once.
            if ((DateTime.Now - _rateReaderTime).TotalSeconds < seconds)
            {
                return;
            }
            _rateReaderTime = DateTime.Now;

            if (Global.Configuration.RateReaderType == RateReaderType.Bid)
            {
                YomiageRate(OrderType.Bid);
            }
            else if (Global.Configuration.RateReaderType == RateReaderType.Ask)
            {
                YomiageRate(OrderType.Ask);
            }
            else
            {
                YomiageProfit();
            }
        }

        /// <summary>
        /// Sends the text where ReaderOutputType says: to BouyomiChan through its RemoteTalk.exe,
        /// found beside the running BouyomiChan.exe as the option window's test does it, or to the
        /// clipboard for a reader that watches it. Nothing is read when BouyomiChan is not running.
        /// The text goes quoted after /T, so values with spaces stay one argument.
        /// </summary>
        private void Yomiage(string text)
        {
            try
            {
                if (Global.Configuration.ReaderOutputType == ReaderOutputType.Clipboard)
                {
                    Clipboard.SetText(text);
                    return;
                }

                var bouyomiChan = System.Diagnostics.Process.GetProcessesByName("BouyomiChan");
                if (bouyomiChan == null || bouyomiChan.Length < 1)
                {
                    Log.Write("棒読みちゃんが起動していません。");
                    return;
                }

                var exePath = bouyomiChan[0].MainModule.FileName.Replace("BouyomiChan.exe", "RemoteTalk\\RemoteTalk.exe");
                if (!File.Exists(exePath))
                {
                    Log.Write("RemoteTalk.exeが見つかりません。");
                    return;
                }

                var processInfo = new System.Diagnostics.ProcessStartInfo();
                processInfo.FileName = exePath;
                processInfo.Arguments = "/T \"" + text.Replace("\"", "") + "\"";
                processInfo.CreateNoWindow = true;
                processInfo.UseShellExecute = false;
                System.Diagnostics.Process.Start(processInfo)?.Dispose();
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
            }
        }

        /// <summary>
        /// The positions the shown pair stands for: all of them for ALL, the ones selected in the
        /// position list for SELECT, else the pair's.
        /// </summary>
        private List<PositionInfo> GetYomiagePositions()
        {
            if (_currentPair == "ALL")
            {
                return _positions.ToList();
            }
            else if (_currentPair == "SELECT")
            {
                return positionPanel.GetSelectedPositions();
            }
            else
            {
                return _positions.Where(p => p.Symbol == _currentPair).ToList();
            }
        }

        /// <summary>
        /// The values of Info items by name: from the last status reply, and those it lacks (no
        /// such item is shown) from a status request of their own while a terminal is connected.
        /// </summary>
        private Dictionary<string, string> GetInfo(params string[] names)
        {
            var result = new Dictionary<string, string>();
            var missing = new List<string>();

            foreach (string name in names)
            {
                string value;
                if (_status != null && _status.TryGetValue(CommunicationUtility.PrefixInfo + name, out value))
                {
                    result[name] = value;
                }
                else
                {
                    missing.Add(name);
                }
            }

            if (missing.Count > 0 && IsConnected())
            {
                var request = new Dictionary<string, string>();
                request[CommunicationUtility.KeyRequest] = CommunicationUtility.RequestStatus;
                request[CommunicationUtility.KeyInfoNames] = string.Join("\t", missing);

                Dictionary<string, string> reply = CommunicationUtility.Request(_terminal, request);
                if (CommunicationUtility.IsSuccess(reply))
                {
                    foreach (string name in missing)
                    {
                        string value;
                        if (reply.TryGetValue(CommunicationUtility.PrefixInfo + name, out value))
                        {
                            result[name] = value;
                        }
                    }
                }
            }

            return result;
        }

        //  値を読み上げ用の文字列で返す（無ければ「不明」）。Info の値はエスケープされ、色の印が付くことがある
        private static string GetText(Dictionary<string, string> info, string name)
        {
            string value;
            return info.TryGetValue(name, out value) && !string.IsNullOrEmpty(value) ? RestoreEscapeText(value).Replace("{Warning}", "").Replace("{Plus}", "") : "不明";
        }

        //  読み上げる数値（小数は2桁まで、区切りなし）
        private static string FormatYomiageNumber(double value)
        {
            return Math.Round(value, 2).ToString("0.##", CultureInfo.InvariantCulture);
        }



        //*****************************************************************
        //  [ボイストレード]
        //*****************************************************************

        /// <summary>
        /// Listens for voice commands while voice trading is on in the options and [ボイストレード]
        /// is checked or not shown; the engine is made anew each time, so changed phrases take
        /// effect. ApplyConfiguration calls this at load and after the options. While the options
        /// are open, VoiceCommand itself ignores what it hears (WorkOption).
        /// </summary>
        private void UpdateVoiceCommand()
        {
            DisposeVoiceCommand();

            if (!Global.Configuration.IsVoiceCommand)
            {
                return;
            }
            if (_extensionGridList != null && GetExtensionChecked("[ボイストレード]") == false)
            {
                return;
            }

            //  ボイス機能の初期化中、メッセージラベルを表示する（表示してから初期化する）
            if (Global.Configuration.IsVoiceCommandInitializeMessage)
            {
                voiceLabel.Content = "ボイス機能を初期化しています...";
                voiceLabel.Visibility = Visibility.Visible;
                DoEvents();
            }

            try
            {
                _voiceCommand = new VoiceCommand();
                _voiceCommand.Open();
            }
            catch (Exception ex)
            {
                // No recognizer or no microphone: Open throws, and voice trading stays off.
                Log.WriteException(ex);
                DisposeVoiceCommand();
                WriteMessage("ボイストレードを開始できませんでした。(" + ex.Message + ")");
            }
            finally
            {
                voiceLabel.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Stops listening. The voice image goes with it, since its click needs the engine.
        /// </summary>
        private void DisposeVoiceCommand()
        {
            if (_voiceCommand != null)
            {
                _voiceCommand.Dispose();
                _voiceCommand = null;
            }

            if (voiceImage != null)
            {
                voiceImage.Visibility = Visibility.Hidden;
            }
        }
    }
}
