/*
 * Describes one entry of a configurable extension panel and derives all of its display settings
 * from a single text line. The text mixes a name, such as a bracketed keyword like "[指値入力]", with
 * brace tags such as "{Title=...}" or "{Wide}". Assigning Text calls AnalyzeText, which splits the
 * text with GetName and GetExtensonTag and fills in defaults for known bracket keywords. It then
 * picks one ExtensionType and copies the relevant tag values into the private fields that the
 * read-only and settable properties expose. Only Text and Enabled are XML-mapped; every other
 * value is rebuilt from Text. CheckOverlap runs over a whole list afterwards and turns repeated
 * single-use keywords into warning labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Microsoft.Win32;

using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// エクステンション項目を表すクラス
    /// </summary>
    public class ExtensionItem
    {
        /// <summary>
        /// Raw configuration line as written in the XML, kept exactly as assigned; the parsed
        /// pieces live in the other fields.
        /// </summary>
        private string _text;
        /// <summary>
        /// Mapped to the element's text content, so XmlSerializer loading an item goes through the
        /// setter below and re-parses the line.
        /// </summary>
        [XmlText()]
        public string Text {
            get { return _text; }
            set {
                _text = value;
                // Parsing happens on every assignment and only overwrites the fields its chosen
                // branch touches. Fields it does not reach keep their current values, which are
                // the constructor defaults on a fresh instance.
                AnalyzeText(_text);
            }
        }

        /// <summary>
        /// Stores the raw line without calling AnalyzeText. Name, Title, ExtensionType and the
        /// other derived values stay as they were until Text is assigned again.
        /// </summary>
        public void SetText(string text) {
            _text = text;
        }

        private bool _enabled;
        /// <summary>
        /// Serialized as the "Enabled" attribute and defaults to false in the constructor.
        /// CheckOverlap ignores items whose Enabled is false, so disabled duplicates never trigger
        /// the overlap warning.
        /// </summary>
        [XmlAttribute("Enabled")]
        public bool Enabled {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Current display content. For Info items it starts as DefaultContent and may carry
        /// "{Warning}" or "{Plus}" markers appended by the Color tag; CheckOverlap also overwrites
        /// it.
        /// </summary>
        private string _content;
        [XmlIgnore()]
        public string Content {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// The control kind chosen by AnalyzeText from the tag set, or forced to Label by
        /// CheckOverlap for duplicates.
        /// </summary>
        private ExtensionType _type;
        [XmlIgnore()]
        public ExtensionType ExtensionType {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Line with every brace group removed and trimmed. For the city time zones and the
        /// buy/sell rate alerts it is rewritten to the generic "[世界時間]" or "[レートアラート]" keyword.
        /// </summary>
        private string _name;
        [XmlIgnore()]
        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The "Title" tag value when one was given with a value, otherwise the name. A bare
        /// "{Title}" has a null value and therefore falls back to the name.
        /// </summary>
        private string _title;
        [XmlIgnore()]
        public string Title {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Content as first derived by AnalyzeText, kept beside Content so the live value can
        /// change while the derived starting value stays available.
        /// </summary>
        private string _defaultContent;
        [XmlIgnore()]
        public string DefaultContent {
            get { return _defaultContent; }
            set { _defaultContent = value; }
        }

        private string _textBoxValue;
        /// <summary>
        /// Has no setter, so XmlSerializer neither writes nor reads it; it is filled only from the
        /// "Value" tag of a TextBox item.
        /// </summary>
        public string TextBoxValue {
            get { return _textBoxValue; }
        }

        private System.Nullable<decimal> _numericValue;
        /// <summary>
        /// Nullable, but AnalyzeText and the constructor only ever store a number here. A "Value"
        /// tag that does not parse as decimal yields 0.
        /// </summary>
        public System.Nullable<decimal> NumericValue {
            get { return _numericValue; }
        }

        /// <summary>
        /// Initial checked state, taken from "Checked" for TextBox and Numeric items and from
        /// "Value" or "Checked" for CheckBox items.
        /// </summary>
        private bool _checkBoxValue;
        [XmlIgnore()]
        public bool CheckBoxValue {
            get { return _checkBoxValue; }
        }

        /// <summary>
        /// Set by a "Wide" tag on TextBox and Numeric items; "[メモ]" adds that tag unconditionally.
        /// </summary>
        private bool _isWideTextBox;
        [XmlIgnore()]
        public bool IsWideTextBox {
            get { return _isWideTextBox; }
        }

        [XmlIgnore()]
        public bool IsContentWarning {
            // Tests Content, not DefaultContent, and treats a null Content as empty. It is true
            // after the "{Color=Warning}" tag or after CheckOverlap marks the item as a duplicate.
            get { return (Content??"").Contains("{Warning}"); }
        }

        [XmlIgnore()]
        public bool IsContentPlus {
            // Like IsContentWarning but for the "{Plus}" marker that "{Color=Plus}" appends.
            get { return (Content ?? "").Contains("{Plus}"); }
        }

        [XmlIgnore()]
        public string ContentText {
            // Content with both markers removed wherever they appear. For example "ABC{Warning}"
            // becomes "ABC", and a null Content becomes "".
            get { return (Content??"").Replace("{Warning}","").Replace("{Plus}",""); }
        }

        /// <summary>
        /// Upper bound taken from the "Max" tag for Numeric items, with a default of 1000 from the
        /// constructor. A "Max" value that fails to parse sets it to 0.
        /// </summary>
        private decimal _numericMaximum;
        [XmlIgnore()]
        public decimal NumericMaximum {
            get { return _numericMaximum; }
            set { _numericMaximum = value; }
        }

        /// <summary>
        /// Lower bound from the "Min" tag, with a default of -1000; an unparsable value gives 0.
        /// </summary>
        private decimal _numericMinimum;
        [XmlIgnore()]
        public decimal NumericMinimum {
            get { return _numericMinimum; }
            set { _numericMinimum = value; }
        }

        /// <summary>
        /// Step from the "Increment" tag. Keywords whose defaults omit Increment, such as
        /// "[レートアラート]", keep the constructor's 1.
        /// </summary>
        private decimal _numericIncrement;
        [XmlIgnore()]
        public decimal NumericIncrement {
            get { return _numericIncrement; }
            set { _numericIncrement = value; }
        }

        /// <summary>
        /// Taken from the "UpDown" tag. A bare "{UpDown}" means true, while "[損益決済(上昇)]" and
        /// "[損益決済(下落)]" default it to the text "false".
        /// </summary>
        private bool _visibleNumericSpin;
        [XmlIgnore()]
        public bool VisibleNumericSpin {
            get { return _visibleNumericSpin; }
            set { _visibleNumericSpin = value; }
        }

        /// <summary>
        /// Step from the "WheelIncrement" tag, separate from Increment.
        /// </summary>
        private decimal _numericWheelIncrement;
        [XmlIgnore()]
        public decimal NumericWheelIncrement {
            get { return _numericWheelIncrement; }
            set { _numericWheelIncrement = value; }
        }

        /// <summary>
        /// From the "Wheel" tag and true by default in the constructor. Numeric keywords that
        /// supply "Wheel=false" turn it off.
        /// </summary>
        private bool _allowNumericWheel;
        [XmlIgnore()]
        public bool AllowNumericWheel {
            get { return _allowNumericWheel; }
            set { _allowNumericWheel = value; }
        }

        /// <summary>
        /// Changed only when the "SendTerminal" tag has a non-null value, which is parsed with the
        /// current value as fallback. Button keywords force this tag, so a user-written
        /// SendTerminal on them has no effect.
        /// </summary>
        private bool _sendTerminal;
        [XmlIgnore()]
        public bool SendTerminal {
            get { return _sendTerminal; }
            set { _sendTerminal = value; }
        }

        /// <summary>
        /// From the "CheckBox" tag on TextBox and Numeric items. A bare "{CheckBox}" means true,
        /// but on its own without Numeric or TextBox the same tag makes the whole item a CheckBox
        /// instead.
        /// </summary>
        private bool _visibleCheckBox;
        [XmlIgnore()]
        public bool VisibleCheckBox {
            get { return _visibleCheckBox; }
            set { _visibleCheckBox = value; }
        }

        /// <summary>
        /// From the "AllowEnabled" tag on TextBox and Numeric items. The rate alert keywords
        /// default it to "false"; the other numeric keywords default it to "true".
        /// </summary>
        private bool _allowEnabled;
        [XmlIgnore()]
        public bool AllowEnabled {
            get { return _allowEnabled; }
            set { _allowEnabled = value; }
        }

        /// <summary>
        /// Read only for Button items, where a bare "{IgnoreCheckBox}" means true.
        /// </summary>
        private bool _ignoreCheckBox;
        [XmlIgnore()]
        public bool IgnoreCheckBox {
            get { return _ignoreCheckBox; }
            set { _ignoreCheckBox = value; }
        }

        /// <summary>
        /// Set to true through the property only when a built-in numeric keyword supplies its own
        /// default title. AnalyzeText never sets it back to false.
        /// </summary>
        private bool _enabledTitleChange;
        [XmlIgnore()]
        public bool EnabledTitleChange {
            get { return _enabledTitleChange; }
            set { _enabledTitleChange = value; }
        }

        /// <summary>
        /// Read only for Button items. The built-in dialog buttons force "true" and the order
        /// buttons force "false".
        /// </summary>
        private bool _focusable;
        [XmlIgnore()]
        public bool Focusable {
            get { return _focusable; }
            set { _focusable = value; }
        }

        /// <summary>
        /// Read only for Info items and true by default. The clock, elapsed-time and "[カスタム]"
        /// keywords force it to "false".
        /// </summary>
        private bool _isCommunication;
        [XmlIgnore()]
        public bool IsCommunication {
            get { return _isCommunication; }
            set { _isCommunication = value; }
        }

        /// <summary>
        /// Stored as given from the "TimeZone" tag for Info items, or "" when the tag value is
        /// blank. "[世界時間]" only defaults it, while the city keywords overwrite it.
        /// </summary>
        private string _timeZone;
        [XmlIgnore()]
        public string TimeZone {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        /// <summary>
        /// Defaults to "買". A Numeric item with a blank "RateAlertType" tag also gets "買", and
        /// "[レートアラート(売値)]" forces "売".
        /// </summary>
        private string _rateAlertType;
        [XmlIgnore()]
        public string RateAlertType {
            get { return _rateAlertType; }
            set { _rateAlertType = value; }
        }

        /// <summary>
        /// Never set by AnalyzeText. It starts at double.MinValue from the constructor until other
        /// code assigns it.
        /// </summary>
        private double _rateAlertValue;
        [XmlIgnore()]
        public double RateAlertValue {
            get { return _rateAlertValue; }
            set { _rateAlertValue = value; }
        }

        /// <summary>
        /// Parsed from the "WarningSeconds" tag for Info items with a fallback of 0. The
        /// elapsed-time keywords default the tag to "0".
        /// </summary>
        private int _warningSeconds;
        [XmlIgnore()]
        public int WarningSeconds {
            get { return _warningSeconds; }
            set { _warningSeconds = value; }
        }

        /// <summary>
        /// Parsed from "FontSize" for TextBox and Numeric items only. A blank or unparsable value
        /// falls back to 12, the same as the constructor default.
        /// </summary>
        private int _fontSize;
        [XmlIgnore()]
        public int FontSize {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        /// <summary>
        /// From the "ReverseEnabled" tag on Numeric items. Both "[損益決済]" keywords default it to
        /// "true".
        /// </summary>
        private bool _reverseEnabled;
        [XmlIgnore()]
        public bool ReverseEnabled {
            get { return _reverseEnabled; }
            set { _reverseEnabled = value; }
        }

        /// <summary>
        /// 重複エラーをチェックする
        /// </summary>
        public static void CheckOverlap(List<ExtensionItem> items) {
            // Each keyword listed here may appear on at most one enabled item. Every listed
            // keyword is checked independently over the same list, so an item can be relabelled by
            // whichever keyword it contains.
            CheckOverlap(items, "[指値入力]");
            CheckOverlap(items, "[逆指入力]");
            CheckOverlap(items, "[注文ロック]");
            CheckOverlap(items, "[許容スプレッド]");
            CheckOverlap(items, "[トレーリングストップ入力]");
            CheckOverlap(items, "[トレーリングリミット入力]");
            CheckOverlap(items, "[レート読み上げ]");
            CheckOverlap(items, "[ボイストレード]");
            CheckOverlap(items, "[MT4ポジ増減通知]");
            CheckOverlap(items, "[注文後の画像表示]");
            CheckOverlap(items, "[リバースモード]");
            CheckOverlap(items, "[損益決済(上昇)]");
            CheckOverlap(items, "[損益決済(下落)]");
        }

        /// <summary>
        /// 重複エラーをチェックする
        /// </summary>
        private static void CheckOverlap(List<ExtensionItem> items, string name) {
            // Counts enabled, non-null items whose Name contains the keyword, in list order. The
            // first match stays as configured, and every later match is turned into a warning
            // label. For example, three enabled "[指値入力]" items leave the first alone and relabel
            // the second and third.
            var count = 0;
            for (var i = 0; i < items.Count;i++ ) {
                var item = items[i];
                if (item == null) continue;
                // Disabled items neither count toward the limit nor get relabelled.
                if (item.Enabled == false) continue;
                // A substring test, so any item whose Name contains the keyword among other text
                // is also counted.
                if (item.Name != null && item.Name.Contains(name)) {
                    count++;
                    if (count >= 2) {
                        // Only ExtensionType, DefaultContent and Content change; Name and Title
                        // keep their parsed values. The "{Warning}" suffix makes IsContentWarning
                        // true, and ContentText strips it for display.
                        item.ExtensionType = ExtensionType.Label;
                        item.DefaultContent = name + "は重複設定されています{Warning}";
                        item.Content = name + "は重複設定されています{Warning}";
                    }
                }
            }
        }

        /// <summary>
        /// Returns every brace group of the text as a key/value map, and an empty map for null,
        /// empty or whitespace text. For example, "[メモ]{Title=Memo}{Wide}" gives Title → "Memo" and
        /// Wide → null.
        /// </summary>
        public static Dictionary<string, string> GetExtensonTag(string text) {
            var temp = new Dictionary<string, string>();

            if (string.IsNullOrWhiteSpace(text)) return temp;

            // Lazy match, so each "{" pairs with the nearest following "}". "{a{b}}" therefore
            // yields the single name "a{b" and leaves the last "}" unmatched.
            var tag = new Regex("{(?<name>.*?)}");
            var tags = tag.Matches(text);
            foreach (Match match in tags) {
                var value = match.Groups["name"].Value;
                var pos = value.IndexOf('=');
                // Only a "=" after the first character splits the group, and only at its first
                // occurrence: "{Value=a=b}" gives Value → "a=b". A group starting with "=" is kept
                // whole as a flag key.
                if (pos > 0) {
                    var key = value.Substring(0, pos);
                    var iva = value.Substring(pos + 1);
                    // The key is trimmed but the value is not. A key that appears twice keeps the
                    // value of the later group, and keys are compared case-sensitively, so "title"
                    // is not "Title".
                    temp[key.Trim()] = iva;
                } else {
                    // Flag tags map to null. Later steps treat null or whitespace as true for most
                    // flags, and as "not given" for value tags such as Title or Max.
                    temp[value.Trim()] = null;
                }
            }
            return temp;
        }

        /// <summary>
        /// Removes every "{...}" group with the same lazy pattern as GetExtensonTag and trims the
        /// ends; a null text gives "". For example, "[Bid] {Wide}USDJPY" becomes "[Bid] USDJPY".
        /// </summary>
        public static string GetName(string text) {
            if (text == null) {
                return "";
            } else {
                var macro = new Regex("{.*?}");
                var temp = macro.Replace(text, "");
                return temp.Trim();
            }
        }

        /// <summary>
        /// Textプロパティからプロパティを判定
        /// </summary>
        public void AnalyzeText(string text) {
            // Trimming first makes the text[0] check below safe: a non-empty name implies a
            // non-empty text.
            text = (text ?? "").Trim();

            var name = GetName(text);
            var tags = GetExtensonTag(text);

            // Built-in keyword defaults apply only when the trimmed line itself starts with "[".
            // "{Wide}[メモ]" has the name "[メモ]" but begins with "{", so it skips this region and is
            // parsed from its explicit tags alone.
            if (name.Length > 0 && text[0] == '[') {
                #region === 以下、決まった項目の判定。確認した順。 ===
                // The branches test substrings in sequence, and only the first match runs, so a
                // name holding two keywords is configured by whichever comes first here. Most
                // branches either force a kind tag such as Info or Button, or add a default only
                // when the user did not supply that tag. User-written tags therefore win except
                // where a value is assigned unconditionally.
                if (name.Contains("[口座残高]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "口座残高";
                } else if (name.Contains("[口座クレジット]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "口座クレジット";
                } else if (name.Contains("[残高＋クレジット]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "残高+クレジット";
                } else if (name.Contains("[口座通貨]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "口座通貨";
                } else if (name.Contains("[有効証拠金]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "有効証拠金";
                } else if (name.Contains("[必要証拠金]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "必要証拠金";
                } else if (name.Contains("[余剰証拠金]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "余剰証拠金";
                } else if (name.Contains("[証拠金維持率]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "証拠金維持率";
                } else if (name.Contains("[証拠金維持率(小数表示)]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "証拠金維持率";
                } else if (name.Contains("[証拠金維持率(リバース)]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "証拠金維持率";
                } else if (name.Contains("[建玉評価損益]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "建玉評価損益";
                } else if (name.Contains("[最大レバレッジ]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "最大レバレッジ";
                } else if (name.Contains("[実効レバレッジ]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "実効レバレッジ";
                } else if (name.Contains("[メモ]")) {
                    // A wide TextBox whose initial text and SendTerminal=false are only defaults,
                    // while the TextBox and Wide flags are always added.
                    tags["TextBox"] = null;
                    if (!tags.Keys.Contains("Value")) tags["Value"] = "ここはメモ欄として使用できます";
                    tags["Wide"] = null;
                    if (!tags.Keys.Contains("SendTerminal")) tags["SendTerminal"] = "false";
                } else if (name.Contains("[Bid]")) {
                    tags["Info"] = null;
                    // The title is built from whatever follows the keyword. For example, "[Bid]
                    // EURUSD" gets the title "Bid EURUSD".
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "Bid " + name.Replace("[Bid]", "").Trim();
                } else if (name.Contains("[Ask]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "Ask " + name.Replace("[Ask]", "").Trim();
                } else if (name.Contains("[指値入力]")) {
                    // Shared pattern for numeric inputs: force Numeric, then default the spin,
                    // range 0 to 100000000, steps of 1, the wheel, the checkbox and AllowEnabled.
                    // Because Numeric is tested before CheckBox later on, the added CheckBox tag
                    // only shows a checkbox and does not change the type.
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = null;
                    // The default title comes from Global.Configuration plus "(pips)", and
                    // EnabledTitleChange is raised only in that case.
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = Global.Configuration.LimitSignage + "(pips)"; EnabledTitleChange = true; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "true";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                } else if (name.Contains("[逆指入力]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = Global.Configuration.StopSignage + "(pips)"; EnabledTitleChange = true;} 
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "true";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                } else if (name.Contains("[トレーリングストップ入力]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = Global.Configuration.TrailingStopSignage; EnabledTitleChange = true; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "true";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                } else if (name.Contains("[トレーリングリミット入力]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = Global.Configuration.TrailingLimitSignage; EnabledTitleChange = true; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "true";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                } else if (name.Contains("[オプションボタン]")) {
                    // Button tags force SendTerminal=false and Focusable=true, overriding anything
                    // the user wrote; only the title is a default.
                    tags["Button"] = null;
                    tags["SendTerminal"] = "false";
                    tags["Focusable"] = "true";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "オプション...";
                } else if (name.Contains("[履歴検索ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "false";
                    tags["Focusable"] = "true";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "履歴検索...";
                } else if (name.Contains("[バージョン情報ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "false";
                    tags["Focusable"] = "true";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "バージョン情報...";
                } else if (name.Contains("[経過時間リセットボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "false";
                    tags["Focusable"] = "true";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "経過時間リセット";
                } else if (name.Contains("[注文ロック]")) {
                    // A plain CheckBox keyword: the bare CheckBox flag selects
                    // ExtensionType.CheckBox because no Button, PairPanel, TextBox or Numeric tag
                    // is present.
                    tags["CheckBox"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "注文ロック";
                } else if (name.Contains("[サーバー時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "サーバー時間";
                } else if (name.Contains("[ローカル時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "ローカル時間";
                } else if (name.Contains("[許容スプレッド]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "許容スプレッド"; EnabledTitleChange = true; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "true";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                } else if (name.Contains("[決済損益]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "決済損益";
                } else if (name.Contains("[損益計]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "損益計";
                } else if (name.Contains("[本日の損益]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "本日の損益";
                } else if (name.Contains("[昨日の損益]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "昨日の損益";
                } else if (name.Contains("[今週の損益]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "今週の損益";
                } else if (name.Contains("[今月の損益]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "今月の損益";
                } else if (name.Contains("[今年の損益]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "今年の損益";
                } else if (name.Contains("[通貨選択]")) {
                    tags["PairPanel"] = null;
                    // The title is the remaining name text, which may be "". A lone "[通貨選択]" gets
                    // the title "" rather than the name, because the tag is non-null.
                    if (!tags.Keys.Contains("Title")) tags["Title"] = name.Replace("[通貨選択]", "").Trim();
                } else if (name.Contains("[取引可能数量]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "取引可能数量"; }
                } else if (name.Contains("[最大取引数量]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "最大取引数量"; }
                } else if (name.Contains("[最小取引数量]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "最小取引数量"; }
                } else if (name.Contains("[ロットステップ]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "ロットステップ"; }
                } else if (name.Contains("[ロスカットレベル]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "ロスカットレベル"; }
                } else if (name.Contains("[マージンコール]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "マージンコール"; }
                } else if (name.Contains("[口座種別]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "口座種別"; }
                } else if (name.Contains("[1ロットの取引額]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "1ロットの取引額"; }
                } else if (name.Contains("[1Lotの取引額]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "1Lotの取引額"; }
                } else if (name.Contains("[1ロットの証拠金]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "1ロットの証拠金"; }
                } else if (name.Contains("[1Lotの証拠金]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "1Lotの証拠金"; }
                } else if (name.Contains("[総取引額]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "総取引額"; }
                } else if (name.Contains("[マージンモード]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "マージンモード"; }
                } else if (name.Contains("[買スワップ]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "買スワップ"; }
                } else if (name.Contains("[売スワップ]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "売スワップ"; }
                } else if (name.Contains("[世界時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "世界時間"; }
                    tags["IsCommunication"] = "false";
                    // For "[世界時間]" the time zone is only a default, whereas the city branches
                    // below always overwrite it.
                    if (!tags.Keys.Contains("TimeZone")) { tags["TimeZone"] = "GMT Standard Time"; }
                } else if (name.Contains("[ニューヨーク時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "ニューヨーク時間"; }
                    tags["IsCommunication"] = "false";
                    tags["TimeZone"] = "Eastern Standard Time";
                    // Renaming makes every city clock carry the generic "[世界時間]" name while its
                    // forced TimeZone and default title keep them apart.
                    name = name.Replace("[ニューヨーク時間]", "[世界時間]");
                } else if (name.Contains("[ロンドン時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "ロンドン時間"; }
                    tags["IsCommunication"] = "false";
                    tags["TimeZone"] = "GMT Standard Time";
                    name = name.Replace("[ロンドン時間]", "[世界時間]");
                } else if (name.Contains("[中央ヨーロッパ時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "中央ヨーロッパ時間"; }
                    tags["IsCommunication"] = "false";
                    tags["TimeZone"] = "Central Europe Standard Time";
                    name = name.Replace("[中央ヨーロッパ時間]", "[世界時間]");
                } else if (name.Contains("[東京時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "東京時間"; }
                    tags["IsCommunication"] = "false";
                    tags["TimeZone"] = "Tokyo Standard Time";
                    name = name.Replace("[東京時間]", "[世界時間]");
                } else if (name.Contains("[アカウント名]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "アカウント名"; }
                } else if (name.Contains("[口座番号]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "口座番号"; }
                } else if (name.Contains("[会社名]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "会社名"; }
                } else if (name.Contains("[サーバー名]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "サーバー名"; }
                } else if (name.Contains("[1Lotのスプレッド額]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "1LotのSP額"; }
                } else if (name.Contains("[1ロットのスプレッド額]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "1ロットのSP額"; }
                } else if (name.Contains("[評価損益合計]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "評価損益合計"; }
                } else if (name.Contains("[Lot数合計]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "Lot数合計"; }
                } else if (name.Contains("[読み上げ]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "読み上げ(秒)";
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "60";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "1";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "true";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                } else if (name.Contains("[レートアラート]")) {
                    // Rate alert defaults leave out UpDown, Increment, Wheel and WheelIncrement,
                    // so those come from the constructor or earlier values. AllowEnabled defaults
                    // to "false" here.
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "レートアラート"; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "false";
                } else if (name.Contains("[レートアラート(売値)]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "アラート(売値)"; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "false";
                    // Forced, so a user RateAlertType tag cannot change it. The name is then
                    // rewritten to the shared "[レートアラート]" keyword.
                    tags["RateAlertType"] = "売";
                    name = name.Replace("[レートアラート(売値)]", "[レートアラート]");
                } else if (name.Contains("[レートアラート(買値)]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "アラート(買値)"; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "100000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "0";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "false";
                    tags["RateAlertType"] = "買";
                    name = name.Replace("[レートアラート(買値)]", "[レートアラート]");
                } else if (name.Contains("[カスタム]")) {
                    // "Content" defaults to "", which the Info step below turns into empty Content
                    // and DefaultContent.
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "カスタム";
                    if (!tags.Keys.Contains("Content")) tags["Content"] = "";
                    tags["IsCommunication"] = "false";
                } else if (name.Contains("[全通貨全決済ボタン]")) {
                    // Order buttons force SendTerminal=true and Focusable=false, the opposite of
                    // the dialog buttons above.
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "全通貨全決済";
                } else if (name.Contains("[高速全通貨全決済ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "高速全通貨全決済";
                } else if (name.Contains("[高速全決済ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false"; 
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "高速全決済";
                } else if (name.Contains("[両建全決済ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false"; 
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "両建全決済";
                } else if (name.Contains("[高速ドテンボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "高速ドテン";
                } else if (name.Contains("[売ポジ全決済ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "売ポジ全決済";
                } else if (name.Contains("[買ポジ全決済ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "買ポジ全決済";
                } else if (name.Contains("[全決済ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "全決済";
                } else if (name.Contains("[ドテンボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "ドテン";
                } else if (name.Contains("[両建ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "両建";
                } else if (name.Contains("[倍プッシュボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "倍プッシュ";
                } else if (name.Contains("[おまかせボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "おまかせ";
                } else if (name.Contains("[追撃ナンピンボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "追撃ナンピン";
                } else if (name.Contains("[追撃ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "追撃";
                } else if (name.Contains("[ナンピンボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "ナンピン";
                } else if (name.Contains("[利確ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "利確";
                } else if (name.Contains("[損切ボタン]")) {
                    tags["Button"] = null;
                    tags["SendTerminal"] = "true";
                    tags["Focusable"] = "false";
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "損切";
                } else if (name.Contains("[ポジション数]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "ポジション数";
                } else if (name.Contains("[ボイストレード]")) {
                    tags["CheckBox"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "ボイストレード";
                } else if (name.Contains("[MT4ポジ増減通知]")) {
                    tags["CheckBox"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "ポジ増減通知";
                } else if (name.Contains("[注文後の画像表示]")) {
                    tags["CheckBox"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "注文画像表示";
                } else if (name.Contains("[リバースモード]")) {
                    tags["CheckBox"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "リバースモード";
                } else if (name.Contains("[約定経過時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "約定経過時間";
                    tags["IsCommunication"] = "false";
                    // Elapsed-time items are Info items with IsCommunication forced off and
                    // WarningSeconds defaulting to "0".
                    if (!tags.Keys.Contains("WarningSeconds")) tags["WarningSeconds"] = "0";
                } else if (name.Contains("[新規経過時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "新規経過時間";
                    tags["IsCommunication"] = "false";
                    if (!tags.Keys.Contains("WarningSeconds")) tags["WarningSeconds"] = "0";
                } else if (name.Contains("[決済経過時間]")) {
                    tags["Info"] = null;
                    if (!tags.Keys.Contains("Title")) tags["Title"] = "決済経過時間";
                    tags["IsCommunication"] = "false";
                    if (!tags.Keys.Contains("WarningSeconds")) tags["WarningSeconds"] = "0";
                } else if (name.Contains("[損益決済(上昇)]")) {
                    // The profit/loss triggers allow -1000000000000 to 1000000000000, default to
                    // the text "false" for spin and wheel, and start at 1000000 for the rising
                    // case and -1000000 for the falling case below.
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = "false";
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "損益決済 ⤴"; EnabledTitleChange = true; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "1000000000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "-1000000000000";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "false";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                    if (!tags.Keys.Contains("ReverseEnabled")) tags["ReverseEnabled"] = "true";
                    if (!tags.Keys.Contains("Value")) tags["Value"] = "1000000";
                    if (!tags.Keys.Contains("FontSize")) tags["FontSize"] = "10";
                } else if (name.Contains("[損益決済(下落)]")) {
                    tags["Numeric"] = null;
                    if (!tags.Keys.Contains("UpDown")) tags["UpDown"] = "false";
                    if (!tags.Keys.Contains("Title")) { tags["Title"] = "損益決済 ⤵"; EnabledTitleChange = true; }
                    if (!tags.Keys.Contains("Max")) tags["Max"] = "1000000000000";
                    if (!tags.Keys.Contains("Min")) tags["Min"] = "-1000000000000";
                    if (!tags.Keys.Contains("Increment")) tags["Increment"] = "1";
                    if (!tags.Keys.Contains("Wheel")) tags["Wheel"] = "false";
                    if (!tags.Keys.Contains("WheelIncrement")) tags["WheelIncrement"] = "1";
                    if (!tags.Keys.Contains("CheckBox")) tags["CheckBox"] = "true";
                    if (!tags.Keys.Contains("AllowEnabled")) tags["AllowEnabled"] = "true";
                    if (!tags.Keys.Contains("ReverseEnabled")) tags["ReverseEnabled"] = "true";
                    if (!tags.Keys.Contains("Value")) tags["Value"] = "-1000000";
                    if (!tags.Keys.Contains("FontSize")) tags["FontSize"] = "10";
                }
                #endregion
            }

            // Written directly to the field, so a rewritten keyword such as "[世界時間]" becomes the
            // stored Name.
            _name = name;
            if (tags.Keys.Contains("Title")&&tags["Title"]!=null) {
                _title = tags["Title"];
            } else {
                _title = name;
            }

            // A "SendTerminal" flag with no value is ignored here, unlike most flags below where a
            // bare tag means true.
            if (tags.Keys.Contains("SendTerminal") && tags["SendTerminal"] != null) {
                _sendTerminal = StringUtility.GetBool(tags["SendTerminal"], _sendTerminal);
            }

            // The type follows a fixed precedence: Button, PairPanel, TextBox, Numeric, CheckBox,
            // Info, and Label when none match. For example, "{Numeric}{CheckBox}" yields a Numeric
            // item with a visible checkbox.
            if (tags.Keys.Contains("Button")) {
                _type = ExtensionType.Button;

                // Flag pattern used throughout: a present tag with a null or whitespace value
                // means true, and any other value is passed to StringUtility.GetBool with false as
                // fallback. An absent tag leaves the field unchanged.
                if ( tags.Keys.Contains("IgnoreCheckBox")) {
                    if (string.IsNullOrWhiteSpace(tags["IgnoreCheckBox"])) {
                        _ignoreCheckBox = true;
                    } else {
                        _ignoreCheckBox = StringUtility.GetBool(tags["IgnoreCheckBox"], false);
                    }
                }

                if (tags.Keys.Contains("Focusable")) {
                    if (string.IsNullOrWhiteSpace(tags["Focusable"])) {
                        _focusable = true;
                    } else {
                        _focusable = StringUtility.GetBool(tags["Focusable"], false);
                    }
                }

            } else if (tags.Keys.Contains("PairPanel")) {
                // PairPanel reads no further tags; only Name, Title and SendTerminal apply.
                _type = ExtensionType.PairPanel;

            } else if (tags.Keys.Contains("TextBox")) {
                _type = ExtensionType.TextBox;

                if (tags.Keys.Contains("Wide")) {
                    if (string.IsNullOrWhiteSpace(tags["Wide"])) {
                        _isWideTextBox = true;
                    } else {
                        _isWideTextBox = StringUtility.GetBool(tags["Wide"], false);
                    }
                }

                // A "{Value}" flag with no text is null and leaves the constructor's "" in place.
                if (tags.Keys.Contains("Value") && tags["Value"] != null) {
                    _textBoxValue = tags["Value"]; 
                }

                if (tags.Keys.Contains("CheckBox")) {
                    if (string.IsNullOrWhiteSpace(tags["CheckBox"])) {
                        _visibleCheckBox = true;
                    } else {
                        _visibleCheckBox = StringUtility.GetBool(tags["CheckBox"], false);
                    }
                }

                if (tags.Keys.Contains("Checked")) {
                    if (string.IsNullOrWhiteSpace(tags["Checked"])) {
                        _checkBoxValue = true;
                    } else {
                        _checkBoxValue = StringUtility.GetBool(tags["Checked"], false);
                    }
                }

                if (tags.Keys.Contains("AllowEnabled")) {
                    if (string.IsNullOrWhiteSpace(tags["AllowEnabled"])) {
                        _allowEnabled = true;
                    } else {
                        _allowEnabled = StringUtility.GetBool(tags["AllowEnabled"], false);
                    }
                }

                // A blank FontSize gives 12, and text is parsed with 12 as fallback.
                if (tags.Keys.Contains("FontSize")) {
                    if (string.IsNullOrWhiteSpace(tags["FontSize"])) {
                        _fontSize = 12;
                    } else {
                        _fontSize = StringUtility.GetInteger(tags["FontSize"], 12);
                    }
                }

            } else if (tags.Keys.Contains("Numeric")) {
                // Numeric items read every range and step tag. None of these steps checks that Min
                // is below Max or that steps are positive.
                _type = ExtensionType.Numeric;

                if (tags.Keys.Contains("UpDown")) {
                    if (string.IsNullOrWhiteSpace(tags["UpDown"])) {
                        _visibleNumericSpin = true;
                    } else {
                        _visibleNumericSpin = StringUtility.GetBool(tags["UpDown"], false);
                    }
                }

                if (tags.Keys.Contains("Wide")) {
                    if (string.IsNullOrWhiteSpace(tags["Wide"])) {
                        _isWideTextBox = true;
                    } else {
                        _isWideTextBox = StringUtility.GetBool(tags["Wide"], false);
                    }
                }

                if (tags.Keys.Contains("Value") && tags["Value"] != null) {
                    decimal value = 0;
                    // decimal.TryParse uses the current culture and sets the value to 0 on
                    // failure, so "{Value=abc}" stores 0 rather than keeping the earlier value.
                    decimal.TryParse(tags["Value"], out value);
                    _numericValue = value;
                }

                // A null value, as from a bare "{Max}", skips the update and keeps the earlier
                // maximum.
                if (tags.Keys.Contains("Max") && tags["Max"] != null) {
                    decimal value = 0;
                    decimal.TryParse(tags["Max"], out value);
                    _numericMaximum = value; 
                }

                if (tags.Keys.Contains("Min") && tags["Min"] != null) {
                    decimal value = 0;
                    decimal.TryParse(tags["Min"], out value);
                    _numericMinimum = value; 
                }

                if (tags.Keys.Contains("Increment") && tags["Increment"] != null) {
                    decimal value = 0;
                    decimal.TryParse(tags["Increment"], out value);
                    _numericIncrement = value; 
                }

                if (tags.Keys.Contains("WheelIncrement") && tags["WheelIncrement"] != null) {
                    decimal value = 0;
                    decimal.TryParse(tags["WheelIncrement"], out value);
                    _numericWheelIncrement = value; 
                }

                if (tags.Keys.Contains("Wheel")) {
                    if (string.IsNullOrWhiteSpace(tags["Wheel"])) {
                        _allowNumericWheel = true;
                    } else {
                        _allowNumericWheel = StringUtility.GetBool(tags["Wheel"], false);
                    }
                }

                if (tags.Keys.Contains("CheckBox")) {
                    if (string.IsNullOrWhiteSpace(tags["CheckBox"])) {
                        _visibleCheckBox = true;
                    } else {
                        _visibleCheckBox = StringUtility.GetBool(tags["CheckBox"], false);
                    }
                }

                if (tags.Keys.Contains("Checked")) {
                    if (string.IsNullOrWhiteSpace(tags["Checked"])) {
                        _checkBoxValue = true;
                    } else {
                        _checkBoxValue = StringUtility.GetBool(tags["Checked"], false);
                    }
                }

                if (tags.Keys.Contains("AllowEnabled")) {
                    if (string.IsNullOrWhiteSpace(tags["AllowEnabled"])) {
                        _allowEnabled = true;
                    } else {
                        _allowEnabled = StringUtility.GetBool(tags["AllowEnabled"], false);
                    }
                }

                if (tags.Keys.Contains("ReverseEnabled")) {
                    if (string.IsNullOrWhiteSpace(tags["ReverseEnabled"])) {
                        _reverseEnabled = true;
                    } else {
                        _reverseEnabled = StringUtility.GetBool(tags["ReverseEnabled"], false);
                    }
                }

                // Only Numeric items read this tag, and a blank value gives "買".
                if (tags.Keys.Contains("RateAlertType")) {
                    if (string.IsNullOrWhiteSpace(tags["RateAlertType"])) {
                        _rateAlertType = "買";
                    } else {
                        _rateAlertType = tags["RateAlertType"];
                    }
                }

                if (tags.Keys.Contains("FontSize")) {
                    if (string.IsNullOrWhiteSpace(tags["FontSize"])) {
                        _fontSize = 12;
                    } else {
                        _fontSize = StringUtility.GetInteger(tags["FontSize"], 12);
                    }
                }

            } else if (tags.Keys.Contains("CheckBox")) {
                _type = ExtensionType.CheckBox;

                // "Value" has priority over "Checked" for CheckBox items, and an unparsable Value
                // keeps the current checked state as fallback.
                if (tags.Keys.Contains("Value") && tags["Value"] != null) {
                    _checkBoxValue = StringUtility.GetBool(tags["Value"], _checkBoxValue); 
                } else if (tags.Keys.Contains("Checked")) {
                    if (string.IsNullOrWhiteSpace(tags["Checked"])) {
                        _checkBoxValue = true;
                    } else {
                        _checkBoxValue = StringUtility.GetBool(tags["Checked"], false);
                    }
                }

            } else if (tags.Keys.Contains("Info")) {
                // Info items read the communication flag, time zone, warning seconds, content and
                // colour marker; the other tags are ignored.
                _type = ExtensionType.Info;

                if (tags.Keys.Contains("IsCommunication")) {
                    if (string.IsNullOrWhiteSpace(tags["IsCommunication"])) {
                        _isCommunication = true;
                    } else {
                        _isCommunication = StringUtility.GetBool(tags["IsCommunication"], false);
                    }
                }

                if (tags.Keys.Contains("TimeZone")) {
                    if (string.IsNullOrWhiteSpace(tags["TimeZone"])) {
                        _timeZone = "";
                    } else {
                        _timeZone = tags["TimeZone"];
                    }
                }

                if (tags.Keys.Contains("WarningSeconds")) {
                    if (string.IsNullOrWhiteSpace(tags["WarningSeconds"])) {
                        _warningSeconds = 0;
                    } else {
                        _warningSeconds = StringUtility.GetInteger(tags["WarningSeconds"], 0);
                    }
                }

                // Content and DefaultContent are set together, so both start equal before any
                // Color marker is added.
                if (tags.Keys.Contains("Content") ) {
                    if (string.IsNullOrWhiteSpace(tags["Content"])) {
                        _content = "";
                        _defaultContent = "";
                    } else {
                        _content = tags["Content"];
                        _defaultContent = tags["Content"];
                    }
                }

                // The marker is appended only for the exact values "Warning" or "Plus". It is
                // added to whatever Content already holds, including content left from an earlier
                // parse when no "Content" tag is present.
                if (tags.Keys.Contains("Color")) {
                    if (tags["Color"] == "Warning") {
                        _content += "{Warning}";
                        _defaultContent += "{Warning}";
                    } else if (tags["Color"] == "Plus") {
                        _content += "{Plus}";
                        _defaultContent += "{Plus}"; 
                    }
                }
            } else {
                // Any line with no kind tag becomes a label showing its brace-free name; a plain
                // "Hello {x=1}" shows "Hello".
                _type = ExtensionType.Label;
                _content = name;
                _defaultContent = name;
            }

            // Runs after every branch, so the trailing-space rule applies to all types.
            this.TrimValue();
        }

        /// <summary>
        /// Removes trailing whitespace only; leading spaces, such as in a tag value like "{Title=
        /// Buy}", survive. _content is not trimmed here.
        /// </summary>
        private void TrimValue() {
            if (_name != null) _name = _name.TrimEnd();
            if (_title != null) _title = _title.TrimEnd();
            if (_textBoxValue != null) _textBoxValue = _textBoxValue.TrimEnd();
            if (_defaultContent != null) _defaultContent = _defaultContent.TrimEnd();
            if (_timeZone != null) _timeZone = _timeZone.TrimEnd();
            if (_rateAlertType != null) _rateAlertType = _rateAlertType.TrimEnd();
        }

        /// <summary>
        /// These defaults are in place before XmlSerializer assigns Text, so any setting a line
        /// does not mention keeps the value given here.
        /// </summary>
        public ExtensionItem() {
            this._enabled = false;
            this._content = "";
            this._defaultContent = "";
            this._textBoxValue = "";
            this._numericValue = 0;
            this._isWideTextBox = false;
            // Default numeric range of -1000 to 1000, used by Numeric items whose tags and keyword
            // defaults supply no Max or Min.
            this._numericMaximum = 1000;
            this._numericMinimum = -1000;
            this._numericIncrement = 1;
            this._visibleNumericSpin = false;
            this._numericWheelIncrement = 1;
            this._allowNumericWheel = true;
            // Items talk to the terminal unless a keyword or a valued "SendTerminal" tag says
            // otherwise.
            this._sendTerminal = true;
            this._visibleCheckBox = false;
            this._allowEnabled = true;
            this._ignoreCheckBox = false;
            this._enabledTitleChange = false;
            this._focusable = false;
            // Info items count as communicating unless the IsCommunication tag is present and
            // parses to false.
            this._isCommunication = true;
            this._timeZone = "";
            this._rateAlertType = "買";
            // double.MinValue stays until code outside AnalyzeText assigns a rate.
            this._rateAlertValue = double.MinValue;
            this._warningSeconds = 0;
            this._fontSize = 12;
            this._reverseEnabled = false;
        }
    }

}
