/*
 * Enables each duration label and number box on the options form only while its matching
 * rate-change combo box (arrow or flashing) is set to VisibleConstantTime. The shared selection
 * handler reruns this check on every change.
 */
using System;
using System.Windows.Forms;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
	public partial class OptionWindow : Form
	{
		private void comboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			SetComboBoxEnabled();
		}

		private void SetComboBoxEnabled()
		{
			// With no selection, the arrow controls are disabled; otherwise the item is cast to
			// string and parsed into RateChangeMode.
			if( rateChangeArrowComboBox.SelectedItem != null
				&& EnumHelper.TextToEnum<RateChangeMode>( (string)rateChangeArrowComboBox.SelectedItem ) == RateChangeMode.VisibleConstantTime )
			{
				showArrowLabel.Enabled = true;
				showArrowNumericUpDown.Enabled = true;
			}
			else
			{
				showArrowLabel.Enabled = false;
				showArrowNumericUpDown.Enabled = false;
			}

			// The flashing controls are checked in the same way, independently of the arrow
			// result.
			if( rateChangeFlashingComboBox.SelectedItem != null
				&& EnumHelper.TextToEnum<RateChangeMode>( (string)rateChangeFlashingComboBox.SelectedItem ) == RateChangeMode.VisibleConstantTime )
			{
				showFlashingLabel.Enabled = true;
				showFlashingNumericUpDown.Enabled = true;
			}
			else
			{
				showFlashingLabel.Enabled = false;
				showFlashingNumericUpDown.Enabled = false;
			}
		}

		#region Windows Form デザイナで生成されたコード

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// Base disposal runs whether or not disposing is true.
			base.Dispose( disposing );
		}

		#endregion
	}
}
