using System;
using System.Collections.Generic;
using System.Windows;

namespace GarroNix.SpeedMT4
{
    public partial class MainWindow : Window
    {
        //*****************************************************************
        //  [MT4との通信]
        //*****************************************************************

        //  選択中のターミナル（未選択は TerminalInfo.Empty）
        private TerminalInfo _terminal = TerminalInfo.Empty;

        //  選択中のターミナル（履歴ウィンドウが読む）
        internal TerminalInfo Terminal { get { return _terminal; } }

        //  最後に受信した状態（null は未受信）
        private Dictionary<string, string> _status;

        //  最後に受信したポジション
        private List<PositionInfo> _positions = new List<PositionInfo>();

        /// <summary>
        /// The reverse of CommunicationUtility.EscapeText: "&#44;" becomes ',', "&#10;" a line break
        /// and "&amp;" '&', in that order so that an escaped "&amp;#44;" stays "&#44;".
        /// </summary>
        public static string RestoreEscapeText(string text)
        {
            if (text == null) return null;
            return text.Replace("&#44;", ",").Replace("&#10;", Environment.NewLine).Replace("&amp;", "&");
        }
    }
}
