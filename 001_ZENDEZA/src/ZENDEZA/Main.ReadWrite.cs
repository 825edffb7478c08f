/*
 * Reads and writes device parameters one at a time, with WinForms timers setting the pace.
 * LoadParam builds a version-sorted list for a parameter group. SetNextRow requests one entry per
 * step, and SetRow stores each value. SetRow sets NextRow when the value matches the pending
 * request, and timerGetSerialPorts_Tick then moves to the next entry. SaveParam collects the
 * parameters whose update flag was set by grid edits, filters them into toSaveConf, and
 * SaveNextRow sends them, with timerSetParam_Tick advancing on NextRow. Both runs share paramIndex
 * and NextRow, and show frProgress modally until it gets a DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RalvaVik.Classes;
using ZENDEZA.Classes;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using System.Xml.Serialization;
using XPTable.Models;
using XPTable.Events;
using RalvaVik;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO.Ports;
using Microsoft.Win32;


namespace ZENDEZA
{
    public partial class Main : Form
    {
        #region Events

        /// <summary>
        /// Checks both phone fields in order. The first failing check shows one warning and
        /// returns, so the user sees at most one message per click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Message texts come from the Strings resources in the culture held in clt.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));

            //Обработка ввода пользовательского телефонного номера
            if (tbTestPhone.Text.Length > 15)
            {
                // Length is checked before characters, so a 16-character entry gets the count
                // message even if it also holds invalid characters.
                MessageBox.Show(this, resources.GetString("PhoneNumberErrorCountChar", clt),
                                resources.GetString("Warning", clt), MessageBoxButtons.OK);
                return;
            }

            // Allows an optional single leading plus followed by one or more digits:
            // "+79001234567" matches, while "++1" and "12 34" do not.
            var reRuleTel = "^[+]?[0-9]+$";

            if (!System.Text.RegularExpressions.Regex.IsMatch(tbTestPhone.Text, reRuleTel))
            {
                MessageBox.Show(this, resources.GetString("PhoneNumberErrorChar", clt),
                                resources.GetString("Warning", clt), MessageBoxButtons.OK);
                return;
            }

            //Обработка ввода телефонного номера MND
            if (tbSmsMnd.Text.Length > 15)
            {
                MessageBox.Show(this, resources.GetString("SMSNumberErrorCountChar", clt),
                                resources.GetString("Warning", clt), MessageBoxButtons.OK);
                return;
            }

            if (!System.Text.RegularExpressions.Regex.IsMatch(tbSmsMnd.Text, reRuleTel))
            {
                MessageBox.Show(this, resources.GetString("SMSNumberErrorChar", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                return;
            }
        }
        private void button6_Click(object sender, EventArgs e)
        {
            LoadParam(0);
        }
        /// <summary>
        /// Starts a read of one parameter group. It resets paramIndex and NextRow, builds
        /// loadparam, sends the first request, then blocks in the progress dialog while the timer
        /// ticks drive the remaining reads.
        /// </summary>
        protected void LoadParam(int group)
        {
            // fort must use the current USB device before the first GetFortParam call.
            fort.MyUsbDevice = MyUsbDevice;

            if (tsbStartTCP.Checked)
            {
                // The TCP period applies when the TCP button is checked, otherwise the serial
                // period; both read and write status timers get the same interval.
                timerReadStatus.Interval = Convert.ToInt32(frSetting.nudPeriodTcp.Value);
                timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriodTcp.Value);
            }
            else{
                timerReadStatus.Interval = Convert.ToInt32(frSetting.nudPeriod.Value);
                timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriod.Value);
            }

            paramIndex = 0;
            NextRow = false;
            // This timer polls NextRow; enabling it starts the step-by-step read loop.
            timerGetSerialPorts.Enabled = true;
            loadparam = fortConf.GetLoadList(group);
            // The grid shows the group being read, as SetNextRow and SetRow colour a row per
            // parameter.
            comboBox1.SelectedIndex = group < comboBox1.Items.Count ? group : -1;
            // Sorting by Version groups parameters by firmware version, so SetNextRow can stop at
            // the first entry newer than the connected device.
            loadparam = loadparam.OrderBy(t => t.Version).ToList();
            if (!fortConf.IsEg){
                // The filter runs before the progress maximum is taken, so the bar counts only the
                // remaining entries.
                loadparam = fortConf.removeERAparams(loadparam);
            }
            frProgress.progressBar1.Minimum = 0;
            frProgress.progressBar1.Maximum = loadparam.Count;
            // The first request goes out before ShowDialog, because ShowDialog does not return
            // until a DialogResult is set.
            SetNextRow();
            frProgress.ShowDialog(this);
            // On Cancel the timers stop and every update flag is cleared; only a completed dialog
            // marks the data as read from the device.
            if (frProgress.DialogResult == DialogResult.Cancel)
            {
                timerGetSerialPorts.Stop();
                timerReadStatus.Stop();
                timerGetSerialPorts.Enabled = false;
                timerReadStatus.Enabled = false;

                foreach (var param in fortConf.paramList)
                {
                    param.update = false;
                }
            }
            else IsReadFromDevice = true;
        }
        /// <summary>
        /// Shows groupBox6 when the device version is 1.5 or higher; nothing here hides it again.
        /// </summary>
        private void VersionInterface()
        {
            if (fortConf.Version >= 1.5)
            {
                groupBox6.Visible = true;
            }
        }  
        private void timerGetSerialPorts_Tick(object sender, EventArgs e)
        {
           // Nothing happens until SetRow has matched the reply to the pending request.
           if (NextRow)
            {
                SetNextRow();
            }
        }
        /// <summary>
        /// Sends the next request or finishes the read.
        /// </summary>
        private void SetNextRow()
        {
            NextRow = false;
            countReapeatRead = 0;
            // Reading stops at the first entry whose Version exceeds the device version; because
            // the list is sorted by Version, every later entry is skipped and loading ends there.
            if (paramIndex < loadparam.Count && loadparam[paramIndex].Version <= fortConf.Version)
            {
                var param = loadparam[paramIndex];
                frProgress.progressBar1.Value = paramIndex;
                frProgress.progressBar1.Refresh();
                frProgress.lbParamName.Text = param.name;

                // paramIndex is incremented only after the request is sent. During a read,
                // loadparam[paramIndex-1] is therefore always the pending entry that SetRow
                // compares against.
                fort.GetFortParam(param.id);

                countReapeatRead = 0;

                timerReadStatus.Enabled = true;

                var row = FindRowById(param.id);

                // Grey marks a row as requested; SetRow turns it green when the value arrives.
                row.BackColor = Color.FromArgb(222, 222, 222);
                paramIndex++;
            }
            else
            {
                timerGetSerialPorts.Enabled = false;
                timerReadStatus.Enabled = false;

                frProgress.progressBar1.Value = paramIndex;
                // Jumping to Maximum fills the bar even when the version check ended the loop
                // early; for example, after 30 of 40 entries the bar still shows 40.
                frProgress.progressBar1.Value = frProgress.progressBar1.Maximum;
                frProgress.progressBar1.Refresh();

                foreach (var param in fortConf.paramList)
                {
                    param.update = false;
                }

                // Setting DialogResult on the modal form closes it, which lets LoadParam continue
                // past ShowDialog.
                frProgress.DialogResult = DialogResult.OK;

                // End Loading Parameters
                endLoadParamsObserver.RaiseEvent();

                SetLoaded(true); //enable or disable Write button
                ShowDialogNoValidParam();
            }
        }
        /// <summary>
        /// IsLoaded is always stored. The Write button is only touched when both IsEg and Mon are
        /// true; it is then enabled if loaded or if EG control is enabled.
        /// </summary>
        private void SetLoaded(bool load)
        {
            IsLoaded = load;
            if (fortConf.IsEg && fortConf.Mon)
                btnSaveToDevice.Enabled = load || IsEnableEGControl;
        }
        /// <summary>
        /// Linear scan comparing column 0 text with the id's decimal string; returns null when no
        /// row matches.
        /// </summary>
        private XPTable.Models.Row FindRowById(int id)
        {
            foreach (XPTable.Models.Row row in tmParam.Rows)
            {
                if (row.Cells[0].Text == id.ToString()) return row;
            }
            return null;
        }
        /// <summary>
        /// Stores a received value in grid column 2 and in the ConfVar, and marks the row green.
        /// </summary>
        private void SetRow(int id, string text)
        {
            var row = FindRowById(id);
            row.Cells[2].Text = text;
            row.BackColor = Color.FromArgb(230, 248, 227);
           
            var param = fortConf.Find(id);
            param.Value = text;

            // With paramIndex 0 no entry of the current read has been requested, so the value only
            // refreshes the controls.
            if (paramIndex == 0)
            {
                SetControls(param);
            }
            else
            {
                // Example: with paramIndex 3 the pending entry is loadparam[2]. A value for any
                // other id updates the grid and controls but does not advance the read.
                var currentParam = loadparam[paramIndex-1];

                if (currentParam.id == id)
                {
                    NextRow = true;
                    fort.ReadStatus = false;
                }
                SetControls(param);
            }
            
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 5 select the grid group of the same number; any other index, including
            // -1, leaves the grid as it is.
            switch(comboBox1.SelectedIndex)
            {
                case 0:
                    SetParamGrid(0);
                    break;
                case 1:
                    SetParamGrid(1);
                    break;
                case 2:
                     SetParamGrid(2);
                     break;
                case 3:
                    SetParamGrid(3);
                    break;
                case 4:
                    SetParamGrid(4);
                    break;
                case 5:
                    SetParamGrid(5);
                    break;
            }
        }
        /// <summary>
        /// Stops the timers and clears the pending-write flags; paramIndex and the progress dialog
        /// are left as they are.
        /// </summary>
        private void btStop_Click(object sender, EventArgs e)
        {
            timerGetSerialPorts.Enabled = false;
            timerReadStatus.Enabled = false;

            foreach (var param in fortConf.paramList)
            {
               param.update = false;
            }
        }
        private void tParamGrid_CellPropertyChanged(object sender, CellEventArgs e)
        {
            // Column 2 holds the value; only edits there are kept and mark the parameter for
            // writing. Column 0 holds the id used for the lookup.
            if (e.Cell.Index == 2)
            {
                int id = Convert.ToInt32(e.Cell.Row.Cells[0].Text);
                int index = fortConf.FindIndex(id);
                // The edited text becomes the value, and the update flag queues it for the next
                // SaveParam.
                fortConf.paramList[index].Value = e.Cell.Text;
                fortConf.paramList[index].update = true;
                e.Cell.Row.BackColor = Color.FromArgb(222, 222, 222);
            }
        }
        private void btSaveParam_Click(object sender, EventArgs e)
        {
            SaveParam();
        }
        /// <summary>
        /// Builds toSaveConf from flagged parameters, skipping those listed as not valid. Non-EG
        /// configurations get the same filter as reads, and EG monitoring mode keeps only
        /// monitoring parameters. The writes are then sent one per step under the progress dialog.
        /// </summary>
        private void SaveParam()
        {
            paramIndex = 0;
            // All rows: the written parameters may come from any group.
            comboBox1.SelectedIndex = 0;
            timerSetParam.Enabled = true;
            toSaveConf.Clear();
            var notValidParams =fortConf.LoadNotValidParam();
            foreach (var confvar in fortConf.paramList)
            {
                if (notValidParams.Any(t => t.id == confvar.id))//Если параметр предел. не писать!!!  (при записи в последнюю версию FORT невозможно записать параметры предел. пользовани
                {
                    continue;
                }
                
                if (confvar.update)
                {
                    toSaveConf.Add(confvar);
                }
            }

            if (!fortConf.IsEg)
            {
                toSaveConf = fortConf.removeERAparams(toSaveConf);
            }

            
            if (fortConf.IsEg && !fortConf.Mon)
            {
                var resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
                var password = new FortPassword(loadParam, saveParam, fort, resources);   //The password verification
            }

            if (fortConf.IsEg && fortConf.Mon)
            {
                List<ConfVar> monitoringParams = new List<ConfVar>();
                // In monitoring mode only entries with isMonitoring set are written; the rest are
                // dropped from this run.
                toSaveConf.ForEach(n => { if (n.isMonitoring) monitoringParams.Add(n); });
                toSaveConf = monitoringParams;
            }

            frProgress.progressBar1.Minimum = 0;
            // The maximum is Count - 1, floored at 0: five parameters give 0 to 4, and an empty
            // list gives 0.
            frProgress.progressBar1.Maximum = Math.Max(0, toSaveConf.Count - 1);//Количество меняющихся параметров
            // WriteStatus is raised before the first SetFortParam and lowered when SaveNextRow
            // finishes.
            fort.WriteStatus = true;
            SaveNextRow();
            frProgress.ShowDialog(this);
            if (frProgress.DialogResult == DialogResult.Cancel)
            {
                StopProgress();
                return;
            }
        }
        /// <summary>
        /// Cancels the dialog, stops all three timers and clears every update flag, so nothing
        /// stays queued for a later save.
        /// </summary>
        private void StopProgress()
        {
            frProgress.DialogResult = DialogResult.Cancel;
            timerGetSerialPorts.Enabled = false;
            timerReadStatus.Enabled = false;
            timerSetParam.Enabled = false;

            foreach (var param in fortConf.paramList)
            {
                param.update = false;
            }
            ShowDialogNoValidParam();
        }
        /// <summary>
        /// Does nothing when no parameter is listed as not valid; otherwise each entry is shown as
        /// "description; name; Version:x".
        /// </summary>
        protected void ShowDialogNoValidParam()
        {
            List<ConfVar> invalidParamList = fortConf.LoadNotValidParam();
            if (invalidParamList.Count == 0) {
                return;
            }
            frListNoValidParam frListNoValidParam = new frListNoValidParam(fortConf.VersionString);
            List<string> invalidParams = new List<string>();
            foreach(ConfVar param in invalidParamList)
            {
                invalidParams.Add(param.description + "; "
                            + param.name + "; Version:"
                            + param.Version.ToString());

            }
            frListNoValidParam.SetListBox(invalidParams);
            frListNoValidParam.ShowDialog(this);
        }
        /// <summary>
        /// Sends the entry at paramIndex while entries remain and the device is connected. A lost
        /// connection goes straight to the finishing branch.
        /// </summary>
        private void SaveNextRow()
        {
            NextRow = false;
            timerSetParam.Enabled = true;
            if (paramIndex < toSaveConf.Count && isConnect)
            {
                var param = toSaveConf[paramIndex];
                // An entry whose update flag is false sends nothing and leaves the write timer as
                // it was.
                if (toSaveConf[paramIndex].update)
                {
                    frProgress.progressBar1.Value = paramIndex;
                    frProgress.progressBar1.Refresh();
                    frProgress.lbParamName.Text = param.name;

                    countReapeatWrite = 0;
                    fort.SetFortParam(param.id, param.Value);
                    timerWriteStatus.Enabled = true;
                    var row = FindRowById(param.id);

                    row.BackColor = Color.FromArgb(222, 222, 222);
                }
            }
            else
            {
                // Clamps the bar value into range; for example, paramIndex 5 with Maximum 4 shows
                // 4, and paramIndex 0 shows 0.
                frProgress.progressBar1.Value = Math.Min(Math.Max(0, paramIndex - 1), frProgress.progressBar1.Maximum);
                frProgress.progressBar1.Refresh();
                timerSetParam.Enabled = false;
                timerWriteStatus.Enabled = false;
                fort.WriteStatus = false;

                toSaveConf.Clear();
                frProgress.DialogResult = DialogResult.OK;
                frProgress.Close();
                IsLoaded = true;
                // The Write button is enabled here without the IsEg and Mon condition that
                // SetLoaded applies.
                btnSaveToDevice.Enabled = true;
                ShowDialogNoValidParam();
                UserDialogForReset();
            }
        }
        private void timerSetParam_Tick(object sender, EventArgs e)
        {
            if (NextRow)
            {
                SaveNextRow();
            }
        }
        #endregion

        private void button7_Click(object sender, EventArgs e)
        {
            // Unlike button6_Click, this reads group 1 and only after IsOpen confirms a
            // connection.
            if(IsOpen() == false)
            {
                ShowNotConnect();
            }
            else{
                LoadParam(1);
            }
        }

        private void SetControlsBeforeExecProgram() {
			// Sets fixed start selections: the four output ports take index 1, the other lists
			// take index 0, and the add-function checkbox is cleared. Each change raises that
			// control's selection event.
			cbOutPort1.SelectedIndex = 1;
			cbOutPort2.SelectedIndex = 1;
			cbOutPort3.SelectedIndex = 1;
			cbOutPort4.SelectedIndex = 1;
			cbRS485Mode.SelectedIndex = 0;
			cbMode232.SelectedIndex = 0;
			cbCurrentRoute.SelectedIndex = 0;
			cboxGnss.SelectedIndex = 0;
			cboxMode.SelectedIndex = 0;
			cboxVehicleType.SelectedIndex = 0;
			cboxPortECall.SelectedIndex = 0;
			cbPowerMode.SelectedIndex = 0;
			cb8021authType.SelectedIndex = 0;
			EraWorkWithoutAddFunctionCheckBox.Checked = false;
        }
    }
}
