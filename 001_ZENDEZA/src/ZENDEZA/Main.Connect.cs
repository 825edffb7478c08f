/*
 * Connects the configurator to a device over either an existing TCP connection or USB, and tears
 * that connection down again. Both connect paths share the same form state: the device combo box,
 * the connect button's image and tooltip, the read timer and the status-write interval. Once
 * connected, the connect handler asks the device for its hardware version. tsAfterConnect then
 * either refuses a listed hardware version or enables the editing buttons. Disconnect closes the
 * port a second time if it is still open after a delay.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Resources;
using System.Net.Sockets;
using System.Net;

using XPTable.Models;

using LibUsbDotNet;
using LibUsbDotNet.Main;

using RalvaVik;
using RalvaVik.Classes;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Shared device handle, passed on to fort after a successful USB connect.
        /// </summary>
        public static UsbDevice MyUsbDevice = null;
        /// <summary>
        /// Two finders with the same vendor ID and different product IDs, so the USB path can look
        /// for either device model.
        /// </summary>
        public static UsbDeviceFinder MyUsbFinder111 = new UsbDeviceFinder(0x0483, 0xF111);
        public static UsbDeviceFinder MyUsbFinder112 = new UsbDeviceFinder(0x0483, 0xF112);

        /// <summary>
        /// One log row: its text fields plus the colours used to draw it.
        /// </summary>
        private class msgrow
        {
            public string datetime;
            public string task;
            public string type;
            public string msg;
            public Color textColor;
            public Color backColor;
            public msgrow(string datetime, string task, string type, string msg, Color textColor, Color backColor)
            {
                this.datetime = datetime;
                this.task = task;
                this.type = type;
                this.msg = msg;
                this.textColor = textColor;
                this.backColor = backColor;
            }
        }

        /// <summary>
        /// Pairs a UDP client with its endpoint so that both can travel as one state object.
        /// </summary>
        private class UdpState
        {
            public UdpClient u;
            public IPEndPoint e;
        }

        /// <summary>
        /// ToString returns only Name, so a list control that shows items shows the name while
        /// Value stays attached.
        /// </summary>
        private class Item
        {
            public string Name;
            public int Value;
            public Item(string name, int value)
            {
                Name = name;
                Value = value;
            }
            public override string ToString()
            {
                return Name;
            }
        }

        public static bool UsbClosingProcess = false;

        private delegate void CheckBoxDel(bool val);
        private delegate void DebugStateProcessCollback(List<byte> packet);
        private delegate void UserDataProcessCollback(List<byte> packet);

        private delegate void GUIToClose_delegate();
        private delegate void GetDeviceListCollback();
        private delegate void LoadParamsFort();
        private delegate void TestWrite(int id);
        private delegate void TrackbarDel(int val);
        /// <summary>
        /// Acts as a toggle: a click while the port is open disconnects. Otherwise it connects by
        /// TCP or USB, according to tsbStartTCP, and then polls the device for its hardware
        /// version.
        /// </summary>
        private async void tsbConnect_Click(object sender, EventArgs e)
        {

            ResourceManager strings = new ResourceManager(typeof(RalvaVik.Strings));

            if (IsOpen())
            {
                PortClose();
                OnDisconnect();
               
                return;
            }
            // Choosing a different device clears IsReadFromDevice, so data read from the previous
            // device is not treated as current.
            if (toolStripcbDivice.Text != lastDevice)
            {
                lastDevice = toolStripcbDivice.Text;
                IsReadFromDevice = false;
            }

            if (tsbStartTCP.Checked)
            {
                try
                {
                    if (toolStripcbDivice.Text == "")
                    {
                        MessageBox.Show(strings.GetString("NotSelectDevice", clt), strings.GetString("Error", clt), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // RemouteAddrList and ConnList are parallel lists: the index of the shown
                    // address selects the connection. An index of -1 means the address is no
                    // longer listed.
                    int index = RemouteAddrList.IndexOf(toolStripcbDivice.Text);
                    if (index == -1)
                    {                        
                        MessageBox.Show(strings.GetString("DeviceWasDisconnected", clt), strings.GetString("Error", clt), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    CurrentTCPConnection = ConnList[index];
                    CurrentTCPConnection.WriteAsync(Encoding.ASCII.GetBytes("CONNECT"));
                    fort.CurrentTCPConnection = CurrentTCPConnection;
                    toolStripcbDivice.Enabled = false;
                    UpdatePortList.Enabled = false;
                    tsbConnect.Image = ImageList.Images[10];
                    ComPortReadTimer.Start();
                    tsbConnect.ToolTipText = strings.GetString("Disconnect", clt);
                    // The status-write period comes from the TCP setting here and from the USB
                    // setting on the other path.
                    timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriodTcp.Value);
                    isConnect = true;
                    OnConnect();
                    fort.tcpReadCompleted = tcpReadCompleted;
                }
                catch (Exception ex)
                {
                    AddToLog("btConnect_Click Try connect exception: " + ex.Message);
                    return;
                }
            }
            else
            {
                // On USB failure the handler returns before the version poll; the TCP path returns
                // only on an empty selection, an unknown address or an exception.
                if (USBDeviceConnect())
                {
                    toolStripcbDivice.Enabled = false;
                    UpdatePortList.Enabled = false;
                    tsbConnect.Image = ImageList.Images[10];
                    ComPortReadTimer.Start();
                    tsbConnect.ToolTipText = strings.GetString("Disconnect", clt);
                    fort.MyUsbDevice = MyUsbDevice;
                    timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriod.Value);
                    OnConnect();
                }
                else
                    return;
            }

            // The button stays disabled and the wait cursor stays on during the version poll.
            tsbConnect.Enabled = false;
            UseWaitCursor = true;
            CheckConnectedDevice = true;

            // Builds the request for parameter 262, HW_VERSION.
            ConfVar hw_ver = new ConfVar(262, "HW_VERSION", "STRING", 10, 262);
            // Sends the request up to three times, 3 s apart, so the poll lasts at most about 9 s.
            // It stops early once CheckConnectedDevice has been cleared elsewhere during a wait.
            for (int i = 0; i < 3; i++)
            {
                fort.GetFortParam(hw_ver.id);
                await Task.Delay(3000);
                if (!CheckConnectedDevice)
                    break;
            }

            tsbConnect.Enabled = true;
        }
        /// <summary>
        /// Contains does a substring test, so for example a version string "V09.30b" matches
        /// "09.30".
        /// </summary>
        private async void tsAfterConnect(string hwver)
        {
            if (hwver.Contains("04.00") ||
                hwver.Contains("05.10") ||
                hwver.Contains("05.20") ||
                hwver.Contains("05.25") ||
                hwver.Contains("05.30") ||
                hwver.Contains("05.40") ||
                hwver.Contains("07.10") ||
                hwver.Contains("09.20") ||
                hwver.Contains("09.30") ||
                hwver.Contains("09.50") ||
                hwver.Contains("114")
                )
            {
                // Closing starts before the dialog and is awaited after it, so the port closes
                // while the user reads the message.
                var t = CloseIfOpen();
                if (MessageBox.Show(
                    "Конфигуратор не поддерживает HW версию " + hwver + ". Загрузить актуальную версию конфигуратора?",
                    "Внимание!",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) == DialogResult.Yes
                    )
                {
                    System.Diagnostics.Process.Start("https://downloads.example/conf/Configurator_v2.6.0.exe");
                }
                await t;
                UseWaitCursor = false;
                return;
            }                

            toolStripButton4.Enabled = true;
            btnSaveToDevice.Enabled = true;
            toolStripButton8.Enabled = true;
            UseWaitCursor = false;
        }

        /// <summary>
        /// Does nothing unless isConnect is set.
        /// </summary>
        async Task Disconnect()
        {

            if (isConnect)
            {
                // The close is made under a lock on the form.
                lock (this)
                {
                    PortClose();
                }
                OnDisconnect();
                // After 2 s the port is checked again and closed a second time if it still reports
                // open.
                await Task.Delay(2000);
                if (this.IsOpen())
                {
                    PortClose();
                    OnDisconnect();
                }
            }
        }
    }
}
