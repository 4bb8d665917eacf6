namespace GarroNix.SpeedMT4
{
  /// <summary>
  /// 音声コマンドセーブアイテム
  /// </summary>
  public class VoiceCommandTalkItem
  {
    /// <summary>
    /// 有効
    /// </summary>
    public bool Enabled { get; set; } = false;

    /// <summary>
    /// コマンド
    /// </summary>
    public string Command { get; set; } = "";

    /// <summary>
    /// 文字列コマンド
    /// </summary>
    public string StringCommand { get; set; } = "";

    /// <summary>
    /// 信頼度
    /// </summary>
    public int Confidence { get; set; } = 50;

    /// <summary>
    /// 音声を再生
    /// </summary>
    public bool IsSound { get; set; } = true;

    /// <summary>
    /// 音声ファイル
    /// </summary>
    public string SoundPath { get; set; } = @"{StartupPath}\Sounds\Response.mp3";

		/// <summary>
		/// 選択音量
		/// </summary>
		public int SelectSoundVolume { get; set; } = 100;

		/// <summary>
		/// 画像を表示
		/// </summary>
		public bool IsImage { get; set; } = true;

		/// <summary>
		/// 画像ファイル
		/// </summary>
		public string ImagePath { get; set; } = "";

		/// <summary>
		/// 画像不透明度
		/// </summary>
		public double ImageOpacity { get; set; } = 1.0;

		/// <summary>
		/// 画像表示秒数
		/// </summary>
		public int ImageSeconds { get; set; } = 3;

    /// <summary>
    /// 連続実行
    /// </summary>
    public bool IsContinuous { get; set; } = true;
  }
}
