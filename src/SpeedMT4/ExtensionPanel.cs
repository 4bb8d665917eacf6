/*
 * Edits one extension item on a settings screen, using a check box for enabled and an editable
 * combo box for the item's text. Setting ExtensionItem copies its text and enabled state into the
 * controls. Reading it builds a fresh item from them. SetComboBox refills the keyword list without
 * losing what was typed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// オプション画面で拡張項目ひとつ分を編集するパネルです。
    /// 左のチェックボックスが有効/無効、右のコンボボックスが項目のテキスト([キーワード]{タグ=値}...)です。
    /// コンボボックスは直接入力でき、一覧から選ぶとそのキーワードがテキストになります。
    /// </summary>
    public class ExtensionPanel : UserControl
    {
        private CheckBox enabledCheckBox;
        private ComboBox textComboBox;

        public ExtensionPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.textComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // enabledCheckBox
            // 
            this.enabledCheckBox.Location = new System.Drawing.Point(2, 3);
            this.enabledCheckBox.Name = "enabledCheckBox";
            this.enabledCheckBox.Size = new System.Drawing.Size(15, 15);
            this.enabledCheckBox.TabIndex = 0;
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // textComboBox
            // 
            this.textComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textComboBox.DropDownHeight = 400;
            this.textComboBox.DropDownWidth = 420;
            this.textComboBox.FormattingEnabled = true;
            this.textComboBox.IntegralHeight = false;
            this.textComboBox.Location = new System.Drawing.Point(20, 1);
            this.textComboBox.Name = "textComboBox";
            this.textComboBox.Size = new System.Drawing.Size(220, 20);
            this.textComboBox.TabIndex = 1;
            // 
            // ExtensionPanel
            // 
            this.Controls.Add(this.enabledCheckBox);
            this.Controls.Add(this.textComboBox);
            this.Name = "ExtensionPanel";
            this.Size = new System.Drawing.Size(240, 22);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 編集中の拡張項目。設定すると項目のテキストと有効/無効を画面に写し、
        /// 取得すると画面のテキストを解析した新しい項目を返します(設定した項目そのものは変更しません)。
        /// </summary>
        public ExtensionItem ExtensionItem
        {
            get
            {
                return new ExtensionItem() { Text = textComboBox.Text, Enabled = enabledCheckBox.Checked };
            }
            set
            {
                // A null item shows empty text and an unchecked box.
                textComboBox.Text = (value == null ? null : value.Text) ?? "";
                enabledCheckBox.Checked = value != null && value.Enabled;
            }
        }

        /// <summary>
        /// キーワードの一覧を設定します。入力中のテキストはそのまま残ります。
        /// </summary>
        public void SetComboBox(List<string> items)
        {
            // Clearing Items can change the combo box's Text, so the typed text is kept here and
            // put back after EndUpdate.
            var text = textComboBox.Text;
            textComboBox.BeginUpdate();
            textComboBox.Items.Clear();
            foreach (var item in items)
            {
                textComboBox.Items.Add(item);
            }
            textComboBox.EndUpdate();
            textComboBox.Text = text;
        }
    }
}
