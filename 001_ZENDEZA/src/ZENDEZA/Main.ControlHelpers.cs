using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalvaVik.Classes;
using XPTable.Models;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Number of mounting orientations (pictures _0 to _23 in the resources).
        /// </summary>
        private const int OrientationCount = 24;

        /// <summary>
        /// Fills the parameter grid with one group (0: all), one row per parameter: id (read by
        /// FindRowById), name, value, description.
        /// </summary>
        private void SetParamGrid(int group)
        {
            tmParam.Rows.Clear();
            foreach (ConfVar param in fortConf.GetLoadList(group))
            {
                Row row = new Row();
                row.Cells.Add(new Cell(param.id.ToString()));
                row.Cells.Add(new Cell(param.name));
                row.Cells.Add(new Cell(param.Value));
                row.Cells.Add(new Cell(param.description));
                tmParam.Rows.Add(row);
            }
        }

        #region CAN filters

        /// <summary>
        /// Switches the controls of one CAN filter row on or off; an inactive row is greyed.
        /// </summary>
        private void ActiveRow(TextBox mask, TextBox header, NumericUpDown dif, NumericUpDown size, NumericUpDown idNum, CheckBox bigEndian, bool active)
        {
            mask.Enabled = header.Enabled = dif.Enabled = size.Enabled = idNum.Enabled = bigEndian.Enabled = active;
            mask.BackColor = header.BackColor = active ? SystemColors.Window : Color.LightGray;
        }

        private void cbActiveFilter1_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK1, tbCAN_HEADER1, nudCAN_SETTINGdif1, nudCAN_SETTINGsize1, nudCAN_SETTINGid1, cbCAN_SETTINGbig1, cbActiveFilter1.Checked);
        }

        private void cbActiveFilter2_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK2, tbCAN_HEADER2, nudCAN_SETTINGdif2, nudCAN_SETTINGsize2, nudCAN_SETTINGid2, cbCAN_SETTINGbig2, cbActiveFilter2.Checked);
        }

        private void cbActiveFilter3_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK3, tbCAN_HEADER3, nudCAN_SETTINGdif3, nudCAN_SETTINGsize3, nudCAN_SETTINGid3, cbCAN_SETTINGbig3, cbActiveFilter3.Checked);
        }

        private void cbActiveFilter4_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK4, tbCAN_HEADER4, nudCAN_SETTINGdif4, nudCAN_SETTINGsize4, nudCAN_SETTINGid4, cbCAN_SETTINGbig4, cbActiveFilter4.Checked);
        }

        private void cbActiveFilter5_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK5, tbCAN_HEADER5, nudCAN_SETTINGdif5, nudCAN_SETTINGsize5, nudCAN_SETTINGid5, cbCAN_SETTINGbig5, cbActiveFilter5.Checked);
        }

        private void cbActiveFilter6_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK6, tbCAN_HEADER6, nudCAN_SETTINGdif6, nudCAN_SETTINGsize6, nudCAN_SETTINGid6, cbCAN_SETTINGbig6, cbActiveFilter6.Checked);
        }

        private void cbActiveFilter7_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK7, tbCAN_HEADER7, nudCAN_SETTINGdif7, nudCAN_SETTINGsize7, nudCAN_SETTINGid7, cbCAN_SETTINGbig7, cbActiveFilter7.Checked);
        }

        private void cbActiveFilter8_CheckedChanged(object sender, EventArgs e)
        {
            ActiveRow(tbCAN_MASK8, tbCAN_HEADER8, nudCAN_SETTINGdif8, nudCAN_SETTINGsize8, nudCAN_SETTINGid8, cbCAN_SETTINGbig8, cbActiveFilter8.Checked);
        }

        /// <summary>
        /// Masks and headers take hex digits only, like the 1-Wire filters.
        /// </summary>
        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            thermFilter_KeyPress(sender, e);
        }

        /// <summary>
        /// Short input gets leading zeros up to the 8 hex digits of a 32-bit mask or header.
        /// </summary>
        private void tbCAN_MASK1_Leave(object sender, EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            if (tbox.Text.Length > 0 && tbox.Text.Length < 8)
                tbox.Text = tbox.Text.PadLeft(8, '0');
        }

        // Like their twin thermFilter_TextChanged, the text handlers of the masks and headers
        // have nothing to do: the values are read when the parameters are saved.
        private void tbCAN_MASK1_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK2_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK3_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK4_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK5_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK6_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK7_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK8_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK9_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_MASK10_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER1_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER2_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER3_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER4_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER5_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER6_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER7_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER8_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER9_TextChanged(object sender, EventArgs e) { }
        private void tbCAN_HEADER10_TextChanged(object sender, EventArgs e) { }
        private void nudCAN_SETTINGdif1_ValueChanged(object sender, EventArgs e) { }
        private void nudCAN_SETTINGsize1_ValueChanged(object sender, EventArgs e) { }
        private void cbCAN_MOD_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cbCAN_SPEED_SelectedIndexChanged(object sender, EventArgs e) { }

        #endregion

        #region 1-Wire filters and BLE

        /// <summary>
        /// Hex text (12 digits, as typed in the MAC and filter boxes; shorter text gets leading
        /// zeros) to its 6 bytes.
        /// </summary>
        private byte[] GetBytes(string hex)
        {
            hex = hex.PadLeft(12, '0');
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        private TextBox[] OnewireFilterBoxes()
        {
            return new TextBox[] { tbFilter1, tbFilter2, tbFilter3, tbFilter4, tbFilter5, tbFilter6, tbFilter7, tbFilter8 };
        }

        /// <summary>
        /// Parameter 0xE8 in hex: 12 digits per filter; an all-zero or all-F filter is an empty
        /// slot and leaves its box blank.
        /// </summary>
        private void SetOnewireFilters(string hex)
        {
            TextBox[] boxes = OnewireFilterBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                string filter = hex.Length >= (i + 1) * 12 ? hex.Substring(i * 12, 12).ToUpper() : String.Empty;
                boxes[i].Text = (filter == "FFFFFFFFFFFF" || filter == "000000000000") ? String.Empty : filter;
            }
        }

        /// <summary>
        /// The 8 filters as 6 bytes each, one char per byte like GetBLEMacAddress; an empty box
        /// gives zeros.
        /// </summary>
        private string GetOnewireFilters()
        {
            string str = String.Empty;
            foreach (TextBox box in OnewireFilterBoxes())
                foreach (byte b in GetBytes(box.Text))
                    str += Convert.ToChar(b).ToString();
            return str;
        }

        private void cbOnewire_Mask_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Network list

        /// <summary>
        /// Parameter 249: one "MCC,MNC,sim1,sim2" entry per row of dataGridView1, rows separated
        /// by ';' in priority order, the SIM flags as 1 or 0.
        /// </summary>
        private void SetNetListToGrid(string value)
        {
            dataGridView1.Rows.Clear();
            foreach (string entry in (value ?? String.Empty).Trim('\r', '\n', '\0').Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = entry.Split(',');
                if (fields.Length < 4) continue;
                dataGridView1.Rows.Add(fields[0], fields[1], fields[2] == "1", fields[3] == "1");
            }
        }

        private string SetNetListFromGrid()
        {
            List<string> entries = new List<string>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                entries.Add(Convert.ToString(row.Cells[0].Value) + "," + Convert.ToString(row.Cells[1].Value) + "," +
                    (Convert.ToBoolean(row.Cells[2].Value) ? "1" : "0") + "," + (Convert.ToBoolean(row.Cells[3].Value) ? "1" : "0"));
            }
            return String.Join(";", entries.ToArray());
        }

        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// The list is in priority order: the two buttons move the current row up and down.
        /// </summary>
        private void button7_Click_2(object sender, EventArgs e)
        {
            MoveNetListRow(-1);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            MoveNetListRow(1);
        }

        private void MoveNetListRow(int step)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null || row.IsNewRow) return;
            int index = row.Index + step;
            if (index < 0 || index >= dataGridView1.Rows.Count || dataGridView1.Rows[index].IsNewRow) return;
            dataGridView1.Rows.Remove(row);
            dataGridView1.Rows.Insert(index, row);
            dataGridView1.CurrentCell = row.Cells[0];
        }

        #endregion

        /// <summary>
        /// USE_SECOND_SERVER_FLAG (12): 0 when the second server is off, else 1 + the mode chosen
        /// in comboBox2.
        /// </summary>
        private void LoadParamUSE_SECOND_SERVER_FLAG(ConfVar confvar)
        {
            int value = Convert.ToInt32(confvar.Value);
            checkbSecServ.Checked = value > 0;
            if (value > 0 && value <= comboBox2.Items.Count)
                comboBox2.SelectedIndex = value - 1;
        }

        private int SetParamUSE_SECOND_SERVER_FLAG()
        {
            return checkbSecServ.Checked ? Math.Max(comboBox2.SelectedIndex, 0) + 1 : 0;
        }

        /// <summary>
        /// The base sensor of the smoothing is stored as the index of its item.
        /// </summary>
        private void cbSmoothBaseSensorSetIndex(ComboBox comboBox, int value)
        {
            comboBox.SelectedIndex = value < comboBox.Items.Count ? value : -1;
        }

        private int cbSmoothBaseSensorGetValue(int index)
        {
            return Math.Max(index, 0);
        }

        /// <summary>
        /// The upper threshold of an analog input never falls below its lower one: changing one
        /// pushes the other along.
        /// </summary>
        private void nudPorogHi1_ValueChanged(object sender, EventArgs e)
        {
            if (nudPorogHi1.Value < nudPorogLow1.Value) nudPorogLow1.Value = nudPorogHi1.Value;
        }

        private void nudPorogLow1_ValueChanged(object sender, EventArgs e)
        {
            if (nudPorogLow1.Value > nudPorogHi1.Value) nudPorogHi1.Value = nudPorogLow1.Value;
        }

        private void nudPorogHi2_ValueChanged(object sender, EventArgs e)
        {
            if (nudPorogHi2.Value < nudPorogLow2.Value) nudPorogLow2.Value = nudPorogHi2.Value;
        }

        private void nudPorogLow2_ValueChanged(object sender, EventArgs e)
        {
            if (nudPorogLow2.Value > nudPorogHi2.Value) nudPorogHi2.Value = nudPorogLow2.Value;
        }

        /// <summary>
        /// Mounting orientation (531), shown as its picture and number.
        /// </summary>
        private int SelectedOrientation
        {
            get { return selectedOrientation; }
            set
            {
                selectedOrientation = value;
                pbOrientation.Image = (Image)RalvaVik.Properties.Resources.ResourceManager.GetObject("_" + value);
                lOrient.Text = value.ToString();
            }
        }

        private void button10_Click_1(object sender, EventArgs e)
        {
            SelectedOrientation = (SelectedOrientation + OrientationCount - 1) % OrientationCount;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            SelectedOrientation = (SelectedOrientation + 1) % OrientationCount;
        }

        /// <summary>
        /// Number (1-4) of the profile in use (524), 0 when none is checked.
        /// </summary>
        private int EraProfile()
        {
            if (cbProfile1.Checked) return 1;
            if (cbProfile2.Checked) return 2;
            if (cbProfile3.Checked) return 3;
            if (cbProfile4.Checked) return 4;
            return 0;
        }

        /// <summary>
        /// Shared by the four profile boxes: only one profile is in use.
        /// </summary>
        private void cbProfile2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkedBox = (CheckBox)sender;
            if (!checkedBox.Checked) return;
            foreach (CheckBox box in new CheckBox[] { cbProfile1, cbProfile2, cbProfile3, cbProfile4 })
                if (box != checkedBox) box.Checked = false;
        }

        #region Phones

        // Clearing a number asks first (DeleteNumberPhone); "No" puts the number back.
        private void tbPhone1_Enter(object sender, EventArgs e) { phoneOnEnter = tbPhone1.Text; }
        private void tbPhone2_Enter(object sender, EventArgs e) { phoneOnEnter = tbPhone2.Text; }
        private void tbPhone3_Enter(object sender, EventArgs e) { phoneOnEnter = tbPhone3.Text; }
        private void tbPhone4_Enter(object sender, EventArgs e) { phoneOnEnter = tbPhone4.Text; }
        private void tbPhone5_Enter(object sender, EventArgs e) { phoneOnEnter = tbPhone5.Text; }
        private void tbPhone1_Leave(object sender, EventArgs e) { PhoneLeave(tbPhone1); }
        private void tbPhone2_Leave(object sender, EventArgs e) { PhoneLeave(tbPhone2); }
        private void tbPhone3_Leave(object sender, EventArgs e) { PhoneLeave(tbPhone3); }
        private void tbPhone4_Leave(object sender, EventArgs e) { PhoneLeave(tbPhone4); }
        private void tbPhone5_Leave(object sender, EventArgs e) { PhoneLeave(tbPhone5); }

        private void PhoneLeave(TextBox phone)
        {
            if (phone.Text.Length > 0 || String.IsNullOrEmpty(phoneOnEnter)) return;
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (MessageBox.Show(this, res.GetString("DeleteNumberPhone", clt), res.GetString("Warning", clt), MessageBoxButtons.YesNo) == DialogResult.No)
                phone.Text = phoneOnEnter;
        }

        #endregion

        /// <summary>
        /// The calibration angles take digits only.
        /// </summary>
        private void nudCALIBRATION_ROLL_ANGLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void nudCALIBRATION_ROLL_ANGLE_Leave(object sender, EventArgs e)
        {
        }

        private void cbVoice_CheckedChanged(object sender, EventArgs e)
        {
            cbOutgoingCallButtonPin.Enabled = cbVoice.Checked;
            cbCallCompletionButtonPin.Enabled = cbVoice.Checked;
            cbIncVolumeButtonPin.Enabled = cbVoice.Checked;
            cbDecVolumeButtonPin.Enabled = cbVoice.Checked;
        }

        private void cbWiFi8021use_CheckedChanged(object sender, EventArgs e)
        {
            tb8021user.Enabled = cbWiFi8021use.Checked;
            tb8021pass.Enabled = cbWiFi8021use.Checked;
            cb8021authType.Enabled = cbWiFi8021use.Checked;
        }

        /// <summary>
        /// SetControls greys a value it had to replace by a default; a new value is normal again.
        /// </summary>
        private void nudMISC2_SETTINGS_ValueChanged(object sender, EventArgs e)
        {
            nudMISC2_SETTINGS.ForeColor = SystemColors.WindowText;
        }

        private void nudSPK_PARAM2_ValueChanged(object sender, EventArgs e)
        {
            nudSPK_PARAM2.ForeColor = SystemColors.WindowText;
        }

        private void checkBTrans_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbCONFIG_FLAGS_8_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbMSD_VERSION_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button9_Click_2(object sender, EventArgs e)
        {
        }

        private void label116_Click(object sender, EventArgs e)
        {
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        private void tpProfile2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Black-box test, "write records": a write of 0x100 (header only) starts it; each 0x100
        /// acknowledgement then sends the next of RecCount records (SendBBRecord), numbered from
        /// 0, so the first one read back follows lastNum -1.
        /// </summary>
        private void bt_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            bbToSend = (int)RecCount.Value;
            RecWritedLabel.Text = "0";
            lastNum = -1;
            fort.SendCommand(new List<byte> { 0x41 | 0x80, 0x00 });
        }
    }
}
