/*
 * Fills a WinForms combo box with one display string per member of an enum type, taking each
 * string from EnumHelper.GetText, then selects the first entry, so the enum needs at least one
 * member.
 */
using System;
using System.Windows.Forms;

namespace GarroNix.Commons.Forms
{
    /// <summary>
    /// コンボボックス関係の便利クラスを提供します。
    /// </summary>
    public static class ComboBoxHelper
    {
        /// <summary>
        /// 列挙型から表示列挙型で項目を作る。
        /// </summary>
        /// <param name="comboBox">コンボボックス。</param>
        /// <param name="type">列挙型。</param>
        public static void CreateItems(this ComboBox comboBox, Type type)
        {
            // A type that is not an enum returns at once, leaving the existing items and selection
            // untouched.
            if (!type.IsEnum)
            {
                return;
            }

            // アイテムをクリア
            comboBox.Items.Clear();

            // 値を取得
            Array array = Enum.GetValues(type);

            // ループ
            foreach (Enum e in array)
            {
                // 列挙の文字列を取得
                string text = EnumHelper.GetText(e);

                // addする
                comboBox.Items.Add(text);
            }

            // [0]を選ぶ
            comboBox.SelectedIndex = 0;
        }
    }
}
