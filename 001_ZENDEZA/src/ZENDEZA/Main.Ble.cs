/*
 * Handles Windows Forms events on the main form: filter-row checkboxes, hex-only typing with zero
 * padding for 12-digit fields, log trimming, and the BLE settings panel. SetBLEMacAddress reads a
 * text record with an "AA" preamble, two flag digits and eight 14-character rows, and splits each
 * row with ParseBLERowString into a MAC text box and a type combo box. Empty input, or input
 * without the preamble, resets the panel through SetBLEParamsToDefault. GetBLEMacAddress builds
 * the reverse record as bytes and returns one character per byte.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Threads = System.Threading;
using System.Media;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace ZENDEZA
{
	public partial class Main : Form
	{
		private void cbActiveFilter9_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox cb = (CheckBox)sender;

			// Row 9's mask, header and setting controls are handed to ActiveRow together with the
			// new checked state.
			ActiveRow(tbCAN_MASK9, tbCAN_HEADER9, nudCAN_SETTINGdif9, nudCAN_SETTINGsize9, nudCAN_SETTINGid9, cbCAN_SETTINGbig9, cb.Checked);
		}

		private void cbActiveFilter10_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox cb = (CheckBox)sender;

			ActiveRow(tbCAN_MASK10, tbCAN_HEADER10, nudCAN_SETTINGdif10, nudCAN_SETTINGsize10, nudCAN_SETTINGid10, cbCAN_SETTINGbig10, cb.Checked);
		}

		private void tbCAN_MASK1_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void tbCAN_MASK1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Back)
				e.SuppressKeyPress = true;
		}

		private void thermFilter_TextChanged( object sender, EventArgs e )
		{
		}

		private void thermFilter_Leave( object sender, EventArgs e )
		{
			TextBox tbox = sender as TextBox;
			if( sender == null )
				return;

			string s = tbox.Text;
			if( string.IsNullOrEmpty( s ) )
				return;

			// Shorter hex input is left-padded to 12 digits, so "1A2B" becomes "000000001A2B";
			// longer input is kept as typed.
			if( s.Length < 12 )
				tbox.Text = s.PadLeft( 12, '0' );
		}

		private void thermFilter_KeyPress( object sender, KeyPressEventArgs e )
		{
			if( Char.IsControl( e.KeyChar ) )
				return;

			if( 0x08 == e.KeyChar )
				return;

			// Any other printable character that is not a hex digit is dropped by setting Handled,
			// so the box only receives 0-9, a-f and A-F.
			if( !Regex.IsMatch( e.KeyChar.ToString(), "^[0-9a-fA-F]+$" ) )
				e.Handled = true;
		}

		private void tssbLanguage_ButtonClick( object sender, EventArgs e )
		{
		}

		private void label440_Click(object sender, EventArgs e)
		{

		}

		private void LogBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Once the log passes one million characters it is wiped. The caret then moves to
				// the end and is scrolled into view so the newest text shows. Any exception here
				// is swallowed.
				if (LogBox.Text.Length > 1000000)
				{
					LogBox.Clear();
				}

				LogBox.SelectionStart = LogBox.Text.Length;
				LogBox.ScrollToCaret();
			} catch { }
		}

		public static string ParseBLERowString(string hex, out Int32 type )
		{
			type = 0;
			hex = hex.ToUpper();

			if (String.IsNullOrEmpty(hex))
				return String.Empty;

			try
			{	
				// The first 12 characters are the MAC, and an all-F or all-zero MAC counts as an
				// empty slot. For example, "A1B2C3D4E5F602" gives "A1B2C3D4E5F6" with type 2.
				string res = hex.Substring(0, 12);
				if (res == "FFFFFFFFFFFF" || res == "000000000000")
					res = String.Empty;

				// Characters 12-13 are read as hex, and 0xFF maps to 0, so "FFFFFFFFFFFFFF" yields
				// an empty MAC and type 0. A row too short to slice is logged and returns an empty
				// string with type still 0.
				type = Convert.ToInt32(hex.Substring(12, 2), 16);

				if (type == 0xFF)
					type = 0;
					
				return res;
			}
			catch (Exception ex)
			{
				AddToLog("ParseBLERowString. hex: " + hex + "\r\nError: " + ex.ToString());
			}

			return String.Empty;
		}

		private void SetBLEParamsToDefault()
		{
			bleMac1TextBox.Text = String.Empty;
			bleMac2TextBox.Text = String.Empty;
			bleMac3TextBox.Text = String.Empty;
			bleMac4TextBox.Text = String.Empty;
			bleMac5TextBox.Text = String.Empty;
			bleMac6TextBox.Text = String.Empty;
			bleMac7TextBox.Text = String.Empty;
			bleMac8TextBox.Text = String.Empty;

			// Index 0 is also the type ParseBLERowString reports for an empty or 0xFF slot.
			bleType1ComboBox.SelectedIndex = 0;
			bleType2ComboBox.SelectedIndex = 0;
			bleType3ComboBox.SelectedIndex = 0;
			bleType4ComboBox.SelectedIndex = 0;
			bleType5ComboBox.SelectedIndex = 0;
			bleType6ComboBox.SelectedIndex = 0;
			bleType7ComboBox.SelectedIndex = 0;
			bleType8ComboBox.SelectedIndex = 0;

			cbBleEnabled.Checked = false;
			cbBleTransmitRFID.Checked = false;
		}

		protected void SetBLEMacAddress(string value)
		{
			if ( String.IsNullOrEmpty( value ) )
			{
				SetBLEParamsToDefault();
				return;
			}

			string preambla = value.Substring( 0, 2 );
			if ( preambla.ToUpper() != "AA" )
			{
				SetBLEParamsToDefault();
				return;
			}

			// Flags: 0x02 - transmit RFID, 0x01 - enabled
			// The flag digits are parsed as a decimal number, not hex.
			Int32 flags = Convert.ToInt32( value.Substring( 2, 2 ) );

			// Enable
			Int32 b = flags & 0x01;
			// For example, flags "03" parse to 3 and check both boxes, while "02" checks only
			// transmit RFID.
			cbBleEnabled.Checked = Convert.ToBoolean( b );

			// Transmit RFID
			b = ( flags >> 1 ) & 0x01;
			cbBleTransmitRFID.Checked = Convert.ToBoolean( b );
			// After the 4-character header, the string must hold 8 × 14 = 112 characters; each
			// slice is upper-cased before parsing.
			value = value.Substring( 4 );


			System.Collections.Generic.List<String> macs = new System.Collections.Generic.List<String>();

			for (Int32 i = 0; i < 8; i++)
			{
				macs.Add(value.Substring(i * 14, 14).ToUpper());
			}

			Int32 type;
			bleMac1TextBox.Text = ParseBLERowString(macs[0], out type);
			// The parsed type is used directly as the combo box index.
			bleType1ComboBox.SelectedIndex = type;

			bleMac2TextBox.Text = ParseBLERowString(macs[1], out type);
			bleType2ComboBox.SelectedIndex = type;

			bleMac3TextBox.Text = ParseBLERowString(macs[2], out type);
			bleType3ComboBox.SelectedIndex = type;

			bleMac4TextBox.Text = ParseBLERowString(macs[3], out type);
			bleType4ComboBox.SelectedIndex = type;

			bleMac5TextBox.Text = ParseBLERowString(macs[4], out type);
			bleType5ComboBox.SelectedIndex = type;

			bleMac6TextBox.Text = ParseBLERowString(macs[5], out type);
			bleType6ComboBox.SelectedIndex = type;

			bleMac7TextBox.Text = ParseBLERowString(macs[6], out type);
			bleType7ComboBox.SelectedIndex = type;

			bleMac8TextBox.Text = ParseBLERowString(macs[7], out type);
			bleType8ComboBox.SelectedIndex = type;
		}
		private System.Collections.Generic.List<Byte> GetBLERowByte(string mac, Int32 type)
		{
			System.Collections.Generic.List<Byte> result = new System.Collections.Generic.List<Byte>();
			result.AddRange(GetBytes(mac));
			// The selected type index is appended as one byte after the bytes GetBytes returns for
			// the MAC text.
			result.Add((Byte)type);
			return result;
		}

		protected string GetBLEMacAddress()
		{
			System.Collections.Generic.List<Byte> result = new System.Collections.Generic.List<Byte>();
			string str = String.Empty;

			// Preambla
			result.Add(0xAA);

			// Bit 1 is transmit RFID and bit 0 is enabled. With transmit checked and enabled
			// unchecked, (1 << 1) + 0 = 2, the same layout SetBLEMacAddress decodes.
			Int32 bits = 0;
			bits += Convert.ToUInt16(cbBleTransmitRFID.Checked);
			bits <<= 1;
			bits += Convert.ToUInt16(cbBleEnabled.Checked);

			result.Add((Byte)bits);

			result.AddRange(GetBLERowByte(bleMac1TextBox.Text, bleType1ComboBox.SelectedIndex));
			result.AddRange(GetBLERowByte(bleMac2TextBox.Text, bleType2ComboBox.SelectedIndex));
			result.AddRange(GetBLERowByte(bleMac3TextBox.Text, bleType3ComboBox.SelectedIndex));
			result.AddRange(GetBLERowByte(bleMac4TextBox.Text, bleType4ComboBox.SelectedIndex));
			result.AddRange(GetBLERowByte(bleMac5TextBox.Text, bleType5ComboBox.SelectedIndex));
			result.AddRange(GetBLERowByte(bleMac6TextBox.Text, bleType6ComboBox.SelectedIndex));
			result.AddRange(GetBLERowByte(bleMac7TextBox.Text, bleType7ComboBox.SelectedIndex));
			result.AddRange(GetBLERowByte(bleMac8TextBox.Text, bleType8ComboBox.SelectedIndex));


			foreach( byte b in result )
			{
				// Each byte becomes the character with the same code, so 0xAA becomes U+00AA and
				// the string length equals the byte count.
				str += Convert.ToChar(b).ToString();
			}

			return str;
		}

		private void bleMac1TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Char.IsControl(e.KeyChar))
				return;

			if (0x08 == e.KeyChar)
				return;

			if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9a-fA-F]+$"))
				e.Handled = true;
		}

		private void bleMac1TextBox_Leave(object sender, EventArgs e)
		{			
			TextBox tbox = sender as TextBox;
			if (sender == null)
				return;

			string s = tbox.Text;
			if (String.IsNullOrEmpty(s))
				return;

			// The same 12-digit left padding as thermFilter_Leave is applied to the BLE MAC boxes.
			if (s.Length < 12)
				tbox.Text = s.PadLeft(12, '0');
		}

		private void Main_Shown(object sender, EventArgs e)
		{

			try
			{
				// Control setup runs when the form is first shown; exceptions are swallowed so the
				// form still appears.
				SetControlsBeforeExecProgram();
			}
			catch { }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on explicit disposal, before the base form
			// releases its own resources.
			if( disposing && ( components != null ) )
				components.Dispose();

			base.Dispose( disposing );
		}
	}
}
