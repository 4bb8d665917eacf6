using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// 注文の種類
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// 売
        /// </summary>
        Bid = 0,
        /// <summary>
        /// 買
        /// </summary>
        Ask,
        /// <summary>
        /// 全決済
        /// </summary>
        CloseAll,
        /// <summary>
        /// 全売決済
        /// </summary>
        BidCloseAll,
        /// <summary>
        /// 全買決済
        /// </summary>
        AskCloseAll,
        /// <summary>
        /// 全通貨全決済
        /// </summary>
        AllClose,
        /// <summary>
        /// チケット決済
        /// </summary>
        TicketsClose,
        /// <summary>
        /// ドテン
        /// </summary>
        Doten,
        /// <summary>
        /// 両建決済
        /// </summary>
        Straddling,
        /// <summary>
        /// 指値注文変更
        /// </summary>
        LimitChange,
        /// <summary>
        /// 指値注文取消
        /// </summary>
        LimitCancel,
        /// <summary>
        /// 逆指注文変更
        /// </summary>
        StopChange,
        /// <summary>
        /// 逆指注文取消
        /// </summary>
        StopCancel,
        /// <summary>
        /// トレイリングストップ変更
        /// </summary>
        TrailingStopChange,
        /// <summary>
        /// トレイリングストップ取消
        /// </summary>
        TrailingStopCancel,
        /// <summary>
        /// トレイリングリミット変更
        /// </summary>
        TrailingLimitChange,
        /// <summary>
        /// トレイリングリミット取消
        /// </summary>
        TrailingLimitCancel,
        /// <summary>
        /// 拡張機能
        /// </summary>
        Extension,
    }

    /// <summary>
    /// 注文結果の種類
    /// </summary>
    public enum OrderImageType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 失敗
        /// </summary>
        Failure,
        /// <summary>
        /// プラス
        /// </summary>
        Plus,
        /// <summary>
        /// マイナス
        /// </summary>
        Minus,
        /// <summary>
        /// ゼロ
        /// </summary>
        Zero,
        /// <summary>
        /// 様子見
        /// </summary>
        Yousumi,
        /// <summary>
        /// カスタム
        /// </summary>
        Custom,
    }

    /// <summary>
    /// おまかせ注文
    /// </summary>
    public enum OmakaseType
    {
        /// <summary>
        /// This is set to -1 so that it sits outside the 0-based values. Because of that,
        /// default(OmakaseType) is Yousumi, not Nothing.
        /// </summary>
        Nothing = -1,
        /// <summary>
        /// 様子見
        /// </summary>
        Yousumi = 0,
        /// <summary>
        /// ロング
        /// </summary>
        Long,
        /// <summary>
        /// ショート
        /// </summary>
        Short,
        /// <summary>
        /// ロング全決済
        /// </summary>
        LongCloseAll,
        /// <summary>
        /// ショート全決済
        /// </summary>
        ShortCloseAll,
        /// <summary>
        /// 全決済
        /// </summary>
        CloseAll,
        /// <summary>
        /// ドテン
        /// </summary>
        Doten,
    }

    /// <summary>
    /// 注文ボタンの種類
    /// </summary>
    public enum OrderButtonType
    {
        /// <summary>
        /// 非表示
        /// </summary>
        [EnumTag("非表示")]
        Nothing = 0,
        /// <summary>
        /// 全決済
        /// </summary>
        [EnumTag("全決済")]
        CloseAll,
        /// <summary>
        /// ドテン
        /// </summary>
        [EnumTag("ドテン")]
        Doten,
        /// <summary>
        /// 両建
        /// </summary>
        [EnumTag("両建")]
        Straddling,
        /// <summary>
        /// 倍プッシュ
        /// </summary>
        [EnumTag("倍プッシュ")]
        DoubleUp,
        /// <summary>
        /// 追撃ナンピン
        /// </summary>
        [EnumTag("追撃ナンピン")]
        TsuigekiNanpin,
        /// <summary>
        /// 追撃
        /// </summary>
        [EnumTag("追撃")]
        Tsuigeki,
        /// <summary>
        /// ナンピン
        /// </summary>
        [EnumTag("ナンピン")]
        Nanpin,
        /// <summary>
        /// おまかせ
        /// </summary>
        [EnumTag("おまかせ")]
        Omakase,
        /// <summary>
        /// 全通貨全決済
        /// </summary>
        [EnumTag("全通貨全決済")]
        AllClose,
        /// <summary>
        /// 高速全決済
        /// </summary>
        [EnumTag("高速全決済")]
        QuickClose,
        /// <summary>
        /// 両建全決済(MT5)
        /// </summary>
        [EnumTag("両建全決済(MT5)")]
        StraddlingClose,
        /// <summary>
        /// 高速ドテン
        /// </summary>
        [EnumTag("高速ドテン")]
        QuickDoten,
        /// <summary>
        /// 高速全通貨全決済
        /// </summary>
        [EnumTag("高速全通貨全決済")]
        QuickAllClose,
        /// <summary>
        /// 利確
        /// </summary>
        [EnumTag("利確")]
        Rikaku,
        /// <summary>
        /// 損切
        /// </summary>
        [EnumTag("損切")]
        Songiri,
        /// <summary>
        /// 売ポジ全決済
        /// </summary>
        [EnumTag("売ポジ全決済")]
        BidCloseAll,
        /// <summary>
        /// 買ポジ全決済
        /// </summary>
        [EnumTag("買ポジ全決済")]
        AskCloseAll,
    }

    /// <summary>
    /// 音の種類
    /// </summary>
    public enum SoundType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 失敗
        /// </summary>
        Failure,
        /// <summary>
        /// アラート
        /// </summary>
        Alert,
        /// <summary>
        /// レスポンス
        /// </summary>
        Response,
        /// <summary>
        /// 無効
        /// </summary>
        Invalid,
        /// <summary>
        /// プラス
        /// </summary>
        Plus,
        /// <summary>
        /// マイナス
        /// </summary>
        Minus,
        /// <summary>
        /// ゼロ
        /// </summary>
        Zero,
        /// <summary>
        /// 様子見
        /// </summary>
        Yousumi,
        /// <summary>
        /// 選択
        /// </summary>
        Select,
        /// <summary>
        /// 成功ターミナル
        /// </summary>
        SuccessTerminal,
        /// <summary>
        /// プラスターミナル
        /// </summary>
        PlusTerminal,
        /// <summary>
        /// マイナスターミナル
        /// </summary>
        MinusTerminal,
        /// <summary>
        /// ゼロターミナル
        /// </summary>
        ZeroTerminal,
        /// <summary>
        /// カスタム
        /// </summary>
        Custom,
    }

    /// <summary>
    /// 通貨ペアパネルの並び順
    /// </summary>
    public enum MainPanelOrder
    {
        /// <summary>
        /// 通貨ペア
        /// </summary>
        Pair = 0,
        /// <summary>
        /// レート情報
        /// </summary>
        RateInfo,
        /// <summary>
        /// 決済
        /// </summary>
        Close,
        /// <summary>
        /// ポジション情報
        /// </summary>
        PositionInfo,
        /// <summary>
        /// ロット
        /// </summary>
        Lot,
    }

    /// <summary>
    /// 中央パネルの並び順
    /// </summary>
    public enum CenterPanelOrder
    {
        /// <summary>
        /// 両建決済・おまかせ・全通貨全決済
        /// </summary>
        Straddling = 0,
        /// <summary>
        /// 指値
        /// </summary>
        Limit,
        /// <summary>
        /// 逆指値
        /// </summary>
        Stop,
        /// <summary>
        /// スプレッド
        /// </summary>
        Spread,
    }

    /// <summary>
    /// レートの取得場所
    /// </summary>
    public enum RateReaderType
    {
        /// <summary>
        /// 売値
        /// </summary>
        Bid = 0,
        /// <summary>
        /// 買値
        /// </summary>
        Ask,
        /// <summary>
        /// 損益
        /// </summary>
        Profit,
    }

    /// <summary>
    /// 接続状態
    /// </summary>
    public enum ConnectStatus
    {
        /// <summary>
        /// 未設定
        /// </summary>
        NotSet,
        /// <summary>
        /// 接続
        /// </summary>
        Connect,
        /// <summary>
        /// 未接続
        /// </summary>
        Disconnect,
    }

    /// <summary>
    /// 拡張機能のボタンの種類
    /// </summary>
    public enum ExtensionType
    {
        /// <summary>
        /// 項目なし
        /// </summary>
        Nothing,
        /// <summary>
        /// ラベル
        /// </summary>
        Label,
        /// <summary>
        /// 情報
        /// </summary>
        Info,
        /// <summary>
        /// ボタン
        /// </summary>
        Button,
        /// <summary>
        /// テキストボックス
        /// </summary>
        TextBox,
        /// <summary>
        /// 数量
        /// </summary>
        Numeric,
        /// <summary>
        /// チェックボックス
        /// </summary>
        CheckBox,
        /// <summary>
        /// 通貨ペアパネル
        /// </summary>
        PairPanel,
    }

    /// <summary>
    /// 取引履歴の向きの種類
    /// </summary>
    public enum ShortLong
    {
        /// <summary>
        /// 未設定
        /// </summary>
        NotSet,
        /// <summary>
        /// ショート
        /// </summary>
        Short,
        /// <summary>
        /// ロング
        /// </summary>
        Long,
    }

    /// <summary>
    /// ウィンドウのテーマ
    /// </summary>
    public enum WindowTheme
    {
        /// <summary>
        /// スタンダード
        /// </summary>
        [EnumTag("スタンダード")]
        Standard = 0,
        /// <summary>
        /// クラシック
        /// </summary>
        [EnumTag("クラシック")]
        Classic,
        /// <summary>
        /// シンプル
        /// </summary>
        [EnumTag("シンプル")]
        Simple,
        /// <summary>
        /// ナイトブルー
        /// </summary>
        [EnumTag("ナイトブルー")]
        NightBlue,
        /// <summary>
        /// ブロードキャスト
        /// </summary>
        [EnumTag("ブロードキャスト")]
        Broadcast,
        /// <summary>
        /// クイックボード 白
        /// </summary>
        [EnumTag("クイックボード 白")]
        QuickBoardWhite,
        /// <summary>
        /// クイックボード 黒
        /// </summary>
        [EnumTag("クイックボード 黒")]
        QuickBoardBlack,
        /// <summary>
        /// プリズム
        /// </summary>
        [EnumTag("プリズム")]
        Prism,
        /// <summary>
        /// ローズピンク
        /// </summary>
        [EnumTag("ローズピンク")]
        RosePink,
        /// <summary>
        /// プロフェッショナル
        /// </summary>
        [EnumTag("プロフェッショナル")]
        Professional,
        /// <summary>
        /// モダングレー
        /// </summary>
        [EnumTag("モダングレー")]
        ModernGray,
    }

    /// <summary>
    /// Windowsのテーマの種類
    /// </summary>
    public enum WindowsTheme
    {
        /// <summary>
        /// クラシック
        /// </summary>
        Classic = 0,
        /// <summary>
        /// 既定
        /// </summary>
        Default,
        /// <summary>
        /// XP緑
        /// </summary>
        XP_Green,
        /// <summary>
        /// XP銀
        /// </summary>
        XP_Silver,
        /// <summary>
        /// 不明
        /// </summary>
        Unknown,
    }

    /// <summary>
    /// 履歴のスレッドの種類
    /// </summary>
    public enum HistoryThreadType
    {
        /// <summary>
        /// 未設定
        /// </summary>
        NotSet = 0,
        /// <summary>
        /// 検索
        /// </summary>
        Search,
        /// <summary>
        /// ページ変更
        /// </summary>
        PageChange,
    }

    /// <summary>
    /// 数字の桁区切りの種類
    /// </summary>
    public enum NumberSeparator
    {
        /// <summary>
        /// なし
        /// </summary>
        Nothing = 0,
        /// <summary>
        /// カンマ区切り
        /// </summary>
        Comma,
        /// <summary>
        /// 半角スペース区切り
        /// </summary>
        Space,
    }

    /// <summary>
    /// プラス表示の種類
    /// </summary>
    public enum ShowPlusMode
    {
        /// <summary>
        /// テーマの設定を使用
        /// </summary>
        [EnumTag("テーマの設定を使用")]
        UseTheme = 0,
        /// <summary>
        /// 表示しない
        /// </summary>
        [EnumTag("表示しない")]
        Hidden,
        /// <summary>
        /// 常に表示
        /// </summary>
        [EnumTag("常に表示")]
        Visible,
    }

    /// <summary>
    /// レートの表示の種類
    /// </summary>
    public enum RateShowType
    {
        /// <summary>
        /// テーマの設定を使用(テーマ側でも指定がなければ等分)
        /// </summary>
        UseTheme = 0,
        /// <summary>
        /// 等分
        /// </summary>
        Equality,
        /// <summary>
        /// 大1、小3
        /// </summary>
        Emphasis1,
        /// <summary>
        /// 大と小
        /// </summary>
        Emphasis2,
        /// <summary>
        /// キリ小
        /// </summary>
        Emphasis3,
        /// <summary>
        /// 書き出し小
        /// </summary>
        Emphasis4,
    }

    /// <summary>
    /// レートの変化時の表示方法
    /// </summary>
    public enum RateChangeMode
    {
        /// <summary>
        /// テーマの設定を使用
        /// </summary>
        [EnumTag("テーマの設定を使用")]
        UseTheme = 0,
        /// <summary>
        /// 表示しない
        /// </summary>
        [EnumTag("表示しない")]
        Hidden,
        /// <summary>
        /// 常に表示
        /// </summary>
        [EnumTag("常に表示")]
        Visible,
        /// <summary>
        /// 指定した時間表示
        /// </summary>
        [EnumTag("指定した時間表示")]
        VisibleConstantTime,
    }

    /// <summary>
    /// ポジション一覧の表示方法
    /// </summary>
    public enum PositionViewStyle
    {
        /// <summary>
        /// テーマの設定を使用
        /// </summary>
        UseTheme,
        /// <summary>
        /// 白
        /// </summary>
        White,
        /// <summary>
        /// 黒
        /// </summary>
        Black,
    }

    /// <summary>
    /// 保存するファイルの種類
    /// </summary>
    public enum SaveFileType
    {
        /// <summary>
        /// CSVデータ
        /// </summary>
        Csv = 0,
        /// <summary>
        /// TSVデータ
        /// </summary>
        Tsv,
    }

    /// <summary>
    /// 指値・逆指値の読み上げ表記の種類
    /// </summary>
    public enum LimitStopSignageType
    {
        /// <summary>
        /// 漢字
        /// </summary>
        Kanji = 0,
        /// <summary>
        /// 英字
        /// </summary>
        Alphabet,
        /// <summary>
        /// 英語
        /// </summary>
        English,
        /// <summary>
        /// 半角カタカナ
        /// </summary>
        Hankakukana,
        /// <summary>
        /// カタカナ
        /// </summary>
        Katakana,
    }

    /// <summary>
    /// 読み上げの出力先の種類
    /// </summary>
    public enum ReaderOutputType
    {
        /// <summary>
        /// 棒読みちゃんに出力
        /// </summary>
        BouyomiChan = 0,
        /// <summary>
        /// クリップボードにコピー
        /// </summary>
        Clipboard,
    }
    
    /// <summary>
    /// ファイル選択の種類
    /// </summary>
    public enum FileSelectType
    {
        /// <summary>
        /// ランダム１
        /// </summary>
        Random1 = 0,
        /// <summary>
        /// ランダム２
        /// </summary>
        Random2,
        /// <summary>
        /// 順番
        /// </summary>
        Order,
    }

    /// <summary>
    /// ファイルの種類
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// 音声
        /// </summary>
        Sound = 0,
        /// <summary>
        /// 画像
        /// </summary>
        Image,
    }


}
