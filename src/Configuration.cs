/*
 * Holds every user setting of the trading tool in one object that XmlSerializer can write and
 * read. The settings are scalar properties with field or auto-property defaults, plus seven lists
 * whose entries are each written as an Item element. FromFile builds an instance, replaces its
 * FilePath with the caller's path and passes it to Initialize. Revise, an override of the base
 * class hook, runs ReviseInternal: it fills null or empty lists with defaults, pads short ones,
 * rebuilds malformed panel orders, and moves some boolean flags onto the button-type properties
 * before clearing them. Clone and CopyToThis both go through CopyData, which assigns the settings
 * one by one and gives each non-null list a new List instance; FilePath is not part of that copy.
 */
using GarroNix.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace GarroNix
{
    namespace SpeedMT4
    {
        // 設定
        public class Configuration : SerializableObject
        {
            // コンストラクタ
            public Configuration()
            {
                // Any exception from the path lookup is caught and dropped, so constructing a
                // Configuration cannot fail at this step, and FilePath keeps whatever value it had
                // before the assignment. FromFile overwrites this value straight after
                // construction. Clone keeps it, because CopyData does not copy FilePath.
                try
                {
                    // 設定ファイルのパス
                    this.FilePath = ProjectUtility.GetConfigurationPath();
                }
                catch
                {
                }
            }

            // ショートカットの通貨ペアのリスト
            private List<string> _shortcutPairList = null;
            /// <summary>
            /// XmlArrayItem makes XmlSerializer write each string as an Item element inside a
            /// ShortcutPairList element. The field starts null, and ReviseInternal replaces a null
            /// or empty list with six defaults: four pair codes followed by the tokens ALL and
            /// SELECT. A list with at least one entry is kept as loaded, with no padding, so its
            /// length can be anything from one upwards.
            /// </summary>
            [XmlArrayItem("Item")]
            public List<string> ShortcutPairList
            {
                get
                {
                    return _shortcutPairList;
                }

                set
                {
                    // The setter keeps the caller's reference, not a copy, so changes made later
                    // through that reference show up here too; the same holds for every list
                    // property in this class. CopyData avoids this sharing by assigning the new
                    // list returned by GetRange.
                    _shortcutPairList = value;
                }
            }

            // ショートカットのロット数のリスト
            private List<string> _shortcutLotList = null;
            /// <summary>
            /// Entries are kept as text, not numbers: signed steps like +0.1, the クリア token and
            /// empty strings all sit side by side. ReviseInternal fills a null or empty list with
            /// nine defaults, then appends one クリア entry to any list of eight or fewer on each run.
            /// A stored list of 7 entries therefore reaches 8 on the first run and 9 on the second.
            /// </summary>
            [XmlArrayItem("Item")]
            public List<string> ShortcutLotList
            {
                get
                {
                    return _shortcutLotList;
                }

                set
                {
                    _shortcutLotList = value;
                }
            }

            // 最大スリッページ（指値、逆指値、成行、ショート、ロング、全決済、ポジション決済、ドテン、建て単価未定ポジション決済）
            private double _slippage = 10;
            /// <summary>
            /// The setter does no range check, so a zero, negative or fractional value from a
            /// hand-edited file is stored exactly as read. The default of 10 stays only when the
            /// file has no Slippage element, since XmlSerializer leaves a property untouched when
            /// its element is absent.
            /// </summary>
            public double Slippage
            {
                get
                {
                    return _slippage;
                }

                set
                {
                    _slippage = value;
                }
            }

            // 指値有効値幅
            private double _limitPips = 0;
            /// <summary>
            /// LimitPips, StopPips, TrailingLimitPips and TrailingStopPips all default to 0 and
            /// store any double given. A negative value is kept as is, and nothing in this class
            /// relates them to Slippage.
            /// </summary>
            public double LimitPips
            {
                get
                {
                    return _limitPips;
                }

                set
                {
                    _limitPips = value;
                }
            }

            // 逆指値有効値幅
            private double _stopPips = 0;
            /// <summary>
            /// Kept apart from TrailingStopPips: both default to 0, and changing one leaves the
            /// other as it was.
            /// </summary>
            public double StopPips
            {
                get
                {
                    return _stopPips;
                }

                set
                {
                    _stopPips = value;
                }
            }

            // スピンロット数
            private double _spinLot = 0.01;
            /// <summary>
            /// Defaults to 0.01, the same value as WheelLot and as the last entry of the default
            /// ShortcutLotList (+0.01). The three are stored separately, so changing one leaves the
            /// others alone.
            /// </summary>
            public double SpinLot
            {
                get
                {
                    return _spinLot;
                }

                set
                {
                    _spinLot = value;
                }
            }

            // サウンドを有効化
            private bool _isSound = true;
            /// <summary>
            /// Stored on its own: nothing in this class combines it with the per-event flags such
            /// as IsSuccessSound or IsFailureSound. Each of those can be true while this is false,
            /// and the other way round.
            /// </summary>
            public bool IsSound
            {
                get
                {
                    return _isSound;
                }

                set
                {
                    _isSound = value;
                }
            }

            // MT4の端末パス
            private string _terminalPath = @"{ApplicationData}\MetaQuotes\Terminal";
            /// <summary>
            /// XmlIgnore means XmlSerializer neither writes nor reads this property, so the file
            /// cannot change it. CopyData still copies it, so Clone and CopyToThis carry an
            /// in-memory change across. The {ApplicationData} part is kept as literal text; no code
            /// in this class replaces it.
            /// </summary>
            [XmlIgnore]
            public string TerminalPath
            {
                get
                {
                    return _terminalPath;
                }

                set
                {
                    _terminalPath = value;
                }
            }

            // MT4の端末ファイルパス
            private string _terminalFilesPath = @"{TerminalData}\MQL4\Files\SpeedMT4";
            /// <summary>
            /// Also excluded from XML, so like TerminalPath it cannot be changed through the file.
            /// Its default begins with a {TerminalData} token rather than {ApplicationData}, and
            /// this class leaves both tokens unresolved.
            /// </summary>
            [XmlIgnore]
            public string TerminalFilesPath
            {
                get
                {
                    return _terminalFilesPath;
                }

                set
                {
                    _terminalFilesPath = value;
                }
            }

            // MT4の共有ファイルパス
            private string _terminalCommonFilesPath = @"{ApplicationData}\MetaQuotes\Terminal\Common\Files\SpeedMT4";
            /// <summary>
            /// Unlike the two paths above, this one has no XmlIgnore: a value in the file replaces
            /// the default on load, and a changed value is written back out. Its default starts
            /// with the same ApplicationData and MetaQuotes prefix as TerminalPath, but it is a
            /// separate string, so changing TerminalPath does not move it.
            /// </summary>
            public string TerminalCommonFilesPath
            {
                get
                {
                    return _terminalCommonFilesPath;
                }

                set
                {
                    _terminalCommonFilesPath = value;
                }
            }

            // 情報ウインドウ設置
            private bool _isWindowInfo = true;
            /// <summary>
            /// IsWindowInfo, IsWindowResize and IsWindowPosition all default to true and are
            /// separate flags, while IsWindowMaximumFit starts false.
            /// </summary>
            public bool IsWindowInfo
            {
                get
                {
                    return _isWindowInfo;
                }

                set
                {
                    _isWindowInfo = value;
                }
            }

            // FIFOタイプ
            private bool _isFifo = true;
            public bool IsFifo
            {
                get
                {
                    return _isFifo;
                }

                set
                {
                    _isFifo = value;
                }
            }

            // レートストリームで更新
            private bool _isStreaming = false;
            /// <summary>
            /// Stored beside RateIntervalMillisecond with no link between them in this class.
            /// Turning streaming on does not clear or change the interval, and CopyData copies both
            /// independently.
            /// </summary>
            public bool IsStreaming
            {
                get
                {
                    return _isStreaming;
                }

                set
                {
                    _isStreaming = value;
                }
            }

            // ウィンドウテーマ
            private WindowTheme _theme = WindowTheme.Standard;
            /// <summary>
            /// Four enum settings further down start at a UseTheme member instead of a fixed value:
            /// RateChangeArrowMode, RateChangeFlashingMode, ShowPlusMode and PositionViewStyle.
            /// This property itself defaults to Standard, and ReviseInternal never changes it.
            /// </summary>
            public WindowTheme Theme
            {
                get
                {
                    return _theme;
                }

                set
                {
                    _theme = value;
                }
            }

            // 実行確認間隔（ミリ秒）
            private int _intervalMillisecond = 100;
            /// <summary>
            /// Default 100 milliseconds, which is ten periods per second. Any int is accepted, so a
            /// 0 or negative value read from the file is stored unchanged; nothing here enforces a
            /// minimum.
            /// </summary>
            public int IntervalMillisecond
            {
                get
                {
                    return _intervalMillisecond;
                }

                set
                {
                    _intervalMillisecond = value;
                }
            }

            // レート確認間隔（ミリ秒）
            private int _rateIntervalMillisecond = 500;
            /// <summary>
            /// Default 500 milliseconds: two periods per second, and five times the
            /// IntervalMillisecond default of 100. The two are independent properties, with no
            /// check that one is smaller than the other.
            /// </summary>
            public int RateIntervalMillisecond
            {
                get
                {
                    return _rateIntervalMillisecond;
                }

                set
                {
                    _rateIntervalMillisecond = value;
                }
            }

            // タイムアウト（秒）
            private int _timeoutSecond = 10;
            /// <summary>
            /// Measured in seconds, unlike the two millisecond intervals above. The default 10
            /// equals 10000 ms, which is 100 IntervalMillisecond periods or 20
            /// RateIntervalMillisecond periods at their defaults.
            /// </summary>
            public int TimeoutSecond
            {
                get
                {
                    return _timeoutSecond;
                }

                set
                {
                    _timeoutSecond = value;
                }
            }

            // 音量(%)
            private int _soundVolume = 50;
            /// <summary>
            /// A percentage by its comment, defaulting to 50, while each per-event volume below
            /// defaults to 100. No clamping is done, so values outside 0 to 100 are kept as given.
            /// </summary>
            public int SoundVolume
            {
                get
                {
                    return _soundVolume;
                }

                set
                {
                    _soundVolume = value;
                }
            }

            // 成功時に鳴らす
            private bool _isSuccessSound = true;
            /// <summary>
            /// Each event sound is a trio of enable flag, file path and volume. Success, failure,
            /// alert, response, invalid, Yousumi and select default to enabled. Plus, minus and
            /// zero start disabled, as do the terminal plus, minus and zero flags further down.
            /// </summary>
            public bool IsSuccessSound
            {
                get
                {
                    return _isSuccessSound;
                }

                set
                {
                    _isSuccessSound = value;
                }
            }

            // 成功時サウンドパス
            private string _successSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            /// <summary>
            /// The {StartupPath} token is stored as literal text. Seven other paths default to this
            /// same Success.mp3 file: PlusSoundPath, MinusSoundPath, ZeroSoundPath and the four
            /// terminal sound paths. Until the user edits them, they all name one file.
            /// </summary>
            public string SuccessSoundPath
            {
                get
                {
                    return _successSoundPath;
                }

                set
                {
                    _successSoundPath = value;
                }
            }

            // 成功時サウンドボリューム
            private int _successSoundVolume = 100;
            /// <summary>
            /// Each event carries its own volume next to the global SoundVolume. The defaults are
            /// 100 for every event against 50 globally, and this class does not combine the two
            /// numbers.
            /// </summary>
            public int SuccessSoundVolume
            {
                get
                {
                    return _successSoundVolume;
                }

                set
                {
                    _successSoundVolume = value;
                }
            }

            // 失敗時に鳴らす
            private bool _isFailureSound = true;
            /// <summary>
            /// The failure sound is on by default, like success. The failure dialog and failure
            /// image are separate switches that start off.
            /// </summary>
            public bool IsFailureSound
            {
                get
                {
                    return _isFailureSound;
                }

                set
                {
                    _isFailureSound = value;
                }
            }

            // 失敗時サウンドパス
            private string _failureSoundPath = @"{StartupPath}\Sounds\Failure.mp3";
            /// <summary>
            /// Unlike the plus, minus and zero paths, this one names its own Failure.mp3. The
            /// alert, response, invalid, Yousumi and select paths likewise each name a file of
            /// their own.
            /// </summary>
            public string FailureSoundPath
            {
                get
                {
                    return _failureSoundPath;
                }

                set
                {
                    _failureSoundPath = value;
                }
            }

            // 失敗時サウンドボリューム
            private int _failureSoundVolume = 100;
            public int FailureSoundVolume
            {
                get
                {
                    return _failureSoundVolume;
                }

                set
                {
                    _failureSoundVolume = value;
                }
            }

            // 警告時に鳴らす
            public bool IsAlertSound { get; set; } = true;

            // 警告時サウンドパス
            public string AlertSoundPath { get; set; } = @"{StartupPath}\Sounds\Alert.mp3";

            // 警告時サウンドボリューム
            public int AlertSoundVolume { get; set; } = 100;

            // 応答時に鳴らす
            private bool _isResponseSound = true;
            /// <summary>
            /// The response, invalid and alert trios follow the same layout as success and failure.
            /// The alert and select trios are auto-properties instead of field-backed ones, which
            /// makes no difference to XML output or to CopyData.
            /// </summary>
            public bool IsResponseSound
            {
                get
                {
                    return _isResponseSound;
                }

                set
                {
                    _isResponseSound = value;
                }
            }

            // 応答時サウンドパス
            private string _responseSoundPath = @"{StartupPath}\Sounds\Response.mp3";
            public string ResponseSoundPath
            {
                get
                {
                    return _responseSoundPath;
                }

                set
                {
                    _responseSoundPath = value;
                }
            }

            // 応答時サウンドボリューム
            private int _responseSoundVolume = 100;
            public int ResponseSoundVolume
            {
                get
                {
                    return _responseSoundVolume;
                }

                set
                {
                    _responseSoundVolume = value;
                }
            }

            // 無効時に鳴らす
            private bool _isInvalidSound = true;
            public bool IsInvalidSound
            {
                get
                {
                    return _isInvalidSound;
                }

                set
                {
                    _isInvalidSound = value;
                }
            }

            // 無効時サウンドパス
            private string _invalidSoundPath = @"{StartupPath}\Sounds\Invalid.mp3";
            public string InvalidSoundPath
            {
                get
                {
                    return _invalidSoundPath;
                }

                set
                {
                    _invalidSoundPath = value;
                }
            }

            // 無効時サウンドボリューム
            private int _invalidSoundVolume = 100;
            public int InvalidSoundVolume
            {
                get
                {
                    return _invalidSoundVolume;
                }

                set
                {
                    _invalidSoundVolume = value;
                }
            }

            // プラス時に鳴らす
            private bool _isPlusSound = false;
            /// <summary>
            /// Plus, minus and zero sounds start disabled. Their paths name a default file, but
            /// none of the three is enabled until the user turns it on.
            /// </summary>
            public bool IsPlusSound
            {
                get
                {
                    return _isPlusSound;
                }

                set
                {
                    _isPlusSound = value;
                }
            }

            // プラス時サウンドパス
            private string _plusSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            public string PlusSoundPath
            {
                get
                {
                    return _plusSoundPath;
                }

                set
                {
                    _plusSoundPath = value;
                }
            }

            // プラス時サウンドボリューム
            private int _plusSoundVolume = 100;
            public int PlusSoundVolume
            {
                get
                {
                    return _plusSoundVolume;
                }

                set
                {
                    _plusSoundVolume = value;
                }
            }

            // マイナス時に鳴らす
            private bool _isMinusSound = false;
            public bool IsMinusSound
            {
                get
                {
                    return _isMinusSound;
                }

                set
                {
                    _isMinusSound = value;
                }
            }

            // マイナス時サウンドパス
            private string _minusSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            public string MinusSoundPath
            {
                get
                {
                    return _minusSoundPath;
                }

                set
                {
                    _minusSoundPath = value;
                }
            }

            // マイナス時サウンドボリューム
            private int _minusSoundVolume = 100;
            public int MinusSoundVolume
            {
                get
                {
                    return _minusSoundVolume;
                }

                set
                {
                    _minusSoundVolume = value;
                }
            }

            // プラスマイナスゼロ時に鳴らす
            private bool _isZeroSound = false;
            public bool IsZeroSound
            {
                get
                {
                    return _isZeroSound;
                }

                set
                {
                    _isZeroSound = value;
                }
            }

            // プラスマイナスゼロ時サウンドパス
            private string _zeroSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            public string ZeroSoundPath
            {
                get
                {
                    return _zeroSoundPath;
                }

                set
                {
                    _zeroSoundPath = value;
                }
            }

            // プラスマイナスゼロ時サウンドボリューム
            private int _zeroSoundVolume = 100;
            public int ZeroSoundVolume
            {
                get
                {
                    return _zeroSoundVolume;
                }

                set
                {
                    _zeroSoundVolume = value;
                }
            }

            // 様子見時に鳴らす
            private bool _isYousumiSound = true;
            /// <summary>
            /// Unlike the plus, minus and zero flags above, this flag defaults to true.
            /// </summary>
            public bool IsYousumiSound
            {
                get
                {
                    return _isYousumiSound;
                }

                set
                {
                    _isYousumiSound = value;
                }
            }

            // 様子見時サウンドパス
            private string _yousumiSoundPath = @"{StartupPath}\Sounds\Wait.mp3";
            /// <summary>
            /// The only default path in this class that names Wait.mp3; no other event shares it.
            /// </summary>
            public string YousumiSoundPath
            {
                get
                {
                    return _yousumiSoundPath;
                }

                set
                {
                    _yousumiSoundPath = value;
                }
            }

            // 様子見時サウンドボリューム
            private int _yousumiSoundVolume = 100;
            public int YousumiSoundVolume
            {
                get
                {
                    return _yousumiSoundVolume;
                }

                set
                {
                    _yousumiSoundVolume = value;
                }
            }

            // 選択時に鳴らす
            public bool IsSelectSound { get; set; } = true;

            // 選択時サウンドパス
            public string SelectSoundPath { get; set; } = @"{StartupPath}\Sounds\Select.mp3";

            // 選択時サウンドボリューム
            public int SelectSoundVolume { get; set; } = 100;

            // ターミナル成功時に鳴らす
            private bool _isSuccessTerminalSound = true;
            /// <summary>
            /// The terminal set repeats the success, plus, minus and zero sounds with separate
            /// flags, paths and volumes; it has no failure, response or invalid counterparts. Only
            /// the terminal success flag starts true.
            /// </summary>
            public bool IsSuccessTerminalSound
            {
                get
                {
                    return _isSuccessTerminalSound;
                }

                set
                {
                    _isSuccessTerminalSound = value;
                }
            }

            // ターミナル成功時サウンドパス
            private string _successTerminalSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            /// <summary>
            /// Starts as the same Success.mp3 as SuccessSoundPath but is a separate string, so
            /// pointing the plain success sound elsewhere leaves this one unchanged.
            /// </summary>
            public string SuccessTerminalSoundPath
            {
                get
                {
                    return _successTerminalSoundPath;
                }

                set
                {
                    _successTerminalSoundPath = value;
                }
            }

            // ターミナル成功時サウンドボリューム
            private int _successTerminalSoundVolume = 100;
            public int SuccessTerminalSoundVolume
            {
                get
                {
                    return _successTerminalSoundVolume;
                }

                set
                {
                    _successTerminalSoundVolume = value;
                }
            }

            // ターミナルプラスで鳴らす
            private bool _isPlusTerminalSound = false;
            public bool IsPlusTerminalSound
            {
                get
                {
                    return _isPlusTerminalSound;
                }

                set
                {
                    _isPlusTerminalSound = value;
                }
            }

            // ターミナルプラス時サウンドパス
            private string _plusTerminalSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            public string PlusTerminalSoundPath
            {
                get
                {
                    return _plusTerminalSoundPath;
                }

                set
                {
                    _plusTerminalSoundPath = value;
                }
            }

            // ターミナルプラス時サウンドボリューム
            private int _plusTerminalSoundVolume = 100;
            public int PlusTerminalSoundVolume
            {
                get
                {
                    return _plusTerminalSoundVolume;
                }

                set
                {
                    _plusTerminalSoundVolume = value;
                }
            }

            // ターミナルマイナスで鳴らす
            private bool _isMinusTerminalSound = false;
            public bool IsMinusTerminalSound
            {
                get
                {
                    return _isMinusTerminalSound;
                }

                set
                {
                    _isMinusTerminalSound = value;
                }
            }

            // ターミナルマイナス時サウンドパス
            private string _minusTerminalSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            public string MinusTerminalSoundPath
            {
                get
                {
                    return _minusTerminalSoundPath;
                }

                set
                {
                    _minusTerminalSoundPath = value;
                }
            }

            // ターミナルマイナス時サウンドボリューム
            private int _minusTerminalSoundVolume = 100;
            public int MinusTerminalSoundVolume
            {
                get
                {
                    return _minusTerminalSoundVolume;
                }

                set
                {
                    _minusTerminalSoundVolume = value;
                }
            }

            // ターミナルプラスマイナスゼロで鳴らす
            private bool _isZeroTerminalSound = false;
            public bool IsZeroTerminalSound
            {
                get
                {
                    return _isZeroTerminalSound;
                }

                set
                {
                    _isZeroTerminalSound = value;
                }
            }

            // ターミナルプラスマイナスゼロ時サウンドパス
            private string _zeroTerminalSoundPath = @"{StartupPath}\Sounds\Success.mp3";
            public string ZeroTerminalSoundPath
            {
                get
                {
                    return _zeroTerminalSoundPath;
                }

                set
                {
                    _zeroTerminalSoundPath = value;
                }
            }

            // ターミナルプラスマイナスゼロ時サウンドボリューム
            private int _zeroTerminalSoundVolume = 100;
            public int ZeroTerminalSoundVolume
            {
                get
                {
                    return _zeroTerminalSoundVolume;
                }

                set
                {
                    _zeroTerminalSoundVolume = value;
                }
            }

            // ターミナルIDを表示
            private bool _visibleTerminalID = true;
            public bool VisibleTerminalID
            {
                get
                {
                    return _visibleTerminalID;
                }

                set
                {
                    _visibleTerminalID = value;
                }
            }

            // ウインドウサイズ可変
            private bool _isWindowResize = true;
            public bool IsWindowResize
            {
                get
                {
                    return _isWindowResize;
                }

                set
                {
                    _isWindowResize = value;
                }
            }

            // 注文時にメッセージ
            private bool _isOrderDialog = false;
            /// <summary>
            /// The three dialog switches (order, success, failure) all start false. They are
            /// independent of the matching sound and image switches, which have their own flags.
            /// </summary>
            public bool IsOrderDialog
            {
                get
                {
                    return _isOrderDialog;
                }

                set
                {
                    _isOrderDialog = value;
                }
            }

            // 成功時にメッセージ
            private bool _isSuccessDialog = false;
            /// <summary>
            /// CopyData copies IsSuccessDialog and IsFailureDialog after
            /// ResetPairWhenTerminalChange and VisibleBidAndAskCloseAll rather than next to
            /// IsOrderDialog. Each assignment is independent, so that placement changes nothing.
            /// </summary>
            public bool IsSuccessDialog
            {
                get
                {
                    return _isSuccessDialog;
                }

                set
                {
                    _isSuccessDialog = value;
                }
            }

            // 失敗時にメッセージ
            private bool _isFailureDialog = false;
            public bool IsFailureDialog
            {
                get
                {
                    return _isFailureDialog;
                }

                set
                {
                    _isFailureDialog = value;
                }
            }

            // ターミナル切り替え時に通貨も切り替え
            private bool _resetPairWhenTerminalChange = false;
            /// <summary>
            /// Kept apart from IsLotResetTerminalChange and IsProfitCloseResetTerminalChange. The
            /// three flags are stored and copied individually, so setting one does not set the
            /// others.
            /// </summary>
            public bool ResetPairWhenTerminalChange
            {
                get
                {
                    return _resetPairWhenTerminalChange;
                }

                set
                {
                    _resetPairWhenTerminalChange = value;
                }
            }

            // 売買両建決済を表示
            private bool _visibleBidAndAskCloseAll = false;
            /// <summary>
            /// ReviseInternal reads a true value here as a request for LeftButton BidCloseAll and
            /// RightButton AskCloseAll, then resets this to false. After any ReviseInternal run it
            /// reads false and the two button properties hold the choice. Setting it true later is
            /// turned into button values only when ReviseInternal next runs.
            /// </summary>
            public bool VisibleBidAndAskCloseAll
            {
                get
                {
                    return _visibleBidAndAskCloseAll;
                }

                set
                {
                    _visibleBidAndAskCloseAll = value;
                }
            }

            // 拡張パネルを表示
            private bool _enabledExtension = true;
            /// <summary>
            /// Stored independently of ExtensionList: switching it off leaves the list and each
            /// entry's Enabled flag as they are.
            /// </summary>
            public bool EnabledExtension
            {
                get
                {
                    return _enabledExtension;
                }

                set
                {
                    _enabledExtension = value;
                }
            }

            // 表示する拡張項目
            private List<ExtensionItem> _extensionList = null;
            /// <summary>
            /// When the list is null or empty, ReviseInternal builds 37 entries: six labelled items
            /// at indexes 0 to 5, 26 blank disabled slots at 6 to 31, and five labelled items at 32
            /// to 36. The length also acts as a switch: a list of 35 entries or fewer makes
            /// ReviseInternal set every lot-panel flag to true, which the 37-entry default never
            /// does.
            /// </summary>
            [XmlArrayItem("Item")]
            public List<ExtensionItem> ExtensionList
            {
                get
                {
                    return _extensionList;
                }

                set
                {
                    _extensionList = value;
                }
            }

            // スワップを損益に含める
            private bool _includeSwapInProfit = true;
            /// <summary>
            /// IncludeSwapInProfit and IncludeCommissionInProfit both default to true and are
            /// independent, so either can be switched off without the other.
            /// </summary>
            public bool IncludeSwapInProfit
            {
                get
                {
                    return _includeSwapInProfit;
                }

                set
                {
                    _includeSwapInProfit = value;
                }
            }

            // コミッションを損益に含める
            private bool _includeCommissionInProfit = true;
            public bool IncludeCommissionInProfit
            {
                get
                {
                    return _includeCommissionInProfit;
                }

                set
                {
                    _includeCommissionInProfit = value;
                }
            }

            // ロット数をホイールで変更可能
            private bool _allowWheelLotChange = true;
            /// <summary>
            /// AllowWheelLotChange and WheelLot are separate properties, so turning the wheel off
            /// keeps WheelLot's stored value unchanged.
            /// </summary>
            public bool AllowWheelLotChange
            {
                get
                {
                    return _allowWheelLotChange;
                }

                set
                {
                    _allowWheelLotChange = value;
                }
            }

            // ロット数ホイール変化値
            private double _wheelLot = 0.01;
            /// <summary>
            /// A double step of 0.01 by default; the setter accepts 0 or negative values without a
            /// check.
            /// </summary>
            public double WheelLot
            {
                get
                {
                    return _wheelLot;
                }

                set
                {
                    _wheelLot = value;
                }
            }

            // 情報ボタンから両建を発注
            private bool _isStraddling = false;
            /// <summary>
            /// IsStraddling, IsLimit and IsStop default to false, while the matching
            /// VisibleStraddling, VisibleLimit and VisibleStop default to true. Each pair is two
            /// separate flags, and neither forces the other.
            /// </summary>
            public bool IsStraddling
            {
                get
                {
                    return _isStraddling;
                }

                set
                {
                    _isStraddling = value;
                }
            }

            // 情報ボタンから指値を発注
            private bool _isLimit = false;
            public bool IsLimit
            {
                get
                {
                    return _isLimit;
                }

                set
                {
                    _isLimit = value;
                }
            }

            // 情報ボタンから逆指値を発注
            private bool _isStop = false;
            public bool IsStop
            {
                get
                {
                    return _isStop;
                }

                set
                {
                    _isStop = value;
                }
            }

            // 両建ボタンを表示
            private bool _visibleStraddling = true;
            /// <summary>
            /// The order of the Straddling, Limit, Stop and Spread panels lives in
            /// CenterPanelOrderList, while their visibility lives in these flags and VisibleSpread.
            /// ReviseInternal checks only the order list, so hiding a panel never removes it from
            /// that list.
            /// </summary>
            public bool VisibleStraddling
            {
                get
                {
                    return _visibleStraddling;
                }

                set
                {
                    _visibleStraddling = value;
                }
            }

            // 指値ボタンを表示
            private bool _visibleLimit = true;
            public bool VisibleLimit
            {
                get
                {
                    return _visibleLimit;
                }

                set
                {
                    _visibleLimit = value;
                }
            }

            // 逆指値ボタンを表示
            private bool _visibleStop = true;
            public bool VisibleStop
            {
                get
                {
                    return _visibleStop;
                }

                set
                {
                    _visibleStop = value;
                }
            }

            // 通貨パネル1を表示
            private bool _visiblePairPanel1 = true;
            /// <summary>
            /// VisiblePairPanel1 and VisiblePairPanel2 are two independent bools. In this class
            /// neither is tied to ShortcutPairList or to the Pair entry of MainPanelOrderList.
            /// </summary>
            public bool VisiblePairPanel1
            {
                get
                {
                    return _visiblePairPanel1;
                }

                set
                {
                    _visiblePairPanel1 = value;
                }
            }

            // 通貨パネル2を表示
            private bool _visiblePairPanel2 = true;
            public bool VisiblePairPanel2
            {
                get
                {
                    return _visiblePairPanel2;
                }

                set
                {
                    _visiblePairPanel2 = value;
                }
            }

            // ロットパネルを表示
            private bool _visibleLotPanel = true;
            /// <summary>
            /// A single switch, separate from the per-entry flags in VisibleLotPanelList.
            /// ReviseInternal may set every per-entry flag to true but never touches this one.
            /// </summary>
            public bool VisibleLotPanel
            {
                get
                {
                    return _visibleLotPanel;
                }

                set
                {
                    _visibleLotPanel = value;
                }
            }

            // ロットパネルのリスト
            private List<bool> _visibleLotPanelList = null;
            /// <summary>
            /// Nine per-entry flags whose default values line up with the nine default
            /// ShortcutLotList entries. ReviseInternal fills a null or empty list with true at
            /// indexes 0 to 4 and 8, and false at 5 to 7, the slots whose default lot text is
            /// empty. It then pads any shorter list with true: a stored list of 6 gains three true
            /// entries, and longer lists are kept as they are.
            /// </summary>
            [XmlArrayItem("Item")]
            public List<bool> VisibleLotPanelList
            {
                get
                {
                    return _visibleLotPanelList;
                }

                set
                {
                    _visibleLotPanelList = value;
                }
            }

            // ウィンドウ位置を保存
            private bool _isWindowPosition = true;
            /// <summary>
            /// IsHistoryWindowPosition also reads and writes this backing field, so the two
            /// properties always hold the same value. Only this one reaches the XML file, since the
            /// other carries XmlIgnore.
            /// </summary>
            public bool IsWindowPosition
            {
                get
                {
                    return _isWindowPosition;
                }

                set
                {
                    _isWindowPosition = value;
                }
            }

            // ポジション一覧を表示
            private bool _enabledPositionView = true;
            /// <summary>
            /// EnabledPositionView defaults to true. The width, column, header and style settings
            /// below are stored whether or not the view is enabled.
            /// </summary>
            public bool EnabledPositionView
            {
                get
                {
                    return _enabledPositionView;
                }

                set
                {
                    _enabledPositionView = value;
                }
            }

            // ポジション一覧を追加横幅
            private int _positionViewAddingWidth = 0;
            /// <summary>
            /// Default 0. The setter accepts any int, negatives included, with no check.
            /// </summary>
            public int PositionViewAddingWidth
            {
                get
                {
                    return _positionViewAddingWidth;
                }

                set
                {
                    _positionViewAddingWidth = value;
                }
            }

            // ポジション一覧カラム名を表示
            private bool _isPositionViewColumn = true;
            public bool IsPositionViewColumn
            {
                get
                {
                    return _isPositionViewColumn;
                }

                set
                {
                    _isPositionViewColumn = value;
                }
            }

            // ウィンドウ最大化フィット
            private bool _isWindowMaximumFit = false;
            /// <summary>
            /// Starts false, while IsWindowResize starts true; they are separate switches here.
            /// </summary>
            public bool IsWindowMaximumFit
            {
                get
                {
                    return _isWindowMaximumFit;
                }

                set
                {
                    _isWindowMaximumFit = value;
                }
            }

            // レート変化ボタン矢印モード
            private RateChangeMode _rateChangeArrowMode = RateChangeMode.UseTheme;
            /// <summary>
            /// RateChangeArrowMode and RateChangeFlashingMode start at UseTheme and sit beside
            /// ShowArrowMilliseconds and ShowFlashingMilliseconds, each 1000 by default. Mode and
            /// duration are separate settings.
            /// </summary>
            public RateChangeMode RateChangeArrowMode
            {
                get
                {
                    return _rateChangeArrowMode;
                }

                set
                {
                    _rateChangeArrowMode = value;
                }
            }

            // レート変化ボタン点滅モード
            private RateChangeMode _rateChangeFlashingMode = RateChangeMode.UseTheme;
            public RateChangeMode RateChangeFlashingMode
            {
                get
                {
                    return _rateChangeFlashingMode;
                }

                set
                {
                    _rateChangeFlashingMode = value;
                }
            }

            // 矢印の表示ミリ秒
            private int _showArrowMilliseconds = 1000;
            /// <summary>
            /// 1000 milliseconds is one second. The arrow and flashing durations share that default
            /// but are stored separately, and no lower bound is enforced.
            /// </summary>
            public int ShowArrowMilliseconds
            {
                get
                {
                    return _showArrowMilliseconds;
                }

                set
                {
                    _showArrowMilliseconds = value;
                }
            }

            // 点滅の表示ミリ秒
            private int _showFlashingMilliseconds = 1000;
            public int ShowFlashingMilliseconds
            {
                get
                {
                    return _showFlashingMilliseconds;
                }

                set
                {
                    _showFlashingMilliseconds = value;
                }
            }

            // 同じバージョンなら注文可能にする
            private bool _allowOrderWhenSameVersion = false;
            /// <summary>
            /// XmlIgnore keeps this out of the file, so editing the XML cannot turn it on and a
            /// Configuration read from disk gets no value for it from the file. CopyData still
            /// copies it, so a value set in memory survives Clone and CopyToThis.
            /// </summary>
            [XmlIgnore()]
            public bool AllowOrderWhenSameVersion
            {
                get
                {
                    return _allowOrderWhenSameVersion;
                }

                set
                {
                    _allowOrderWhenSameVersion = value;
                }
            }

            // ターミナルチャートの通貨を使用する
            private bool _useTerminalPair = false;
            /// <summary>
            /// UseTerminalPair defaults to false and DisablePairChange to true. They are
            /// independent flags here, so DisablePairChange stays true even while UseTerminalPair
            /// is off.
            /// </summary>
            public bool UseTerminalPair
            {
                get
                {
                    return _useTerminalPair;
                }

                set
                {
                    _useTerminalPair = value;
                }
            }

            // チャートが注文通貨以外ならば、注文不可にする
            private bool _disablePairChange = true;
            public bool DisablePairChange
            {
                get
                {
                    return _disablePairChange;
                }

                set
                {
                    _disablePairChange = value;
                }
            }

            // トレーリングストップパネルを表示
            private bool _visibleTrailingStopPanel = false;
            /// <summary>
            /// The trailing-stop and trailing-limit panels start hidden, unlike the limit and stop
            /// panels above, which start visible.
            /// </summary>
            public bool VisibleTrailingStopPanel
            {
                get
                {
                    return _visibleTrailingStopPanel;
                }

                set
                {
                    _visibleTrailingStopPanel = value;
                }
            }

            // トレーリングリミットパネルを表示
            private bool _visibleTrailingLimitPanel = false;
            public bool VisibleTrailingLimitPanel
            {
                get
                {
                    return _visibleTrailingLimitPanel;
                }

                set
                {
                    _visibleTrailingLimitPanel = value;
                }
            }

            // 情報ボタンからトレーリングストップを発注
            private bool _isTrailingStop = false;
            /// <summary>
            /// Together with IsStraddling, IsLimit and IsStop, the two trailing flags make five
            /// order-type switches, all false by default and all independent.
            /// </summary>
            public bool IsTrailingStop
            {
                get
                {
                    return _isTrailingStop;
                }

                set
                {
                    _isTrailingStop = value;
                }
            }

            // 情報ボタンからトレーリングリミットを発注
            private bool _isTrailingLimit = false;
            public bool IsTrailingLimit
            {
                get
                {
                    return _isTrailingLimit;
                }

                set
                {
                    _isTrailingLimit = value;
                }
            }

            // トレーリングストップ有効値幅
            private double _trailingStopPips = 0;
            /// <summary>
            /// Same shape as StopPips: a double defaulting to 0, stored without sign or range
            /// checks.
            /// </summary>
            public double TrailingStopPips
            {
                get
                {
                    return _trailingStopPips;
                }

                set
                {
                    _trailingStopPips = value;
                }
            }

            // トレーリングリミット有効値幅
            private double _trailingLimitPips = 0;
            public double TrailingLimitPips
            {
                get
                {
                    return _trailingLimitPips;
                }

                set
                {
                    _trailingLimitPips = value;
                }
            }

            // ドテン・全決済で全通貨対象を有効化
            private bool _enabledAllPair = true;
            /// <summary>
            /// Defaults to true. It is a separate switch from EnabledStraddlingClose further down,
            /// and CopyData copies each on its own.
            /// </summary>
            public bool EnabledAllPair
            {
                get
                {
                    return _enabledAllPair;
                }

                set
                {
                    _enabledAllPair = value;
                }
            }

            // 両建
            private string _straddlingSignage = "両建";
            /// <summary>
            /// The Signage strings are display texts with Japanese defaults. A value read from the
            /// file replaces the default whatever it holds, and this class does not check the
            /// length or content of the text.
            /// </summary>
            public string StraddlingSignage
            {
                get
                {
                    return _straddlingSignage;
                }

                set
                {
                    _straddlingSignage = value;
                }
            }

            // スプレッド
            private string _spreadSignage = "SP";
            /// <summary>
            /// Defaults to a two-letter text. Like the other signage strings it has no fixed
            /// length, so longer texts are stored unchanged.
            /// </summary>
            public string SpreadSignage
            {
                get
                {
                    return _spreadSignage;
                }

                set
                {
                    _spreadSignage = value;
                }
            }

            // 指値
            private string _limitSignage = "指値";
            public string LimitSignage
            {
                get
                {
                    return _limitSignage;
                }

                set
                {
                    _limitSignage = value;
                }
            }

            // 逆指値
            private string _stopSignage = "逆指";
            public string StopSignage
            {
                get
                {
                    return _stopSignage;
                }

                set
                {
                    _stopSignage = value;
                }
            }

            // トレーリングリミット
            private string _trailingLimitSignage = "トレーリングリミット";
            public string TrailingLimitSignage
            {
                get
                {
                    return _trailingLimitSignage;
                }

                set
                {
                    _trailingLimitSignage = value;
                }
            }

            // トレーリングストップ
            private string _trailingStopSignage = "トレーリングストップ";
            public string TrailingStopSignage
            {
                get
                {
                    return _trailingStopSignage;
                }

                set
                {
                    _trailingStopSignage = value;
                }
            }

            // 売
            private string _bidSignage = "売 (BID)";
            /// <summary>
            /// BidSignage and AskSignage hold the side names with BID and ASK in brackets, while
            /// BidPositionSignage and AskPositionSignage hold separate position texts. All four are
            /// stored and copied one by one.
            /// </summary>
            public string BidSignage
            {
                get
                {
                    return _bidSignage;
                }

                set
                {
                    _bidSignage = value;
                }
            }

            // 買
            private string _askSignage = "買 (ASK)";
            public string AskSignage
            {
                get
                {
                    return _askSignage;
                }

                set
                {
                    _askSignage = value;
                }
            }

            // 売ポジション
            private string _bidPositionSignage = "売ポジション";
            public string BidPositionSignage
            {
                get
                {
                    return _bidPositionSignage;
                }

                set
                {
                    _bidPositionSignage = value;
                }
            }

            // 買ポジション
            private string _askPositionSignage = "買ポジション";
            public string AskPositionSignage
            {
                get
                {
                    return _askPositionSignage;
                }

                set
                {
                    _askPositionSignage = value;
                }
            }

            // 非表示
            private string _hiddenSignage = "非表示";
            public string HiddenSignage
            {
                get
                {
                    return _hiddenSignage;
                }

                set
                {
                    _hiddenSignage = value;
                }
            }

            // ショートカットキー有効化
            private bool _enabledShortcut = false;
            /// <summary>
            /// Defaults to false, while the open and lot sub-switches below default to true and the
            /// close one to false. This class does not combine them, so the sub-switches keep their
            /// stored values whatever this one holds.
            /// </summary>
            public bool EnabledShortcut
            {
                get
                {
                    return _enabledShortcut;
                }

                set
                {
                    _enabledShortcut = value;
                }
            }

            // ショートカットキー 通貨選択 有効化
            private bool _enabledShortcutOpen = true;
            /// <summary>
            /// The pair and lot sub-switches match ShortcutPairList and ShortcutLotList by name.
            /// ReviseInternal fills those lists with defaults regardless of these flags.
            /// </summary>
            public bool EnabledShortcutOpen
            {
                get
                {
                    return _enabledShortcutOpen;
                }

                set
                {
                    _enabledShortcutOpen = value;
                }
            }

            // ショートカットキー ロット増減 有効化
            private bool _enabledShortcutLot = true;
            public bool EnabledShortcutLot
            {
                get
                {
                    return _enabledShortcutLot;
                }

                set
                {
                    _enabledShortcutLot = value;
                }
            }

            // ショートカットキー 決済 有効化
            private bool _enabledShortcutClose = false;
            public bool EnabledShortcutClose
            {
                get
                {
                    return _enabledShortcutClose;
                }

                set
                {
                    _enabledShortcutClose = value;
                }
            }

            // 桁区切り文字
            private NumberSeparator _numberSeparator = NumberSeparator.Space;
            /// <summary>
            /// An enum defaulting to Space. XmlSerializer writes enum values by member name, so
            /// renaming a NumberSeparator member changes the text in files, and a file that still
            /// holds the previous name no longer matches any member.
            /// </summary>
            public NumberSeparator NumberSeparator
            {
                get
                {
                    return _numberSeparator;
                }

                set
                {
                    _numberSeparator = value;
                }
            }

            // 「＋」表示モード
            private ShowPlusMode _showPlusMode = ShowPlusMode.UseTheme;
            public ShowPlusMode ShowPlusMode
            {
                get
                {
                    return _showPlusMode;
                }

                set
                {
                    _showPlusMode = value;
                }
            }

            // 決済パネルを表示
            private bool _visibleCloseButton = true;
            /// <summary>
            /// ReviseInternal forces this back to true whenever it finds false and, in the same
            /// step, sets FirstButton to Nothing. A saved false therefore ends up as true with
            /// FirstButton set to Nothing.
            /// </summary>
            public bool VisibleCloseButton
            {
                get
                {
                    return _visibleCloseButton;
                }

                set
                {
                    _visibleCloseButton = value;
                }
            }

            // ポジションパネルのロット数を表示
            public bool VisiblePositionLot { get; set; } = true;

            // ポジションパネルのレートを表示
            private bool _visiblePositionRate = true;
            /// <summary>
            /// VisiblePositionLot is an auto-property, while this and the next three are
            /// field-backed. Both forms serialize and copy the same way, so the difference has no
            /// effect on files or clones.
            /// </summary>
            public bool VisiblePositionRate
            {
                get
                {
                    return _visiblePositionRate;
                }

                set
                {
                    _visiblePositionRate = value;
                }
            }

            // ポジションパネルのポイントを表示
            private bool _visiblePositionPips = true;
            public bool VisiblePositionPips
            {
                get
                {
                    return _visiblePositionPips;
                }

                set
                {
                    _visiblePositionPips = value;
                }
            }

            // ポジションパネルの損益を表示
            private bool _visiblePositionProfit = true;
            public bool VisiblePositionProfit
            {
                get
                {
                    return _visiblePositionProfit;
                }

                set
                {
                    _visiblePositionProfit = value;
                }
            }

            // 最高損益最低損益を表示
            private bool _visibleProfitAndLoss = true;
            /// <summary>
            /// VisibleProfitAndLoss defaults to true and is independent of the four VisiblePosition
            /// flags above.
            /// </summary>
            public bool VisibleProfitAndLoss
            {
                get
                {
                    return _visibleProfitAndLoss;
                }

                set
                {
                    _visibleProfitAndLoss = value;
                }
            }

            // 注文履歴一覧カラム名を表示
            private bool _isHistoryViewColumn = true;
            /// <summary>
            /// Defaults to true like IsPositionViewColumn; the history and position column switches
            /// are stored separately.
            /// </summary>
            public bool IsHistoryViewColumn
            {
                get
                {
                    return _isHistoryViewColumn;
                }

                set
                {
                    _isHistoryViewColumn = value;
                }
            }

            // 注文履歴ウィンドウ位置を保存
            [XmlIgnore()]
            public bool IsHistoryWindowPosition
            {
                // Reads _isWindowPosition, the same field IsWindowPosition uses, so this never
                // differs from IsWindowPosition.
                get
                {
                    return _isWindowPosition;
                }

                // Writing here changes IsWindowPosition as well. Because of XmlIgnore the shared
                // value appears in the file once, under IsWindowPosition. CopyData has no line for
                // this property, because copying IsWindowPosition already carries the value.
                set
                {
                    _isWindowPosition = value;
                }
            }

            // 注文履歴一覧最大表示件数
            private int _historyViewMaxRowCount = 100;
            /// <summary>
            /// Default 100 rows. An int with no lower bound, so 0 or a negative value from the file
            /// is stored as is.
            /// </summary>
            public int HistoryViewMaxRowCount
            {
                get
                {
                    return _historyViewMaxRowCount;
                }

                set
                {
                    _historyViewMaxRowCount = value;
                }
            }

            // レート表示タイプ
            private RateShowType _rateShowType = RateShowType.Emphasis1;
            /// <summary>
            /// Defaults to Emphasis1. Like the other enum settings it is written to XML by member
            /// name.
            /// </summary>
            public RateShowType RateShowType
            {
                get
                {
                    return _rateShowType;
                }

                set
                {
                    _rateShowType = value;
                }
            }

            // 開発者モード
            private bool _devMode = false;
            /// <summary>
            /// DefaultValue(false) makes XmlSerializer omit the element while the value is false,
            /// so a written file only contains DevMode when it is true. Reading a file without it
            /// leaves the field at false.
            /// </summary>
            [XmlElement(), DefaultValue(false)]
            public bool DevMode
            {
                get
                {
                    return _devMode;
                }

                set
                {
                    _devMode = value;
                }
            }

            // 大きいサイズクローズボタンを使用する
            private bool _closeButtonLarge = true;
            /// <summary>
            /// The property name CloseButtonLargeSize, not the field name _closeButtonLarge, is
            /// what appears in the XML file and in CopyData.
            /// </summary>
            public bool CloseButtonLargeSize
            {
                get
                {
                    return _closeButtonLarge;
                }

                set
                {
                    _closeButtonLarge = value;
                }
            }

            // ネッティングモード(CloseBy)で返済すると指値と逆指値をキャンセル
            private bool _isNettingModeLimitStopCancel = false;
            public bool IsNettingModeLimitStopCancel
            {
                get
                {
                    return _isNettingModeLimitStopCancel;
                }

                set
                {
                    _isNettingModeLimitStopCancel = value;
                }
            }

            // ターミナルから通貨が外れている場合に注意を表示する
            private bool _isDisplayOutOfRangeCheck = false;
            public bool IsDisplayOutOfRangeCheck
            {
                get
                {
                    return _isDisplayOutOfRangeCheck;
                }

                set
                {
                    _isDisplayOutOfRangeCheck = value;
                }
            }

            // ポジションビューの表示モード
            private PositionViewStyle _positionViewStyle = PositionViewStyle.UseTheme;
            /// <summary>
            /// Starts at UseTheme, like the rate-change modes and ShowPlusMode, and ReviseInternal
            /// leaves it alone.
            /// </summary>
            public PositionViewStyle PositionViewStyle
            {
                get
                {
                    return _positionViewStyle;
                }

                set
                {
                    _positionViewStyle = value;
                }
            }

            // アプリ起動時にロット数をリセット
            private bool _isLotResetApplicationStart = false;
            /// <summary>
            /// Four lot-reset switches cover application start, terminal change, pair change and
            /// close-all. Four IsProfitCloseReset switches further down cover the same four events.
            /// All eight default to false and are independent.
            /// </summary>
            public bool IsLotResetApplicationStart
            {
                get
                {
                    return _isLotResetApplicationStart;
                }

                set
                {
                    _isLotResetApplicationStart = value;
                }
            }

            // ターミナル変更時にロット数をリセット
            private bool _isLotResetTerminalChange = false;
            public bool IsLotResetTerminalChange
            {
                get
                {
                    return _isLotResetTerminalChange;
                }

                set
                {
                    _isLotResetTerminalChange = value;
                }
            }

            // 通貨変更時にロット数をリセット
            private bool _isLotResetPairChange = false;
            public bool IsLotResetPairChange
            {
                get
                {
                    return _isLotResetPairChange;
                }

                set
                {
                    _isLotResetPairChange = value;
                }
            }

            // 全決済時にロット数をリセット
            private bool _isLotResetCloseAll = false;
            public bool IsLotResetCloseAll
            {
                get
                {
                    return _isLotResetCloseAll;
                }

                set
                {
                    _isLotResetCloseAll = value;
                }
            }

            // スプレッドを表示
            private bool _visibleSpread = true;
            /// <summary>
            /// VisibleSpread matches the Spread entry whose position sits in CenterPanelOrderList.
            /// Setting it to false leaves the order list unchanged.
            /// </summary>
            public bool VisibleSpread
            {
                get
                {
                    return _visibleSpread;
                }

                set
                {
                    _visibleSpread = value;
                }
            }

            // 決済確認を表示
            private bool _visibleCloseConfirm = false;
            /// <summary>
            /// VisibleCloseConfirm and VisibleDotenConfirm both default to false and are separate
            /// from VisibleCloseButton and VisibleDotenButton.
            /// </summary>
            public bool VisibleCloseConfirm
            {
                get
                {
                    return _visibleCloseConfirm;
                }

                set
                {
                    _visibleCloseConfirm = value;
                }
            }

            // 中央パネル順
            private List<CenterPanelOrder> _centerPanelOrderList = null;
            /// <summary>
            /// Valid only with exactly four entries that include Straddling, Limit, Stop and
            /// Spread; with four slots and four required values, each one appears once. Any other
            /// content, including null, a duplicate or a fifth entry, makes ReviseInternal replace
            /// the stored list with the default order.
            /// </summary>
            [XmlArrayItem("Item")]
            public List<CenterPanelOrder> CenterPanelOrderList
            {
                get
                {
                    return _centerPanelOrderList;
                }

                set
                {
                    _centerPanelOrderList = value;
                }
            }

            // メインパネル順
            private List<MainPanelOrder> _mainPanelOrderList = null;
            /// <summary>
            /// Same rule with five slots: Pair, RateInfo, Close, PositionInfo and Lot must each be
            /// present in a list of exactly five. A list with Lot twice and no Close is therefore
            /// replaced by the default order.
            /// </summary>
            [XmlArrayItem("Item")]
            public List<MainPanelOrder> MainPanelOrderList
            {
                get
                {
                    return _mainPanelOrderList;
                }

                set
                {
                    _mainPanelOrderList = value;
                }
            }

            // リバースモード
            private bool _reverseMode = false;
            /// <summary>
            /// ReverseMode has no link to IsHiddenReverseMode or ShowTitleReverseMode, and
            /// ReviseInternal changes none of the three.
            /// </summary>
            public bool ReverseMode
            {
                get
                {
                    return _reverseMode;
                }

                set
                {
                    _reverseMode = value;
                }
            }

            // すべての決済ボタンを無効化
            private bool _isCloseLock = false;
            /// <summary>
            /// Defaults to false and is independent of VisibleCloseButton; ReviseInternal forces
            /// VisibleCloseButton to true but does not touch this flag.
            /// </summary>
            public bool IsCloseLock
            {
                get
                {
                    return _isCloseLock;
                }

                set
                {
                    _isCloseLock = value;
                }
            }

            // リバースモードならタイトル表示に「反」を表示
            private bool _showTitleReverseMode = true;
            /// <summary>
            /// Defaults to true and is stored whether or not ReverseMode is on; IsHiddenReverseMode
            /// is yet another separate flag.
            /// </summary>
            public bool ShowTitleReverseMode
            {
                get
                {
                    return _showTitleReverseMode;
                }

                set
                {
                    _showTitleReverseMode = value;
                }
            }

            // ポジション一覧を更新時にソートする
            private bool _realtimeSort = false;
            /// <summary>
            /// RealtimeSort starts false. PositionViewHeaderLong and PositionViewStyle are separate
            /// position-list settings, and none is checked against the others.
            /// </summary>
            public bool RealtimeSort
            {
                get
                {
                    return _realtimeSort;
                }

                set
                {
                    _realtimeSort = value;
                }
            }

            // ポジション一覧ヘッダーを長文表記
            private bool _positionViewHeaderLong = false;
            public bool PositionViewHeaderLong
            {
                get
                {
                    return _positionViewHeaderLong;
                }

                set
                {
                    _positionViewHeaderLong = value;
                }
            }

            // ドテンボタンを表示
            private bool _visibleDotenButton = false;
            /// <summary>
            /// ReviseInternal turns a true value into SecondButton Doten and resets this to false,
            /// but only when IsOmakase is false. With both true, SecondButton becomes Omakase and
            /// this flag is still cleared.
            /// </summary>
            public bool VisibleDotenButton
            {
                get
                {
                    return _visibleDotenButton;
                }

                set
                {
                    _visibleDotenButton = value;
                }
            }

            // ドテン確認を表示
            private bool _visibleDotenConfirm = false;
            public bool VisibleDotenConfirm
            {
                get
                {
                    return _visibleDotenConfirm;
                }

                set
                {
                    _visibleDotenConfirm = value;
                }
            }

            // 音声認識を有効化
            private bool _isVoiceCommand = false;
            /// <summary>
            /// Defaults to false, while most per-command Is flags below default to true. This class
            /// stores them separately and does not make the per-command flags depend on this one.
            /// </summary>
            public bool IsVoiceCommand
            {
                get
                {
                    return _isVoiceCommand;
                }

                set
                {
                    _isVoiceCommand = value;
                }
            }

            // 音声認識待受秒
            private int _voiceCommandCallSeconds = 10;
            /// <summary>
            /// Default 10 seconds, stored as an int with no bound. RateReaderSeconds and
            /// BackgroundImageChangeSeconds use the same unit but are separate values.
            /// </summary>
            public int VoiceCommandCallSeconds
            {
                get
                {
                    return _voiceCommandCallSeconds;
                }

                set
                {
                    _voiceCommandCallSeconds = value;
                }
            }

            // 音声認識の会話を終了
            private bool _isVoiceCommandCallEnd = true;
            public bool IsVoiceCommandCallEnd
            {
                get
                {
                    return _isVoiceCommandCallEnd;
                }

                set
                {
                    _isVoiceCommandCallEnd = value;
                }
            }

            // 音声認識制御
            private bool _isVoiceCommandCall = true;
            /// <summary>
            /// From here on, each voice command is a trio: an Is flag, the phrase text and a
            /// confidence int defaulting to 50. CopyData copies every trio field by field, so a new
            /// trio needs three new lines there as well as the properties.
            /// </summary>
            public bool IsVoiceCommandCall
            {
                get
                {
                    return _isVoiceCommandCall;
                }

                set
                {
                    _isVoiceCommandCall = value;
                }
            }

            // 音声認識制御
            private string _voiceCommandCall = "スピード注文";
            /// <summary>
            /// The default phrase is Japanese text. Like every phrase here it is an unchecked
            /// string, stored as read from the file.
            /// </summary>
            public string VoiceCommandCall
            {
                get
                {
                    return _voiceCommandCall;
                }

                set
                {
                    _voiceCommandCall = value;
                }
            }

            // 音声認識制御 信頼度
            private int _voiceCommandConfidenceCall = 50;
            /// <summary>
            /// Every confidence value in this class starts at 50 and is an int without bounds;
            /// nothing here compares it with anything.
            /// </summary>
            public int VoiceCommandConfidenceCall
            {
                get
                {
                    return _voiceCommandConfidenceCall;
                }

                set
                {
                    _voiceCommandConfidenceCall = value;
                }
            }

            // 音声認識 無効時
            private bool _isVoiceCommandInvalid = true;
            public bool IsVoiceCommandInvalid
            {
                get
                {
                    return _isVoiceCommandInvalid;
                }

                set
                {
                    _isVoiceCommandInvalid = value;
                }
            }

            // 音声認識 無効時
            private string _voiceCommandInvalid = "何でもない";
            public string VoiceCommandInvalid
            {
                get
                {
                    return _voiceCommandInvalid;
                }

                set
                {
                    _voiceCommandInvalid = value;
                }
            }

            // 音声認識 無効時 信頼度
            private int _voiceCommandConfidenceInvalid = 50;
            public int VoiceCommandConfidenceInvalid
            {
                get
                {
                    return _voiceCommandConfidenceInvalid;
                }

                set
                {
                    _voiceCommandConfidenceInvalid = value;
                }
            }

            // 音声認識 連続応答 使用
            public bool IsVoiceCommandContinuous { get; set; } = true;

            // 音声認識 連続応答
            public string VoiceCommandContinuous { get; set; } = "連続応答して";

            // 音声認識 連続応答 信頼度
            public int VoiceCommandConfidenceContinuous { get; set; } = 50;

            // 音声認識 売指値・逆指値
            private bool _isVoiceCommandBid = true;
            /// <summary>
            /// The Bid, Ask, CloseAll, Position and BalanceAndCredit commands default to enabled,
            /// while Doten and Omakase default to disabled. Each state is independent of
            /// IsVoiceCommand.
            /// </summary>
            public bool IsVoiceCommandBid
            {
                get
                {
                    return _isVoiceCommandBid;
                }

                set
                {
                    _isVoiceCommandBid = value;
                }
            }

            // 音声認識 売指値・逆指値
            private string _voiceCommandBid = "ショートして";
            public string VoiceCommandBid
            {
                get
                {
                    return _voiceCommandBid;
                }

                set
                {
                    _voiceCommandBid = value;
                }
            }

            // 音声認識 売指値・逆指値 信頼度
            private int _voiceCommandConfidenceBid = 50;
            public int VoiceCommandConfidenceBid
            {
                get
                {
                    return _voiceCommandConfidenceBid;
                }

                set
                {
                    _voiceCommandConfidenceBid = value;
                }
            }

            // 音声認識 買指値・逆指値
            private bool _isVoiceCommandAsk = true;
            public bool IsVoiceCommandAsk
            {
                get
                {
                    return _isVoiceCommandAsk;
                }

                set
                {
                    _isVoiceCommandAsk = value;
                }
            }

            // 音声認識 買指値・逆指値
            private string _voiceCommandAsk = "ロングして";
            public string VoiceCommandAsk
            {
                get
                {
                    return _voiceCommandAsk;
                }

                set
                {
                    _voiceCommandAsk = value;
                }
            }

            // 音声認識 買指値・逆指値 信頼度
            private int _voiceCommandConfidenceAsk = 50;
            public int VoiceCommandConfidenceAsk
            {
                get
                {
                    return _voiceCommandConfidenceAsk;
                }

                set
                {
                    _voiceCommandConfidenceAsk = value;
                }
            }

            // 音声認識 全決済
            private bool _isVoiceCommandCloseAll = true;
            /// <summary>
            /// The CloseAll voice command starts enabled, unlike the AllClose, QuickAllClose,
            /// QuickClose, StraddlingClose, BidCloseAll and AskCloseAll variants further down,
            /// which all start disabled.
            /// </summary>
            public bool IsVoiceCommandCloseAll
            {
                get
                {
                    return _isVoiceCommandCloseAll;
                }

                set
                {
                    _isVoiceCommandCloseAll = value;
                }
            }

            // 音声認識 全決済
            private string _voiceCommandCloseAll = "決済して";
            public string VoiceCommandCloseAll
            {
                get
                {
                    return _voiceCommandCloseAll;
                }

                set
                {
                    _voiceCommandCloseAll = value;
                }
            }

            // 音声認識 全決済 信頼度
            private int _voiceCommandConfidenceCloseAll = 50;
            public int VoiceCommandConfidenceCloseAll
            {
                get
                {
                    return _voiceCommandConfidenceCloseAll;
                }

                set
                {
                    _voiceCommandConfidenceCloseAll = value;
                }
            }

            // 音声認識 ドテン
            private bool _isVoiceCommandDoten = false;
            /// <summary>
            /// Disabled by default, as is VisibleDotenButton; the two are separate properties.
            /// </summary>
            public bool IsVoiceCommandDoten
            {
                get
                {
                    return _isVoiceCommandDoten;
                }

                set
                {
                    _isVoiceCommandDoten = value;
                }
            }

            // 音声認識 ドテン
            private string _voiceCommandDoten = "ドテンして";
            public string VoiceCommandDoten
            {
                get
                {
                    return _voiceCommandDoten;
                }

                set
                {
                    _voiceCommandDoten = value;
                }
            }

            // 音声認識 ドテン 信頼度
            private int _voiceCommandConfidenceDoten = 50;
            public int VoiceCommandConfidenceDoten
            {
                get
                {
                    return _voiceCommandConfidenceDoten;
                }

                set
                {
                    _voiceCommandConfidenceDoten = value;
                }
            }

            // 音声認識 おまかせ
            private bool _isVoiceCommandOmakase = false;
            /// <summary>
            /// Disabled by default, as is IsOmakase. The voice command and the IsOmakase flag are
            /// stored separately, and ReviseInternal moves only IsOmakase into SecondButton.
            /// </summary>
            public bool IsVoiceCommandOmakase
            {
                get
                {
                    return _isVoiceCommandOmakase;
                }

                set
                {
                    _isVoiceCommandOmakase = value;
                }
            }

            // 音声認識 おまかせ
            private string _voiceCommandOmakase = "任せた";
            public string VoiceCommandOmakase
            {
                get
                {
                    return _voiceCommandOmakase;
                }

                set
                {
                    _voiceCommandOmakase = value;
                }
            }

            // 音声認識 おまかせ 信頼度
            private int _voiceCommandConfidenceOmakase = 50;
            public int VoiceCommandConfidenceOmakase
            {
                get
                {
                    return _voiceCommandConfidenceOmakase;
                }

                set
                {
                    _voiceCommandConfidenceOmakase = value;
                }
            }

            // 音声認識 ポジション
            private bool _isVoiceCommandPosition = true;
            /// <summary>
            /// The Position and BalanceAndCredit queries start enabled. The rate, pair, lot and
            /// profit queries further down also start enabled, while the reader start, stop, bid,
            /// ask and profit commands start disabled.
            /// </summary>
            public bool IsVoiceCommandPosition
            {
                get
                {
                    return _isVoiceCommandPosition;
                }

                set
                {
                    _isVoiceCommandPosition = value;
                }
            }

            // 音声認識 ポジション
            private string _voiceCommandPosition = "ポジション教えて";
            public string VoiceCommandPosition
            {
                get
                {
                    return _voiceCommandPosition;
                }

                set
                {
                    _voiceCommandPosition = value;
                }
            }

            // 音声認識 ポジション 信頼度
            private int _voiceCommandConfidencePosition = 50;
            public int VoiceCommandConfidencePosition
            {
                get
                {
                    return _voiceCommandConfidencePosition;
                }

                set
                {
                    _voiceCommandConfidencePosition = value;
                }
            }

            // 音声認識 残高と証拠金維持率
            private bool _isVoiceCommandBalanceAndCredit = true;
            public bool IsVoiceCommandBalanceAndCredit
            {
                get
                {
                    return _isVoiceCommandBalanceAndCredit;
                }

                set
                {
                    _isVoiceCommandBalanceAndCredit = value;
                }
            }

            // 音声認識 残高と証拠金維持率
            private string _voiceCommandBalanceAndCredit = "残高教えて";
            public string VoiceCommandBalanceAndCredit
            {
                get
                {
                    return _voiceCommandBalanceAndCredit;
                }

                set
                {
                    _voiceCommandBalanceAndCredit = value;
                }
            }

            // 音声認識 残高と証拠金維持率 信頼度
            private int _voiceCommandConfidenceBalanceAndCredit = 50;
            public int VoiceCommandConfidenceBalanceAndCredit
            {
                get
                {
                    return _voiceCommandConfidenceBalanceAndCredit;
                }

                set
                {
                    _voiceCommandConfidenceBalanceAndCredit = value;
                }
            }

            // 音声認識 ナンピン 使用
            public bool IsVoiceCommandNanpin { get; set; } = false;

            // 音声認識 ナンピン
            public string VoiceCommandNanpin { get; set; } = "ナンピンして";

            // 音声認識 ナンピン 信頼度
            public int VoiceCommandConfidenceNanpin { get; set; } = 50;

            // 音声認識 追撃 使用
            public bool IsVoiceCommandTsuigeki { get; set; } = false;

            // 音声認識 追撃
            public string VoiceCommandTsuigeki { get; set; } = "追撃して";

            // 音声認識 追撃 信頼度
            public int VoiceCommandConfidenceTsuigeki { get; set; } = 50;

            // 音声認識 追撃ナンピン 使用
            public bool IsVoiceCommandTsuigekiNanpin { get; set; } = false;

            // 音声認識 追撃ナンピン
            public string VoiceCommandTsuigekiNanpin { get; set; } = "追撃ナンピンして";

            // 音声認識 追撃ナンピン 信頼度
            public int VoiceCommandConfidenceTsuigekiNanpin { get; set; } = 50;

            // 音声認識 両建 使用
            public bool IsVoiceCommandStraddling { get; set; } = false;

            // 音声認識 両建
            public string VoiceCommandStraddling { get; set; } = "両建して";

            // 音声認識 両建 信頼度
            public int VoiceCommandConfidenceStraddling { get; set; } = 50;

            // 音声認識 倍プッシュ 使用
            public bool IsVoiceCommandDoubleUp { get; set; } = false;

            // 音声認識 倍プッシュ
            public string VoiceCommandDoubleUp { get; set; } = "倍プッシュして";

            // 音声認識 倍プッシュ 信頼度
            public int VoiceCommandConfidenceDoubleUp { get; set; } = 50;

            // 音声認識 全通貨決済 使用
            public bool IsVoiceCommandAllClose { get; set; } = false;

            // 音声認識 全通貨決済
            public string VoiceCommandAllClose { get; set; } = "全通貨決済して";

            // 音声認識 全通貨決済 信頼度
            public int VoiceCommandConfidenceAllClose { get; set; } = 50;

            // 音声認識 超速全通貨決済 使用
            public bool IsVoiceCommandQuickAllClose { get; set; } = false;

            // 音声認識 超速全通貨決済
            public string VoiceCommandQuickAllClose { get; set; } = "高速全通貨決済して";

            // 音声認識 超速全通貨決済 信頼度
            public int VoiceCommandConfidenceQuickAllClose { get; set; } = 50;

            // 音声認識 超速決済 使用
            public bool IsVoiceCommandQuickClose { get; set; } = false;

            // 音声認識 超速決済
            public string VoiceCommandQuickClose { get; set; } = "高速決済して";

            // 音声認識 超速決済 信頼度
            public int VoiceCommandConfidenceQuickClose { get; set; } = 50;

            // 音声認識 両建決済 使用
            public bool IsVoiceCommandStraddlingClose { get; set; } = false;

            // 音声認識 両建決済
            public string VoiceCommandStraddlingClose { get; set; } = "両建決済して";

            // 音声認識 両建決済 信頼度
            public int VoiceCommandConfidenceStraddlingClose { get; set; } = 50;

            // 音声認識 売ポジ決済 使用
            public bool IsVoiceCommandBidCloseAll { get; set; } = false;

            // 音声認識 売ポジ決済
            public string VoiceCommandBidCloseAll { get; set; } = "売りポジ決済して";

            // 音声認識 売ポジ決済 信頼度
            public int VoiceCommandConfidenceBidCloseAll { get; set; } = 50;

            // 音声認識 買ポジ決済 使用
            public bool IsVoiceCommandAskCloseAll { get; set; } = false;

            // 音声認識 買ポジ決済
            public string VoiceCommandAskCloseAll { get; set; } = "買いポジ決済して";

            // 音声認識 買ポジ決済 信頼度
            public int VoiceCommandConfidenceAskCloseAll { get; set; } = 50;

            // 音声認識 超速ドテン 使用
            public bool IsVoiceCommandQuickDoten { get; set; } = false;

            // 音声認識 超速ドテン
            public string VoiceCommandQuickDoten { get; set; } = "高速ドテンして";

            // 音声認識 超速ドテン 信頼度
            public int VoiceCommandConfidenceQuickDoten { get; set; } = 50;

            // 音声認識 利確 使用
            public bool IsVoiceCommandRikaku { get; set; } = false;

            // 音声認識 利確
            public string VoiceCommandRikaku { get; set; } = "利確して";

            // 音声認識 利確 信頼度
            public int VoiceCommandConfidenceRikaku { get; set; } = 50;

            // 音声認識 損切 使用
            public bool IsVoiceCommandSongiri { get; set; } = false;

            // 音声認識 損切
            public string VoiceCommandSongiri { get; set; } = "損切って";

            // 音声認識 損切 信頼度
            public int VoiceCommandConfidenceSongiri { get; set; } = 50;

            // 音声認識 売値通知 使用
            public bool IsVoiceCommandBidRate { get; set; } = true;

            // 音声認識 売値通知
            public string VoiceCommandBidRate { get; set; } = "売値教えて";

            // 音声認識 売値通知 信頼度
            public int VoiceCommandConfidenceBidRate { get; set; } = 50;

            // 音声認識 買値通知 使用
            public bool IsVoiceCommandAskRate { get; set; } = true;

            // 音声認識 買値通知
            public string VoiceCommandAskRate { get; set; } = "買値教えて";

            // 音声認識 買値通知 信頼度
            public int VoiceCommandConfidenceAskRate { get; set; } = 50;

            // 音声認識 通貨通知 使用
            public bool IsVoiceCommandPair { get; set; } = true;

            // 音声認識 通貨通知
            public string VoiceCommandPair { get; set; } = "通貨教えて";

            // 音声認識 通貨通知 信頼度
            public int VoiceCommandConfidencePair { get; set; } = 50;

            // 音声認識 ロット通知 使用
            public bool IsVoiceCommandLot { get; set; } = true;

            // 音声認識 ロット通知
            public string VoiceCommandLot { get; set; } = "ロット教えて";

            // 音声認識 ロット通知 信頼度
            public int VoiceCommandConfidenceLot { get; set; } = 50;

            // 音声認識 損益通知 使用
            public bool IsVoiceCommandProfit { get; set; } = true;

            // 音声認識 損益通知
            public string VoiceCommandProfit { get; set; } = "損益教えて";

            // 音声認識 損益通知 信頼度
            public int VoiceCommandConfidenceProfit { get; set; } = 50;

            // 音声認識 建玉評価損益通知 使用
            public bool IsVoiceCommandAccountProfit { get; set; } = true;

            // 音声認識 建玉評価損益通知
            public string VoiceCommandAccountProfit { get; set; } = "建玉評価損益教えて";

            // 音声認識 建玉評価損益通知 信頼度
            public int VoiceCommandConfidenceAccountProfit { get; set; } = 50;

            // 音声認識 読み上げを開始 使用
            public bool IsVoiceCommandRateReaderStart { get; set; } = false;

            // 音声認識 読み上げを開始
            public string VoiceCommandRateReaderStart { get; set; } = "読み上げ始めて";

            // 音声認識 読み上げを開始 信頼度
            public int VoiceCommandConfidenceRateReaderStart { get; set; } = 50;

            // 音声認識 読み上げを終了 使用
            public bool IsVoiceCommandRateReaderEnd { get; set; } = false;

            // 音声認識 読み上げを終了
            public string VoiceCommandRateReaderEnd { get; set; } = "読み上げやめて";

            // 音声認識 読み上げを終了 信頼度
            public int VoiceCommandConfidenceRateReaderEnd { get; set; } = 50;

            // 音声認識 売値の読み上げ 使用
            public bool IsVoiceCommandRateReaderBid { get; set; } = false;

            // 音声認識 売値の読み上げ
            public string VoiceCommandRateReaderBid { get; set; } = "売値読み上げて";

            // 音声認識 売値の読み上げ 信頼度
            public int VoiceCommandConfidenceRateReaderBid { get; set; } = 50;

            // 音声認識 買値の読み上げ 使用
            public bool IsVoiceCommandRateReaderAsk { get; set; } = false;

            // 音声認識 買値の読み上げ
            public string VoiceCommandRateReaderAsk { get; set; } = "買値読み上げて";

            // 音声認識 買値の読み上げ 信頼度
            public int VoiceCommandConfidenceRateReaderAsk { get; set; } = 50;

            // 音声認識 損益の読み上げ 使用
            public bool IsVoiceCommandRateReaderProfit { get; set; } = false;

            // 音声認識 損益の読み上げ
            public string VoiceCommandRateReaderProfit { get; set; } = "損益読み上げて";

            // 音声認識 損益の読み上げ 信頼度
            public int VoiceCommandConfidenceRateReaderProfit { get; set; } = 50;

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair1 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair1 { get; set; } = "ドル円選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair1 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair1 { get; set; } = "USDJPY";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair2 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair2 { get; set; } = "ユロル選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair2 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair2 { get; set; } = "EURUSD";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair3 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair3 { get; set; } = "ユロ円選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair3 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair3 { get; set; } = "EURJPY";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair4 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair4 { get; set; } = "ポン円選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair4 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair4 { get; set; } = "GBPJPY";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair5 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair5 { get; set; } = "オジ円選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair5 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair5 { get; set; } = "AUDJPY";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair6 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair6 { get; set; } = "ポンドル選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair6 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair6 { get; set; } = "GBPUSD";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair7 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair7 { get; set; } = "オジドル選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair7 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair7 { get; set; } = "AUDUSD";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair8 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair8 { get; set; } = "全通貨選んで";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair8 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair8 { get; set; } = "ALL";

            // 音声認識 通貨選択 使用
            public bool IsVoiceCommandChangePair9 { get; set; } = true;

            // 音声認識 通貨選択
            public string VoiceCommandChangePair9 { get; set; } = "選択外して";

            // 音声認識 通貨選択 信頼度
            public int VoiceCommandConfidenceChangePair9 { get; set; } = 50;

            // 音声認識 通貨選択 対象
            public string VoiceCommandTargetChangePair9 { get; set; } = "";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot1 { get; set; } = true;

            // 音声認識 ロット設定
            public string VoiceCommandLot1 { get; set; } = "ロットクリアして";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot1 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot1 { get; set; } = "クリア";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot2 { get; set; } = true;

            // 音声認識 ロット設定
            public string VoiceCommandLot2 { get; set; } = "ロット増やして";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot2 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot2 { get; set; } = "+0.1";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot3 { get; set; } = true;

            // 音声認識 ロット設定
            public string VoiceCommandLot3 { get; set; } = "ロット減らして";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot3 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot3 { get; set; } = "-0.1";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot4 { get; set; } = false;

            // 音声認識 ロット設定
            public string VoiceCommandLot4 { get; set; } = "";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot4 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot4 { get; set; } = "";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot5 { get; set; } = false;

            // 音声認識 ロット設定
            public string VoiceCommandLot5 { get; set; } = "";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot5 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot5 { get; set; } = "";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot6 { get; set; } = false;

            // 音声認識 ロット設定
            public string VoiceCommandLot6 { get; set; } = "";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot6 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot6 { get; set; } = "";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot7 { get; set; } = false;

            // 音声認識 ロット設定
            public string VoiceCommandLot7 { get; set; } = "";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot7 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot7 { get; set; } = "";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot8 { get; set; } = false;

            // 音声認識 ロット設定
            public string VoiceCommandLot8 { get; set; } = "";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot8 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot8 { get; set; } = "";

            // 音声認識 ロット設定 使用
            public bool IsVoiceCommandLot9 { get; set; } = false;

            // 音声認識 ロット設定
            public string VoiceCommandLot9 { get; set; } = "";

            // 音声認識 ロット設定 信頼度
            public int VoiceCommandConfidenceLot9 { get; set; } = 50;

            // 音声認識 ロット設定 数値
            public string VoiceCommandTargetLot9 { get; set; } = "";

            // 音声認識 カスタムトーク
            private List<VoiceCommandTalkItem> _voiceCommandTalkList = null;
            /// <summary>
            /// ReviseInternal guarantees at least one entry: a null or empty list becomes a new
            /// list holding one default-constructed VoiceCommandTalkItem. The entries are written
            /// as Item elements.
            /// </summary>
            [XmlArrayItem("Item")]
            public List<VoiceCommandTalkItem> VoiceCommandTalkList
            {
                get
                {
                    return _voiceCommandTalkList;
                }

                set
                {
                    _voiceCommandTalkList = value;
                }
            }

            // 音声認識 イメージ
            private bool _isVoiceCommandImage = false;
            /// <summary>
            /// IsVoiceCommandImage, VoiceCommandImagePath and VoiceCommandImageOpacity form another
            /// flag, path and value trio; the path starts as string.Empty and the opacity at 1.0.
            /// </summary>
            public bool IsVoiceCommandImage
            {
                get
                {
                    return _isVoiceCommandImage;
                }

                set
                {
                    _isVoiceCommandImage = value;
                }
            }

            // 音声認識 イメージ
            private string _voiceCommandImagePath = string.Empty;
            public string VoiceCommandImagePath
            {
                get
                {
                    return _voiceCommandImagePath;
                }

                set
                {
                    _voiceCommandImagePath = value;
                }
            }

            // 音声認識 イメージ 不透明度
            private double _voiceCommandImageOpacity = 1.0;
            /// <summary>
            /// Default 1.0, against 0.5 for BackgroundImageOpacity. Both are doubles with no
            /// clamping, so values outside 0 to 1 are stored unchanged.
            /// </summary>
            public double VoiceCommandImageOpacity
            {
                get
                {
                    return _voiceCommandImageOpacity;
                }

                set
                {
                    _voiceCommandImageOpacity = value;
                }
            }

            // ロック中でも音声認識を起動する
            private bool _isVoiceCommandIgnoreLock = false;
            public bool IsVoiceCommandIgnoreLock
            {
                get
                {
                    return _isVoiceCommandIgnoreLock;
                }

                set
                {
                    _isVoiceCommandIgnoreLock = value;
                }
            }

            // 板読み上げ 使用
            private bool _isRateReader = false;
            /// <summary>
            /// IsRateReader, RateReaderSeconds and RateReaderType default to off, 10 seconds and
            /// Ask. The voice commands for starting and stopping reading are separate properties,
            /// and this class does not link them to these fields.
            /// </summary>
            public bool IsRateReader
            {
                get
                {
                    return _isRateReader;
                }

                set
                {
                    _isRateReader = value;
                }
            }

            // 板読み上げ 間隔秒
            private int _rateReaderSeconds = 10;
            /// <summary>
            /// An int in seconds per its comment, with no bound, so 0 or a negative value from the
            /// file is kept.
            /// </summary>
            public int RateReaderSeconds
            {
                get
                {
                    return _rateReaderSeconds;
                }

                set
                {
                    _rateReaderSeconds = value;
                }
            }

            // 板読み上げ 種類
            private RateReaderType _rateReaderType = RateReaderType.Ask;
            public RateReaderType RateReaderType
            {
                get
                {
                    return _rateReaderType;
                }

                set
                {
                    _rateReaderType = value;
                }
            }

            // 読み上げ先
            public ReaderOutputType ReaderOutputType { get; set; } = ReaderOutputType.BouyomiChan;

            // 背景イメージ 使用
            private bool _isBackgroundImage = false;
            public bool IsBackgroundImage
            {
                get
                {
                    return _isBackgroundImage;
                }

                set
                {
                    _isBackgroundImage = value;
                }
            }

            // 背景イメージ パス
            private string _backgroundImagePath = string.Empty;
            public string BackgroundImagePath
            {
                get
                {
                    return _backgroundImagePath;
                }

                set
                {
                    _backgroundImagePath = value;
                }
            }

            // 背景イメージ 不透明度
            private double _backgroundImageOpacity = 0.5;
            /// <summary>
            /// Half opacity by default, against 1.0 for the voice image and for all five event
            /// images.
            /// </summary>
            public double BackgroundImageOpacity
            {
                get
                {
                    return _backgroundImageOpacity;
                }

                set
                {
                    _backgroundImageOpacity = value;
                }
            }

            // おまかせ設定
            private bool _isOmakase = false;
            /// <summary>
            /// ReviseInternal treats a true value as a request for SecondButton Omakase and clears
            /// both this flag and VisibleDotenButton, so this reads false after any ReviseInternal
            /// run. The Omakase score properties below are unaffected.
            /// </summary>
            public bool IsOmakase
            {
                get
                {
                    return _isOmakase;
                }

                set
                {
                    _isOmakase = value;
                }
            }

            // ターミナルメッセージ
            private bool _isTerminalMessage = true;
            public bool IsTerminalMessage
            {
                get
                {
                    return _isTerminalMessage;
                }

                set
                {
                    _isTerminalMessage = value;
                }
            }

            // 背景イメージ変更秒
            private int _backgroundImageChangeSeconds = 60;
            /// <summary>
            /// Default 60 seconds, one minute. Stored independently of IsBackgroundImage and
            /// BackgroundImagePath.
            /// </summary>
            public int BackgroundImageChangeSeconds
            {
                get
                {
                    return _backgroundImageChangeSeconds;
                }

                set
                {
                    _backgroundImageChangeSeconds = value;
                }
            }

            // おまかせ0の様子見得点
            public int Omakase0YousumiScore { get; set; } = 0;

            // おまかせ0の買得点
            public int Omakase0LongScore { get; set; } = 50;

            // おまかせ0の売得点
            public int Omakase0ShortScore { get; set; } = 50;

            // おまかせ1の様子見得点
            public int Omakase1YousumiScore { get; set; } = 0;

            // おまかせ1の買得点
            public int Omakase1LongScore { get; set; } = 0;

            // おまかせ1の売得点
            public int Omakase1ShortScore { get; set; } = 0;

            // おまかせ1のナンピン得点
            public int Omakase1NanpinScore { get; set; } = 50;

            // おまかせ1のポジション決済得点
            public int Omakase1CloseScore { get; set; } = 0;

            // おまかせ1の全決済得点
            public int Omakase1CloseAllScore { get; set; } = 50;

            // おまかせ1のドテン得点
            public int Omakase1DotenScore { get; set; } = 0;

            // おまかせ2の様子見得点
            public int Omakase2YousumiScore { get; set; } = 0;

            // おまかせ2の買得点
            public int Omakase2LongScore { get; set; } = 50;

            // おまかせ2の売得点
            public int Omakase2ShortScore { get; set; } = 50;

            // おまかせ2の買ポジション決済得点
            public int Omakase2LongCloseAllScore { get; set; } = 50;

            // おまかせ2の売ポジション決済得点
            public int Omakase2ShortCloseAllScore { get; set; } = 50;

            // おまかせ2の全決済得点
            public int Omakase2CloseAllScore { get; set; } = 50;

            // おまかせ3の様子見得点
            public int Omakase3YousumiScore { get; set; } = 0;

            // おまかせ3の買得点
            public int Omakase3LongScore { get; set; } = 0;

            // おまかせ3の売得点
            public int Omakase3ShortScore { get; set; } = 0;

            // おまかせ3のナンピン得点
            public int Omakase3NanpinScore { get; set; } = 50;

            // おまかせ3のリバースモード得点
            public int Omakase3ReverseScore { get; set; } = 0;

            // おまかせ3の全決済得点
            public int Omakase3CloseAllScore { get; set; } = 50;

            // おまかせ3のドテン得点
            public int Omakase3DotenScore { get; set; } = 0;

            // おまかせ4の様子見得点
            public int Omakase4YousumiScore { get; set; } = 0;

            // おまかせ4の買得点
            public int Omakase4LongScore { get; set; } = 50;

            // おまかせ4の売得点
            public int Omakase4ShortScore { get; set; } = 50;

            // おまかせ4の買ポジション決済得点
            public int Omakase4LongCloseAllScore { get; set; } = 50;

            // おまかせ4の売ポジション決済得点
            public int Omakase4ShortCloseAllScore { get; set; } = 50;

            // おまかせ4の全決済得点
            public int Omakase4CloseAllScore { get; set; } = 50;

            // おまかせでロット数0を対象に含める
            public bool IsOmakaseLotZero { get; set; } = true;

            // リバースモードを隠す
            public bool IsHiddenReverseMode { get; set; } = false;

            // 通貨指定を行える
            public bool EnabledSelectPair { get; set; } = true;

            // 売買決済を行える
            public bool EnabledSelectBidAsk { get; set; } = true;

            // 決済を行える
            public bool EnabledSelectCloseAll { get; set; } = true;

            // ドテンを行える
            public bool EnabledSelectDoten { get; set; } = true;

            // 両建を行える
            public bool EnabledSelectStraddling { get; set; } = true;

            // 注文時に画像を表示
            public bool IsOrderImage { get; set; } = false;

            // ターミナル注文成功時に画像を表示
            public bool IsTerminalOrderImage { get; set; } = false;

            // 注文成功時に画像を表示
            public bool IsSuccessImage { get; set; } = false;

            // 注文成功時画像パス
            public string SuccessImagePath { get; set; } = "";

            // 注文成功時イメージ不透明度
            public double SuccessImageOpacity { get; set; } = 1.0;

            // 注文成功時画像再生秒数
            public int SuccessImageSeconds { get; set; } = 5;

            // 注文失敗時に画像を表示
            public bool IsFailureImage { get; set; } = false;

            // 注文失敗時画像パス
            public string FailureImagePath { get; set; } = "";

            // 注文失敗時イメージ不透明度
            public double FailureImageOpacity { get; set; } = 1.0;

            // 注文失敗時画像再生秒数
            public int FailureImageSeconds { get; set; } = 5;

            // プラス時に画像を表示
            public bool IsPlusImage { get; set; } = false;

            // プラス時画像パス
            public string PlusImagePath { get; set; } = "";

            // プラス時イメージ不透明度
            public double PlusImageOpacity { get; set; } = 1.0;

            // プラス時画像再生秒数
            public int PlusImageSeconds { get; set; } = 5;

            // マイナス時に画像を表示
            public bool IsMinusImage { get; set; } = false;

            // マイナス時画像パス
            public string MinusImagePath { get; set; } = "";

            // マイナス時イメージ不透明度
            public double MinusImageOpacity { get; set; } = 1.0;

            // マイナス時画像再生秒数
            public int MinusImageSeconds { get; set; } = 5;

            // プラスマイナスゼロ時に画像を表示
            public bool IsZeroImage { get; set; } = false;

            // プラスマイナスゼロ時画像パス
            public string ZeroImagePath { get; set; } = "";

            // プラスマイナスゼロ時イメージ不透明度
            public double ZeroImageOpacity { get; set; } = 1.0;

            // プラスマイナスゼロ時画像再生秒数
            public int ZeroImageSeconds { get; set; } = 5;

            // 様子見時に画像を表示
            public bool IsYousumiImage { get; set; } = false;

            // 様子見時画像パス
            public string YousumiImagePath { get; set; } = "";

            // 様子見時イメージ不透明度
            public double YousumiImageOpacity { get; set; } = 1.0;

            // 様子見時画像再生秒数
            public int YousumiImageSeconds { get; set; } = 5;

            // 拡張項目 最大化ボタンを表示
            public bool EnabledMaximizeButton { get; set; } = false;

            // 拡張項目 コマンドを有効
            public bool EnabledCommand { get; set; } = false;

            // 拡張項目 ファイルコマンドを有効
            public bool EnabledFileCommand { get; set; } = false;

            // 拡張項目 ファイルコマンドのパス
            public string FileCommandPath { get; set; } = @"{StartupPath}\Commands\Command.txt";

            // 拡張項目 クイック決済を有効
            public bool EnabledQuickClose { get; set; } = true;

            // ターミナルを起動時に変更
            public bool IsTerminalChange { get; set; } = false;

            // データ再取得時にサウンドオブジェクトを再度取得
            public bool IsSoundObjectRenew { get; set; } = true;

            // タスク名
            public string TaskName { get; set; } = "";

            // ポジションパネルを左に表示する
            public bool IsPositionViewLeft { get; set; } = false;

            // ボタン順
            public OrderButtonType FirstButton { get; set; } = OrderButtonType.CloseAll;
            /// <summary>
            /// Default Nothing. ReviseInternal sets it to Omakase or Doten when IsOmakase or
            /// VisibleDotenButton is true, overwriting whatever was stored.
            /// </summary>
            public OrderButtonType SecondButton { get; set; } = OrderButtonType.Nothing;
            /// <summary>
            /// Default Nothing; ReviseInternal sets it to BidCloseAll when VisibleBidAndAskCloseAll
            /// is true.
            /// </summary>
            public OrderButtonType LeftButton { get; set; } = OrderButtonType.Nothing;
            /// <summary>
            /// Default Nothing; ReviseInternal sets it to AskCloseAll in the same step as
            /// LeftButton, so there the two always change together.
            /// </summary>
            public OrderButtonType RightButton { get; set; } = OrderButtonType.Nothing;

            // ドテン・全決済ボタンで両建決済を行う
            public bool EnabledStraddlingClose { get; set; } = false;

            // オプションウィンドウ位置を保存
            public bool IsOptionWindowPosition { get; set; } = false;

            // 音声認識 起動案内
            public bool IsVoiceCommandInitializeMessage { get; set; } = true;

            // 追撃ナンピンを追撃ナンピンの有利不利自動判定しない
            public bool IsTsuigekiNanpinDoNotJudge { get; set; } = false;

            // 建て単価未定ポジションを隠す
            public bool IsEntryPositionHidden { get; set; } = true;

            // レート値の大小表記を大なり小なり表記に変更
            public bool IsRateEqualityLarge { get; set; } = true;

            // EAバージョンチェック
            public bool IsEAVersionCheck { get; set; } = true;

            // 損益ボタンのアプリ起動時にリセットする
            public bool IsProfitCloseResetApplicationStart { get; set; } = false;

            // 損益ボタンのターミナル変更時にリセットする
            public bool IsProfitCloseResetTerminalChange { get; set; } = false;

            // 損益ボタンの通貨変更時にリセットする
            public bool IsProfitCloseResetPairChange { get; set; } = false;

            // 損益ボタンの決済時にリセットする
            public bool IsProfitCloseResetCloseAll { get; set; } = false;

            // 全データをコピーして、原本データを変更してもこちらのデータに影響を及ぼさないようにコピーを作成する
            private static void CopyData(Configuration src, Configuration dest)
            {
                // プロパティ・フィールドにコピー
                dest.Slippage = src.Slippage;
                // Every setting is copied by plain property assignment. Value types copy their
                // value, and strings are immutable, so a later assignment on src gives src a new
                // string and leaves dest untouched. A property added to the class is carried by
                // Clone and CopyToThis only if a line for it is added here.
                dest.LimitPips = src.LimitPips;
                dest.StopPips = src.StopPips;
                dest.SpinLot = src.SpinLot;
                dest.IsSound = src.IsSound;
                // TerminalPath and TerminalFilesPath are copied here even though XmlIgnore keeps
                // them out of files, so an in-memory value does reach a clone.
                dest.TerminalPath = src.TerminalPath;
                dest.TerminalFilesPath = src.TerminalFilesPath;
                dest.TerminalCommonFilesPath = src.TerminalCommonFilesPath;
                dest.IsWindowInfo = src.IsWindowInfo;
                dest.IsFifo = src.IsFifo;
                dest.IsStreaming = src.IsStreaming;
                dest.Theme = src.Theme;
                dest.IntervalMillisecond = src.IntervalMillisecond;
                dest.RateIntervalMillisecond = src.RateIntervalMillisecond;
                dest.TimeoutSecond = src.TimeoutSecond;
                dest.SoundVolume = src.SoundVolume;
                dest.IsSuccessSound = src.IsSuccessSound;
                dest.SuccessSoundPath = src.SuccessSoundPath;
                dest.SuccessSoundVolume = src.SuccessSoundVolume;
                dest.IsFailureSound = src.IsFailureSound;
                dest.FailureSoundPath = src.FailureSoundPath;
                dest.FailureSoundVolume = src.FailureSoundVolume;
                dest.IsAlertSound = src.IsAlertSound;
                dest.AlertSoundPath = src.AlertSoundPath;
                dest.AlertSoundVolume = src.AlertSoundVolume;
                dest.IsResponseSound = src.IsResponseSound;
                dest.ResponseSoundPath = src.ResponseSoundPath;
                dest.ResponseSoundVolume = src.ResponseSoundVolume;
                dest.IsInvalidSound = src.IsInvalidSound;
                dest.InvalidSoundPath = src.InvalidSoundPath;
                dest.InvalidSoundVolume = src.InvalidSoundVolume;
                dest.IsPlusSound = src.IsPlusSound;
                dest.PlusSoundPath = src.PlusSoundPath;
                dest.PlusSoundVolume = src.PlusSoundVolume;
                dest.IsMinusSound = src.IsMinusSound;
                dest.MinusSoundPath = src.MinusSoundPath;
                dest.MinusSoundVolume = src.MinusSoundVolume;
                dest.IsZeroSound = src.IsZeroSound;
                dest.ZeroSoundPath = src.ZeroSoundPath;
                dest.ZeroSoundVolume = src.ZeroSoundVolume;
                dest.IsYousumiSound = src.IsYousumiSound;
                dest.YousumiSoundPath = src.YousumiSoundPath;
                dest.YousumiSoundVolume = src.YousumiSoundVolume;
                dest.IsSelectSound = src.IsSelectSound;
                dest.SelectSoundPath = src.SelectSoundPath;
                dest.SelectSoundVolume = src.SelectSoundVolume;
                dest.IsSuccessTerminalSound = src.IsSuccessTerminalSound;
                dest.SuccessTerminalSoundPath = src.SuccessTerminalSoundPath;
                dest.SuccessTerminalSoundVolume = src.SuccessTerminalSoundVolume;
                dest.IsPlusTerminalSound = src.IsPlusTerminalSound;
                dest.PlusTerminalSoundPath = src.PlusTerminalSoundPath;
                dest.PlusTerminalSoundVolume = src.PlusTerminalSoundVolume;
                dest.IsMinusTerminalSound = src.IsMinusTerminalSound;
                dest.MinusTerminalSoundPath = src.MinusTerminalSoundPath;
                dest.MinusTerminalSoundVolume = src.MinusTerminalSoundVolume;
                dest.IsZeroTerminalSound = src.IsZeroTerminalSound;
                dest.ZeroTerminalSoundPath = src.ZeroTerminalSoundPath;
                dest.ZeroTerminalSoundVolume = src.ZeroTerminalSoundVolume;
                dest.VisibleTerminalID = src.VisibleTerminalID;
                dest.IsWindowResize = src.IsWindowResize;
                dest.IsOrderDialog = src.IsOrderDialog;
                dest.ResetPairWhenTerminalChange = src.ResetPairWhenTerminalChange;
                dest.VisibleBidAndAskCloseAll = src.VisibleBidAndAskCloseAll;
                dest.IsSuccessDialog = src.IsSuccessDialog;
                dest.IsFailureDialog = src.IsFailureDialog;
                dest.EnabledExtension = src.EnabledExtension;
                dest.IncludeSwapInProfit = src.IncludeSwapInProfit;
                dest.IncludeCommissionInProfit = src.IncludeCommissionInProfit;
                dest.AllowWheelLotChange = src.AllowWheelLotChange;
                dest.WheelLot = src.WheelLot;
                dest.IsStraddling = src.IsStraddling;
                dest.IsLimit = src.IsLimit;
                dest.IsStop = src.IsStop;
                dest.VisibleStraddling = src.VisibleStraddling;
                dest.VisibleLimit = src.VisibleLimit;
                dest.VisibleStop = src.VisibleStop;
                dest.VisiblePairPanel1 = src.VisiblePairPanel1;
                dest.VisiblePairPanel2 = src.VisiblePairPanel2;
                dest.VisibleLotPanel = src.VisibleLotPanel;
                // Copying IsWindowPosition also carries IsHistoryWindowPosition, which shares its
                // field, so there is no separate line for it.
                dest.IsWindowPosition = src.IsWindowPosition;
                dest.EnabledPositionView = src.EnabledPositionView;
                dest.PositionViewAddingWidth = src.PositionViewAddingWidth;
                dest.IsPositionViewColumn = src.IsPositionViewColumn;
                dest.IsWindowMaximumFit = src.IsWindowMaximumFit;
                dest.RateChangeArrowMode = src.RateChangeArrowMode;
                dest.RateChangeFlashingMode = src.RateChangeFlashingMode;
                dest.ShowArrowMilliseconds = src.ShowArrowMilliseconds;
                dest.ShowFlashingMilliseconds = src.ShowFlashingMilliseconds;
                // AllowOrderWhenSameVersion is another XmlIgnore property that still travels
                // through this copy.
                dest.AllowOrderWhenSameVersion = src.AllowOrderWhenSameVersion;
                dest.UseTerminalPair = src.UseTerminalPair;
                dest.DisablePairChange = src.DisablePairChange;
                dest.VisibleTrailingStopPanel = src.VisibleTrailingStopPanel;
                dest.VisibleTrailingLimitPanel = src.VisibleTrailingLimitPanel;
                dest.IsTrailingStop = src.IsTrailingStop;
                dest.IsTrailingLimit = src.IsTrailingLimit;
                dest.TrailingStopPips = src.TrailingStopPips;
                dest.TrailingLimitPips = src.TrailingLimitPips;
                dest.EnabledAllPair = src.EnabledAllPair;
                dest.StraddlingSignage = src.StraddlingSignage;
                dest.SpreadSignage = src.SpreadSignage;
                dest.LimitSignage = src.LimitSignage;
                dest.StopSignage = src.StopSignage;
                dest.TrailingLimitSignage = src.TrailingLimitSignage;
                dest.TrailingStopSignage = src.TrailingStopSignage;
                dest.EnabledShortcut = src.EnabledShortcut;
                dest.EnabledShortcutOpen = src.EnabledShortcutOpen;
                dest.EnabledShortcutLot = src.EnabledShortcutLot;
                dest.EnabledShortcutClose = src.EnabledShortcutClose;
                dest.NumberSeparator = src.NumberSeparator;
                dest.ShowPlusMode = src.ShowPlusMode;
                dest.BidSignage = src.BidSignage;
                dest.AskSignage = src.AskSignage;
                dest.BidPositionSignage = src.BidPositionSignage;
                dest.AskPositionSignage = src.AskPositionSignage;
                dest.HiddenSignage = src.HiddenSignage;
                dest.VisibleCloseButton = src.VisibleCloseButton;
                dest.VisiblePositionLot = src.VisiblePositionLot;
                dest.VisiblePositionRate = src.VisiblePositionRate;
                dest.VisiblePositionPips = src.VisiblePositionPips;
                dest.VisiblePositionProfit = src.VisiblePositionProfit;
                dest.VisibleProfitAndLoss = src.VisibleProfitAndLoss;
                dest.IsHistoryViewColumn = src.IsHistoryViewColumn;
                dest.HistoryViewMaxRowCount = src.HistoryViewMaxRowCount;
                dest.RateShowType = src.RateShowType;
                // DevMode is copied like any bool; its DefaultValue attribute only affects XML
                // output.
                dest.DevMode = src.DevMode;
                dest.CloseButtonLargeSize = src.CloseButtonLargeSize;
                dest.IsNettingModeLimitStopCancel = src.IsNettingModeLimitStopCancel;
                dest.IsDisplayOutOfRangeCheck = src.IsDisplayOutOfRangeCheck;
                dest.PositionViewStyle = src.PositionViewStyle;
                dest.IsLotResetApplicationStart = src.IsLotResetApplicationStart;
                dest.IsLotResetTerminalChange = src.IsLotResetTerminalChange;
                dest.IsLotResetPairChange = src.IsLotResetPairChange;
                dest.IsLotResetCloseAll = src.IsLotResetCloseAll;
                dest.VisibleSpread = src.VisibleSpread;
                dest.VisibleCloseConfirm = src.VisibleCloseConfirm;
                dest.ReverseMode = src.ReverseMode;
                dest.IsCloseLock = src.IsCloseLock;
                dest.ShowTitleReverseMode = src.ShowTitleReverseMode;
                dest.RealtimeSort = src.RealtimeSort;
                dest.PositionViewHeaderLong = src.PositionViewHeaderLong;
                dest.VisibleDotenButton = src.VisibleDotenButton;
                dest.VisibleDotenConfirm = src.VisibleDotenConfirm;
                dest.IsVoiceCommand = src.IsVoiceCommand;
                dest.VoiceCommandCallSeconds = src.VoiceCommandCallSeconds;
                dest.IsVoiceCommandCallEnd = src.IsVoiceCommandCallEnd;
                dest.IsVoiceCommandCall = src.IsVoiceCommandCall;
                dest.VoiceCommandCall = src.VoiceCommandCall;
                dest.VoiceCommandConfidenceCall = src.VoiceCommandConfidenceCall;
                dest.IsVoiceCommandInvalid = src.IsVoiceCommandInvalid;
                dest.VoiceCommandInvalid = src.VoiceCommandInvalid;
                dest.VoiceCommandConfidenceInvalid = src.VoiceCommandConfidenceInvalid;
                dest.IsVoiceCommandContinuous = src.IsVoiceCommandContinuous;
                dest.VoiceCommandContinuous = src.VoiceCommandContinuous;
                dest.VoiceCommandConfidenceContinuous = src.VoiceCommandConfidenceContinuous;
                dest.IsVoiceCommandBid = src.IsVoiceCommandBid;
                dest.VoiceCommandBid = src.VoiceCommandBid;
                dest.VoiceCommandConfidenceBid = src.VoiceCommandConfidenceBid;
                dest.IsVoiceCommandAsk = src.IsVoiceCommandAsk;
                dest.VoiceCommandAsk = src.VoiceCommandAsk;
                dest.VoiceCommandConfidenceAsk = src.VoiceCommandConfidenceAsk;
                dest.IsVoiceCommandCloseAll = src.IsVoiceCommandCloseAll;
                dest.VoiceCommandCloseAll = src.VoiceCommandCloseAll;
                dest.VoiceCommandConfidenceCloseAll = src.VoiceCommandConfidenceCloseAll;
                dest.IsVoiceCommandDoten = src.IsVoiceCommandDoten;
                dest.VoiceCommandDoten = src.VoiceCommandDoten;
                dest.VoiceCommandConfidenceDoten = src.VoiceCommandConfidenceDoten;
                dest.IsVoiceCommandOmakase = src.IsVoiceCommandOmakase;
                dest.VoiceCommandOmakase = src.VoiceCommandOmakase;
                dest.VoiceCommandConfidenceOmakase = src.VoiceCommandConfidenceOmakase;
                dest.IsVoiceCommandPosition = src.IsVoiceCommandPosition;
                dest.VoiceCommandPosition = src.VoiceCommandPosition;
                dest.VoiceCommandConfidencePosition = src.VoiceCommandConfidencePosition;
                dest.IsVoiceCommandBalanceAndCredit = src.IsVoiceCommandBalanceAndCredit;
                dest.VoiceCommandBalanceAndCredit = src.VoiceCommandBalanceAndCredit;
                dest.VoiceCommandConfidenceBalanceAndCredit = src.VoiceCommandConfidenceBalanceAndCredit;
                dest.IsVoiceCommandNanpin = src.IsVoiceCommandNanpin;
                dest.VoiceCommandNanpin = src.VoiceCommandNanpin;
                dest.VoiceCommandConfidenceNanpin = src.VoiceCommandConfidenceNanpin;
                dest.IsVoiceCommandTsuigeki = src.IsVoiceCommandTsuigeki;
                dest.VoiceCommandTsuigeki = src.VoiceCommandTsuigeki;
                dest.VoiceCommandConfidenceTsuigeki = src.VoiceCommandConfidenceTsuigeki;
                dest.IsVoiceCommandTsuigekiNanpin = src.IsVoiceCommandTsuigekiNanpin;
                dest.VoiceCommandTsuigekiNanpin = src.VoiceCommandTsuigekiNanpin;
                dest.VoiceCommandConfidenceTsuigekiNanpin = src.VoiceCommandConfidenceTsuigekiNanpin;
                dest.IsVoiceCommandStraddling = src.IsVoiceCommandStraddling;
                dest.VoiceCommandStraddling = src.VoiceCommandStraddling;
                dest.VoiceCommandConfidenceStraddling = src.VoiceCommandConfidenceStraddling;
                dest.IsVoiceCommandDoubleUp = src.IsVoiceCommandDoubleUp;
                dest.VoiceCommandDoubleUp = src.VoiceCommandDoubleUp;
                dest.VoiceCommandConfidenceDoubleUp = src.VoiceCommandConfidenceDoubleUp;
                dest.IsVoiceCommandAllClose = src.IsVoiceCommandAllClose;
                dest.VoiceCommandAllClose = src.VoiceCommandAllClose;
                dest.VoiceCommandConfidenceAllClose = src.VoiceCommandConfidenceAllClose;
                dest.IsVoiceCommandQuickAllClose = src.IsVoiceCommandQuickAllClose;
                dest.VoiceCommandQuickAllClose = src.VoiceCommandQuickAllClose;
                dest.VoiceCommandConfidenceQuickAllClose = src.VoiceCommandConfidenceQuickAllClose;
                dest.IsVoiceCommandQuickClose = src.IsVoiceCommandQuickClose;
                dest.VoiceCommandQuickClose = src.VoiceCommandQuickClose;
                dest.VoiceCommandConfidenceQuickClose = src.VoiceCommandConfidenceQuickClose;
                dest.IsVoiceCommandStraddlingClose = src.IsVoiceCommandStraddlingClose;
                dest.VoiceCommandStraddlingClose = src.VoiceCommandStraddlingClose;
                dest.VoiceCommandConfidenceStraddlingClose = src.VoiceCommandConfidenceStraddlingClose;
                dest.IsVoiceCommandBidCloseAll = src.IsVoiceCommandBidCloseAll;
                dest.VoiceCommandBidCloseAll = src.VoiceCommandBidCloseAll;
                dest.VoiceCommandConfidenceBidCloseAll = src.VoiceCommandConfidenceBidCloseAll;
                dest.IsVoiceCommandAskCloseAll = src.IsVoiceCommandAskCloseAll;
                dest.VoiceCommandAskCloseAll = src.VoiceCommandAskCloseAll;
                dest.VoiceCommandConfidenceAskCloseAll = src.VoiceCommandConfidenceAskCloseAll;
                dest.IsVoiceCommandQuickDoten = src.IsVoiceCommandQuickDoten;
                dest.VoiceCommandQuickDoten = src.VoiceCommandQuickDoten;
                dest.VoiceCommandConfidenceQuickDoten = src.VoiceCommandConfidenceQuickDoten;
                dest.IsVoiceCommandRikaku = src.IsVoiceCommandRikaku;
                dest.VoiceCommandRikaku = src.VoiceCommandRikaku;
                dest.VoiceCommandConfidenceRikaku = src.VoiceCommandConfidenceRikaku;
                dest.IsVoiceCommandSongiri = src.IsVoiceCommandSongiri;
                dest.VoiceCommandSongiri = src.VoiceCommandSongiri;
                dest.VoiceCommandConfidenceSongiri = src.VoiceCommandConfidenceSongiri;
                dest.IsVoiceCommandBidRate = src.IsVoiceCommandBidRate;
                dest.VoiceCommandBidRate = src.VoiceCommandBidRate;
                dest.VoiceCommandConfidenceBidRate = src.VoiceCommandConfidenceBidRate;
                dest.IsVoiceCommandAskRate = src.IsVoiceCommandAskRate;
                dest.VoiceCommandAskRate = src.VoiceCommandAskRate;
                dest.VoiceCommandConfidenceAskRate = src.VoiceCommandConfidenceAskRate;
                dest.IsVoiceCommandPair = src.IsVoiceCommandPair;
                dest.VoiceCommandPair = src.VoiceCommandPair;
                dest.VoiceCommandConfidencePair = src.VoiceCommandConfidencePair;
                dest.IsVoiceCommandLot = src.IsVoiceCommandLot;
                dest.VoiceCommandLot = src.VoiceCommandLot;
                dest.VoiceCommandConfidenceLot = src.VoiceCommandConfidenceLot;
                dest.IsVoiceCommandProfit = src.IsVoiceCommandProfit;
                dest.VoiceCommandProfit = src.VoiceCommandProfit;
                dest.VoiceCommandConfidenceProfit = src.VoiceCommandConfidenceProfit;
                dest.IsVoiceCommandAccountProfit = src.IsVoiceCommandAccountProfit;
                dest.VoiceCommandAccountProfit = src.VoiceCommandAccountProfit;
                dest.VoiceCommandConfidenceAccountProfit = src.VoiceCommandConfidenceAccountProfit;
                // The setters here only store values, so the order of these assignments does not
                // change the result; here each confidence line comes before its flag.
                dest.VoiceCommandConfidenceRateReaderStart = src.VoiceCommandConfidenceRateReaderStart;
                dest.IsVoiceCommandRateReaderStart = src.IsVoiceCommandRateReaderStart;
                dest.VoiceCommandRateReaderStart = src.VoiceCommandRateReaderStart;
                dest.VoiceCommandConfidenceRateReaderEnd = src.VoiceCommandConfidenceRateReaderEnd;
                dest.IsVoiceCommandRateReaderEnd = src.IsVoiceCommandRateReaderEnd;
                dest.VoiceCommandRateReaderEnd = src.VoiceCommandRateReaderEnd;
                dest.VoiceCommandConfidenceRateReaderAsk = src.VoiceCommandConfidenceRateReaderAsk;
                dest.IsVoiceCommandRateReaderAsk = src.IsVoiceCommandRateReaderAsk;
                dest.VoiceCommandRateReaderAsk = src.VoiceCommandRateReaderAsk;
                dest.VoiceCommandConfidenceRateReaderBid = src.VoiceCommandConfidenceRateReaderBid;
                dest.IsVoiceCommandRateReaderBid = src.IsVoiceCommandRateReaderBid;
                dest.VoiceCommandRateReaderBid = src.VoiceCommandRateReaderBid;
                dest.VoiceCommandConfidenceRateReaderProfit = src.VoiceCommandConfidenceRateReaderProfit;
                dest.IsVoiceCommandRateReaderProfit = src.IsVoiceCommandRateReaderProfit;
                dest.VoiceCommandRateReaderProfit = src.VoiceCommandRateReaderProfit;
                dest.IsVoiceCommandChangePair1 = src.IsVoiceCommandChangePair1;
                dest.VoiceCommandChangePair1 = src.VoiceCommandChangePair1;
                dest.VoiceCommandConfidenceChangePair1 = src.VoiceCommandConfidenceChangePair1;
                dest.VoiceCommandTargetChangePair1 = src.VoiceCommandTargetChangePair1;
                dest.IsVoiceCommandChangePair2 = src.IsVoiceCommandChangePair2;
                dest.VoiceCommandChangePair2 = src.VoiceCommandChangePair2;
                dest.VoiceCommandConfidenceChangePair2 = src.VoiceCommandConfidenceChangePair2;
                dest.VoiceCommandTargetChangePair2 = src.VoiceCommandTargetChangePair2;
                dest.IsVoiceCommandChangePair3 = src.IsVoiceCommandChangePair3;
                dest.VoiceCommandChangePair3 = src.VoiceCommandChangePair3;
                dest.VoiceCommandConfidenceChangePair3 = src.VoiceCommandConfidenceChangePair3;
                dest.VoiceCommandTargetChangePair3 = src.VoiceCommandTargetChangePair3;
                dest.IsVoiceCommandChangePair4 = src.IsVoiceCommandChangePair4;
                dest.VoiceCommandChangePair4 = src.VoiceCommandChangePair4;
                dest.VoiceCommandConfidenceChangePair4 = src.VoiceCommandConfidenceChangePair4;
                dest.VoiceCommandTargetChangePair4 = src.VoiceCommandTargetChangePair4;
                dest.IsVoiceCommandChangePair5 = src.IsVoiceCommandChangePair5;
                dest.VoiceCommandChangePair5 = src.VoiceCommandChangePair5;
                dest.VoiceCommandConfidenceChangePair5 = src.VoiceCommandConfidenceChangePair5;
                dest.VoiceCommandTargetChangePair5 = src.VoiceCommandTargetChangePair5;
                dest.IsVoiceCommandChangePair6 = src.IsVoiceCommandChangePair6;
                dest.VoiceCommandChangePair6 = src.VoiceCommandChangePair6;
                dest.VoiceCommandConfidenceChangePair6 = src.VoiceCommandConfidenceChangePair6;
                dest.VoiceCommandTargetChangePair6 = src.VoiceCommandTargetChangePair6;
                dest.IsVoiceCommandChangePair7 = src.IsVoiceCommandChangePair7;
                dest.VoiceCommandChangePair7 = src.VoiceCommandChangePair7;
                dest.VoiceCommandConfidenceChangePair7 = src.VoiceCommandConfidenceChangePair7;
                dest.VoiceCommandTargetChangePair7 = src.VoiceCommandTargetChangePair7;
                dest.IsVoiceCommandChangePair8 = src.IsVoiceCommandChangePair8;
                dest.VoiceCommandChangePair8 = src.VoiceCommandChangePair8;
                dest.VoiceCommandConfidenceChangePair8 = src.VoiceCommandConfidenceChangePair8;
                dest.VoiceCommandTargetChangePair8 = src.VoiceCommandTargetChangePair8;
                dest.IsVoiceCommandChangePair9 = src.IsVoiceCommandChangePair9;
                dest.VoiceCommandChangePair9 = src.VoiceCommandChangePair9;
                dest.VoiceCommandConfidenceChangePair9 = src.VoiceCommandConfidenceChangePair9;
                dest.VoiceCommandTargetChangePair9 = src.VoiceCommandTargetChangePair9;
                dest.IsVoiceCommandLot1 = src.IsVoiceCommandLot1;
                dest.VoiceCommandLot1 = src.VoiceCommandLot1;
                dest.VoiceCommandConfidenceLot1 = src.VoiceCommandConfidenceLot1;
                dest.VoiceCommandTargetLot1 = src.VoiceCommandTargetLot1;
                dest.IsVoiceCommandLot2 = src.IsVoiceCommandLot2;
                dest.VoiceCommandLot2 = src.VoiceCommandLot2;
                dest.VoiceCommandConfidenceLot2 = src.VoiceCommandConfidenceLot2;
                dest.VoiceCommandTargetLot2 = src.VoiceCommandTargetLot2;
                dest.IsVoiceCommandLot3 = src.IsVoiceCommandLot3;
                dest.VoiceCommandLot3 = src.VoiceCommandLot3;
                dest.VoiceCommandConfidenceLot3 = src.VoiceCommandConfidenceLot3;
                dest.VoiceCommandTargetLot3 = src.VoiceCommandTargetLot3;
                dest.IsVoiceCommandLot4 = src.IsVoiceCommandLot4;
                dest.VoiceCommandLot4 = src.VoiceCommandLot4;
                dest.VoiceCommandConfidenceLot4 = src.VoiceCommandConfidenceLot4;
                dest.VoiceCommandTargetLot4 = src.VoiceCommandTargetLot4;
                dest.IsVoiceCommandLot5 = src.IsVoiceCommandLot5;
                dest.VoiceCommandLot5 = src.VoiceCommandLot5;
                dest.VoiceCommandConfidenceLot5 = src.VoiceCommandConfidenceLot5;
                dest.VoiceCommandTargetLot5 = src.VoiceCommandTargetLot5;
                dest.IsVoiceCommandLot6 = src.IsVoiceCommandLot6;
                dest.VoiceCommandLot6 = src.VoiceCommandLot6;
                dest.VoiceCommandConfidenceLot6 = src.VoiceCommandConfidenceLot6;
                dest.VoiceCommandTargetLot6 = src.VoiceCommandTargetLot6;
                dest.IsVoiceCommandLot7 = src.IsVoiceCommandLot7;
                dest.VoiceCommandLot7 = src.VoiceCommandLot7;
                dest.VoiceCommandConfidenceLot7 = src.VoiceCommandConfidenceLot7;
                dest.VoiceCommandTargetLot7 = src.VoiceCommandTargetLot7;
                dest.IsVoiceCommandLot8 = src.IsVoiceCommandLot8;
                dest.VoiceCommandLot8 = src.VoiceCommandLot8;
                dest.VoiceCommandConfidenceLot8 = src.VoiceCommandConfidenceLot8;
                dest.VoiceCommandTargetLot8 = src.VoiceCommandTargetLot8;
                dest.IsVoiceCommandLot9 = src.IsVoiceCommandLot9;
                dest.VoiceCommandLot9 = src.VoiceCommandLot9;
                dest.VoiceCommandConfidenceLot9 = src.VoiceCommandConfidenceLot9;
                dest.VoiceCommandTargetLot9 = src.VoiceCommandTargetLot9;
                dest.IsVoiceCommandImage = src.IsVoiceCommandImage;
                dest.VoiceCommandImagePath = src.VoiceCommandImagePath;
                dest.VoiceCommandImageOpacity = src.VoiceCommandImageOpacity;
                dest.IsVoiceCommandIgnoreLock = src.IsVoiceCommandIgnoreLock;
                dest.IsRateReader = src.IsRateReader;
                dest.RateReaderSeconds = src.RateReaderSeconds;
                dest.RateReaderType = src.RateReaderType;
                dest.ReaderOutputType = src.ReaderOutputType;
                dest.IsBackgroundImage = src.IsBackgroundImage;
                dest.BackgroundImagePath = src.BackgroundImagePath;
                dest.BackgroundImageOpacity = src.BackgroundImageOpacity;
                dest.IsOmakase = src.IsOmakase;
                dest.IsTerminalMessage = src.IsTerminalMessage;
                dest.BackgroundImageChangeSeconds = src.BackgroundImageChangeSeconds;
                dest.Omakase0YousumiScore = src.Omakase0YousumiScore;
                dest.Omakase0LongScore = src.Omakase0LongScore;
                dest.Omakase0ShortScore = src.Omakase0ShortScore;
                dest.Omakase1YousumiScore = src.Omakase1YousumiScore;
                dest.Omakase1LongScore = src.Omakase1LongScore;
                dest.Omakase1ShortScore = src.Omakase1ShortScore;
                dest.Omakase1NanpinScore = src.Omakase1NanpinScore;
                dest.Omakase1CloseScore = src.Omakase1CloseScore;
                dest.Omakase1CloseAllScore = src.Omakase1CloseAllScore;
                dest.Omakase1DotenScore = src.Omakase1DotenScore;
                dest.Omakase2YousumiScore = src.Omakase2YousumiScore;
                dest.Omakase2LongScore = src.Omakase2LongScore;
                dest.Omakase2ShortScore = src.Omakase2ShortScore;
                dest.Omakase2LongCloseAllScore = src.Omakase2LongCloseAllScore;
                dest.Omakase2ShortCloseAllScore = src.Omakase2ShortCloseAllScore;
                dest.Omakase2CloseAllScore = src.Omakase2CloseAllScore;
                dest.Omakase3YousumiScore = src.Omakase3YousumiScore;
                dest.Omakase3LongScore = src.Omakase3LongScore;
                dest.Omakase3ShortScore = src.Omakase3ShortScore;
                dest.Omakase3NanpinScore = src.Omakase3NanpinScore;
                dest.Omakase3ReverseScore = src.Omakase3ReverseScore;
                dest.Omakase3CloseAllScore = src.Omakase3CloseAllScore;
                dest.Omakase3DotenScore = src.Omakase3DotenScore;
                dest.Omakase4YousumiScore = src.Omakase4YousumiScore;
                dest.Omakase4LongScore = src.Omakase4LongScore;
                dest.Omakase4ShortScore = src.Omakase4ShortScore;
                dest.Omakase4LongCloseAllScore = src.Omakase4LongCloseAllScore;
                dest.Omakase4ShortCloseAllScore = src.Omakase4ShortCloseAllScore;
                dest.Omakase4CloseAllScore = src.Omakase4CloseAllScore;
                dest.IsOmakaseLotZero = src.IsOmakaseLotZero;
                dest.IsHiddenReverseMode = src.IsHiddenReverseMode;
                dest.EnabledSelectPair = src.EnabledSelectPair;
                dest.EnabledSelectBidAsk = src.EnabledSelectBidAsk;
                dest.EnabledSelectCloseAll = src.EnabledSelectCloseAll;
                dest.EnabledSelectDoten = src.EnabledSelectDoten;
                dest.EnabledSelectStraddling = src.EnabledSelectStraddling;
                dest.IsOrderImage = src.IsOrderImage;
                dest.IsTerminalOrderImage = src.IsTerminalOrderImage;
                dest.IsSuccessImage = src.IsSuccessImage;
                dest.SuccessImagePath = src.SuccessImagePath;
                dest.SuccessImageOpacity = src.SuccessImageOpacity;
                dest.SuccessImageSeconds = src.SuccessImageSeconds;
                dest.IsFailureImage = src.IsFailureImage;
                dest.FailureImagePath = src.FailureImagePath;
                dest.FailureImageOpacity = src.FailureImageOpacity;
                dest.FailureImageSeconds = src.FailureImageSeconds;
                dest.IsPlusImage = src.IsPlusImage;
                dest.PlusImagePath = src.PlusImagePath;
                dest.PlusImageOpacity = src.PlusImageOpacity;
                dest.PlusImageSeconds = src.PlusImageSeconds;
                dest.IsMinusImage = src.IsMinusImage;
                dest.MinusImagePath = src.MinusImagePath;
                dest.MinusImageOpacity = src.MinusImageOpacity;
                dest.MinusImageSeconds = src.MinusImageSeconds;
                dest.IsZeroImage = src.IsZeroImage;
                dest.ZeroImagePath = src.ZeroImagePath;
                dest.ZeroImageOpacity = src.ZeroImageOpacity;
                dest.ZeroImageSeconds = src.ZeroImageSeconds;
                dest.IsYousumiImage = src.IsYousumiImage;
                dest.YousumiImagePath = src.YousumiImagePath;
                dest.YousumiImageOpacity = src.YousumiImageOpacity;
                dest.YousumiImageSeconds = src.YousumiImageSeconds;
                dest.EnabledMaximizeButton = src.EnabledMaximizeButton;
                dest.EnabledCommand = src.EnabledCommand;
                dest.EnabledFileCommand = src.EnabledFileCommand;
                dest.FileCommandPath = src.FileCommandPath;
                dest.EnabledQuickClose = src.EnabledQuickClose;
                dest.IsTerminalChange = src.IsTerminalChange;
                dest.IsSoundObjectRenew = src.IsSoundObjectRenew;
                dest.TaskName = src.TaskName;
                dest.IsPositionViewLeft = src.IsPositionViewLeft;
                // The four button properties are copied as enum values, including anything
                // ReviseInternal set from IsOmakase, VisibleDotenButton or
                // VisibleBidAndAskCloseAll.
                dest.FirstButton = src.FirstButton;
                dest.SecondButton = src.SecondButton;
                dest.LeftButton = src.LeftButton;
                dest.RightButton = src.RightButton;
                dest.EnabledStraddlingClose = src.EnabledStraddlingClose;
                dest.IsOptionWindowPosition = src.IsOptionWindowPosition;
                dest.IsVoiceCommandInitializeMessage = src.IsVoiceCommandInitializeMessage;
                dest.IsTsuigekiNanpinDoNotJudge = src.IsTsuigekiNanpinDoNotJudge;
                dest.IsEntryPositionHidden = src.IsEntryPositionHidden;
                dest.IsRateEqualityLarge = src.IsRateEqualityLarge;
                dest.IsEAVersionCheck = src.IsEAVersionCheck;
                dest.IsProfitCloseResetApplicationStart = src.IsProfitCloseResetApplicationStart;
                dest.IsProfitCloseResetTerminalChange = src.IsProfitCloseResetTerminalChange;
                dest.IsProfitCloseResetPairChange = src.IsProfitCloseResetPairChange;
                dest.IsProfitCloseResetCloseAll = src.IsProfitCloseResetCloseAll;
                // リストを複製
                if (src.ShortcutPairList != null) dest.ShortcutPairList = src.ShortcutPairList.GetRange(0, src.ShortcutPairList.Count);
                // GetRange over the full length returns a new List with the same elements, so
                // adding, removing or reordering entries on one object no longer affects the
                // other. When src holds null, dest is left as it was rather than set to null.
                // Clone then keeps null, and CopyToThis keeps this object's own earlier list.
                if (src.ShortcutLotList != null) dest.ShortcutLotList = src.ShortcutLotList.GetRange(0, src.ShortcutLotList.Count);
                // GetRange copies element references. If ExtensionItem is a class, both
                // configurations point at the same item objects, so a change to an item's Text or
                // Enabled made through one is seen through the other.
                if (src.ExtensionList != null) dest.ExtensionList = src.ExtensionList.GetRange(0, src.ExtensionList.Count);
                // Bools are copied by value into the new list, so the two lot-panel lists are
                // fully separate.
                if (src.VisibleLotPanelList != null) dest.VisibleLotPanelList = src.VisibleLotPanelList.GetRange(0, src.VisibleLotPanelList.Count);
                // Enum entries are values too. The copy is not re-validated, so an order list that
                // fails ReviseInternal's test stays that way in dest until ReviseInternal runs on
                // it.
                if (src.CenterPanelOrderList != null) dest.CenterPanelOrderList = src.CenterPanelOrderList.GetRange(0, src.CenterPanelOrderList.Count);
                if (src.MainPanelOrderList != null) dest.MainPanelOrderList = src.MainPanelOrderList.GetRange(0, src.MainPanelOrderList.Count);
                // The same reference sharing as for ExtensionList applies to VoiceCommandTalkItem
                // entries if that type is a class.
                if (src.VoiceCommandTalkList != null) dest.VoiceCommandTalkList = src.VoiceCommandTalkList.GetRange(0, src.VoiceCommandTalkList.Count);
            }
            
            // 内部データを再構築
            public void ReviseInternal()
            {
                // ショートカットの通貨ペアのリスト
                if (this.ShortcutPairList == null || this.ShortcutPairList.Count == 0) 
                {
                    // The list is replaced, not merged: any stored list with at least one entry is
                    // left alone, however short.
                    this.ShortcutPairList = new List<string>();
                    this.ShortcutPairList.Add("USDJPY");
                    this.ShortcutPairList.Add("EURUSD");
                    this.ShortcutPairList.Add("EURJPY");
                    this.ShortcutPairList.Add("GBPJPY");
                    // ALL and SELECT are tokens, not pair codes; VoiceCommandTargetChangePair8
                    // defaults to the same ALL token.
                    this.ShortcutPairList.Add("ALL");
                    this.ShortcutPairList.Add("SELECT");
                }

                // ショートカットのロット数のリスト
                if (this.ShortcutLotList == null || this.ShortcutLotList.Count == 0) 
                {
                    // Nine default entries at indexes 0 to 8. Index 4 holds クリア, the same text
                    // VoiceCommandTargetLot1 defaults to, and the +0.1 at index 1 matches
                    // VoiceCommandTargetLot2.
                    this.ShortcutLotList = new List<string>();
                    this.ShortcutLotList.Add("+0.05");
                    this.ShortcutLotList.Add("+0.1");
                    this.ShortcutLotList.Add("+0.5");
                    this.ShortcutLotList.Add("+1");
                    this.ShortcutLotList.Add("クリア");
                    // Indexes 5 to 7 hold empty strings, the same slots whose default flag in
                    // VisibleLotPanelList below is false.
                    this.ShortcutLotList.Add("");
                    this.ShortcutLotList.Add("");
                    this.ShortcutLotList.Add("");
                    // The last slot, index 8, holds +0.01, equal in value to the SpinLot and
                    // WheelLot defaults.
                    this.ShortcutLotList.Add("+0.01");
                }

                // ロットパネル表示のリスト
                if (this.VisibleLotPanelList == null || this.VisibleLotPanelList.Count == 0) 
                {
                    // Default flags are true at indexes 0 to 4 and 8 and false at 5 to 7, giving
                    // nine entries to match the default lot list.
                    this.VisibleLotPanelList = new List<bool>();
                    this.VisibleLotPanelList.Add(true);
                    this.VisibleLotPanelList.Add(true);
                    this.VisibleLotPanelList.Add(true);
                    this.VisibleLotPanelList.Add(true);
                    this.VisibleLotPanelList.Add(true);
                    this.VisibleLotPanelList.Add(false);
                    this.VisibleLotPanelList.Add(false);
                    this.VisibleLotPanelList.Add(false);
                    this.VisibleLotPanelList.Add(true);
                }

                // ロットパネルの数が不足していたら
                while (this.VisibleLotPanelList.Count < 9)
                {
                    // Pads any list shorter than nine with true: a stored list of six ends with
                    // three new true entries, while a list of ten or more keeps its length. After
                    // this loop the list always has nine or more entries.
                    this.VisibleLotPanelList.Add(true);
                }

                // ショートカット数量が不足していたら
                if (this.ShortcutLotList == null || this.ShortcutLotList.Count <= 8)
                {
                    // The block above has already made the list non-null, so only the count
                    // matters here. Exactly one クリア entry is appended per run: a list of 5 reaches
                    // 6 now, 7 on the next ReviseInternal run, and so on until it has 9. The
                    // default nine-entry list is not touched.
                    this.ShortcutLotList.Add("クリア");
                }

                // 拡張項目のリスト
                if (this.ExtensionList == null || this.ExtensionList.Count == 0)
                {
                    // Builds 37 entries: six labelled items, 26 blank disabled slots and five more
                    // labelled items.
                    this.ExtensionList = new List<ExtensionItem>();
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[指値入力]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[逆指入力]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[口座残高]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[建玉評価損益]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[証拠金維持率]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[オプションボタン]", Enabled = true });
                    // Blank disabled slots fill indexes 6 to 31, which places the five later
                    // labelled items at indexes 32 to 36.
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "", Enabled = false });
                    // The five entries at indexes 32 to 36 bring the default list to 37, above the
                    // 35 limit tested next.
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[サーバー時間]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[残高＋クレジット]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[有効証拠金]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[最小取引数量]", Enabled = true });
                    this.ExtensionList.Add(new ExtensionItem() { Text = "[取引可能数量]", Enabled = true });
                }

                // Only a list read from the file can trigger this, since the default built above
                // has 37 entries. The extension list is not lengthened here, so the branch runs on
                // every ReviseInternal call while the stored list has 35 entries or fewer. Each
                // time, it sets back to true any lot-panel flag the user turned off since the last
                // run.
                if (this.ExtensionList.Count <= 35)
                {
                    // ロットパネルをすべて表示
                    for (int i = 0; i < this.VisibleLotPanelList.Count; i++)
                    {
                        // Runs over the whole padded list, so at least nine flags are set to true.
                        this.VisibleLotPanelList[i] = true;
                    }
                }

                // 中央パネル順
                if (this.CenterPanelOrderList == null || this.CenterPanelOrderList.Count != 4
                    || this.CenterPanelOrderList.Contains(CenterPanelOrder.Straddling) == false
                    || this.CenterPanelOrderList.Contains(CenterPanelOrder.Limit) == false
                    || this.CenterPanelOrderList.Contains(CenterPanelOrder.Stop) == false
                    || this.CenterPanelOrderList.Contains(CenterPanelOrder.Spread) == false)
                {
                    // The list is rebuilt unless it has exactly four entries including all four
                    // values, which also rules out duplicates. For example, Limit, Stop, Spread,
                    // Straddling is kept in that order, while Limit, Limit, Stop, Spread fails the
                    // Straddling test and is replaced by this default order.
                    this.CenterPanelOrderList = new List<CenterPanelOrder>();
                    this.CenterPanelOrderList.Add(CenterPanelOrder.Straddling);
                    this.CenterPanelOrderList.Add(CenterPanelOrder.Limit);
                    this.CenterPanelOrderList.Add(CenterPanelOrder.Stop);
                    this.CenterPanelOrderList.Add(CenterPanelOrder.Spread);
                }

                // メインパネル順
                if (this.MainPanelOrderList == null || this.MainPanelOrderList.Count != 5
                    || this.MainPanelOrderList.Contains(MainPanelOrder.Pair) == false
                    || this.MainPanelOrderList.Contains(MainPanelOrder.RateInfo) == false
                    || this.MainPanelOrderList.Contains(MainPanelOrder.Close) == false
                    || this.MainPanelOrderList.Contains(MainPanelOrder.PositionInfo) == false
                    || this.MainPanelOrderList.Contains(MainPanelOrder.Lot) == false)
                {
                    // Same rule with five entries: Pair, RateInfo, Close, PositionInfo, Lot is the
                    // order restored when a stored list is null, has a count other than five, or
                    // lacks any of these values.
                    this.MainPanelOrderList = new List<MainPanelOrder>();
                    this.MainPanelOrderList.Add(MainPanelOrder.Pair);
                    this.MainPanelOrderList.Add(MainPanelOrder.RateInfo);
                    this.MainPanelOrderList.Add(MainPanelOrder.Close);
                    this.MainPanelOrderList.Add(MainPanelOrder.PositionInfo);
                    this.MainPanelOrderList.Add(MainPanelOrder.Lot);
                }

                // カスタムトーク
                if (this.VoiceCommandTalkList == null || this.VoiceCommandTalkList.Count == 0)
                {
                    // An empty list is replaced by another empty list here; either way, the loop
                    // below then adds the one entry.
                    this.VoiceCommandTalkList = new List<VoiceCommandTalkItem>();
                }
                // カスタムトーク数量が不足していたら
                while (this.VoiceCommandTalkList.Count < 1)
                {
                    // Ensures at least one item: null or empty input ends with exactly one
                    // default-constructed VoiceCommandTalkItem, and a list with items keeps them
                    // all.
                    this.VoiceCommandTalkList.Add(new VoiceCommandTalkItem());
                }

                // 決済ボタンを表示
                if (this.VisibleCloseButton == false)
                {
                    // After this, no Configuration that has gone through ReviseInternal reads
                    // VisibleCloseButton as false.
                    this.VisibleCloseButton = true;
                    // The hidden state is carried over by emptying the first button slot instead,
                    // replacing the default CloseAll or whatever FirstButton held.
                    this.FirstButton = OrderButtonType.Nothing;
                }

                // 移行
                if(this.IsOmakase == true)
                {
                    // IsOmakase is tested first, so when it and VisibleDotenButton are both true,
                    // SecondButton becomes Omakase and the Doten request is dropped. Both flags
                    // are cleared either way.
                    this.VisibleDotenButton = false;
                    this.IsOmakase = false;
                    this.SecondButton = OrderButtonType.Omakase;
                }
                else if (this.VisibleDotenButton == true)
                {
                    // Reached only when IsOmakase is false. Clearing the flags means the next
                    // ReviseInternal run does not overwrite a SecondButton changed since.
                    this.VisibleDotenButton = false;
                    this.IsOmakase = false;
                    this.SecondButton = OrderButtonType.Doten;
                }
                // Independent of the SecondButton step above, so both changes can happen in the
                // same run.
                if (this.VisibleBidAndAskCloseAll == true)
                {
                    // Cleared first, so later runs leave LeftButton and RightButton as they are.
                    this.VisibleBidAndAskCloseAll = false;
                    this.LeftButton = OrderButtonType.BidCloseAll;
                    this.RightButton = OrderButtonType.AskCloseAll;
                }
            }
            
            // 修正
            protected override void Revise()
            {
                // 内部データを再構築
                ReviseInternal();
            }

            // 複製を作成する
            public Configuration Clone()
            {
                // The constructor runs first, so the clone's FilePath comes from
                // ProjectUtility.GetConfigurationPath rather than from this object; CopyData never
                // touches FilePath.
                Configuration ret = new Configuration();
                // Lists become new List instances. Lists that are null here stay null in the
                // clone, because a fresh Configuration starts them null and CopyData skips null
                // sources.
                Configuration.CopyData(this, ret);

                // ReviseInternal is not run on the clone, so the result holds exactly the source
                // values, including lists ReviseInternal has not yet filled or rebuilt.
                return ret;
            }

            // 他データコピー
            public override void CopyToThis(SerializableObject src)
            {
                // The cast requires src to be a Configuration: any other SerializableObject
                // subtype throws InvalidCastException. A null src passes the cast but then throws
                // NullReferenceException at the first src read inside CopyData. FilePath is not
                // part of the copy, so this object keeps its own.
                Configuration.CopyData((Configuration)src, this);
            }

            // ファイルから読み込む
            public static Configuration FromFile(string filePath, bool isCreateNewFile)
            {
                // The constructor fills FilePath from ProjectUtility.GetConfigurationPath, or
                // keeps the earlier value if that call throws. The next statement replaces it
                // either way, so the caller's path is the one in effect when Initialize runs.
                Configuration configuration = new Configuration();

                // 設定ファイルのパスを指定する
                configuration.FilePath = filePath;

                // 定義ファイルを初期化
                configuration.Initialize(isCreateNewFile);

                // isCreateNewFile is only passed through to Initialize. This method does no file
                // access of its own and returns the instance that Initialize worked on.
                return configuration;
            }
        }
    }
}
