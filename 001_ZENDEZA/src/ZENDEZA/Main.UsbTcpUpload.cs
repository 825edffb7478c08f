/*
 * Connects the form to a device over USB through LibUsbDotNet (endpoint 1 in, endpoint 3 out) or
 * over TCP through an XF Network listener, and drives it from UI handlers. On TCP, bytes from the
 * connection in use go one at a time into the ProcessNextByte state machine, which passes complete
 * frames to UserDataProcess, DebugDataProcess or DebugStateProcess. Commands are a two-byte header
 * built from a command number, sometimes followed by a payload, and are handed to
 * fort.SendCommand. Firmware and voice-message uploads share FWare_pointer, lastBlock and
 * timerSendFile: each block is kept in lastBlock and resent on timer ticks until a new block
 * replaces it or the retry limit is passed. PortClose closes whichever transport is active and
 * resets the toolbar through GUIToClose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using System.Threading;
using XF;
using IxmeTec;
namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Both checkbox captions become the localized "Subscriber" text, " 5  " and the number.
        /// This GetString call takes no culture argument, so it uses the current UI culture rather
        /// than clt. cbcPhone5 is shown, with the number as its text, only while the number is
        /// non-empty.
        /// </summary>
        private void tbPhone5_TextChanged(object sender, EventArgs e)
        {
            string text = (new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings))).GetString("Subscriber") + " 5  " + tbPhone5.Text;
            cbPowerPhone5.Text = text;
            cbBatPhone5.Text = text;
            if (!string.IsNullOrEmpty(tbPhone5.Text))
            {
                cbcPhone5.Text = tbPhone5.Text;
                cbcPhone5.Visible = true;
            }
            else
            {
                cbcPhone5.Visible = false;
            }
        }
        
        /// <summary>
        /// Finds the USB device whose serial string contains the text in toolStripcbDivice, opens
        /// it, claims interface 0 where the driver allows it, and wires endpoint 1 for reading and
        /// endpoint 3 for writing. If no device matches or a step throws, it shows a message and
        /// returns false. isConnect becomes true only after every step has succeeded.
        /// </summary>
        private bool USBDeviceConnect() 
        {
            string SelectedDevice = toolStripcbDivice.Text;
            allDevices111 = UsbDevice.AllDevices;
            allDevices111 = allDevices111.FindAll(MyUsbFinder111);

            MyUsbDevice = null;

            // The first match among the devices accepted by MyUsbFinder111 is taken.
            foreach (UsbRegistry usbRegistry in allDevices111)
            {
                if (usbRegistry.Device.Info.SerialString.Contains(SelectedDevice))
                {
                    MyUsbDevice = usbRegistry.Device;
                    break;
                }
            }

            // The MyUsbFinder112 list is searched afterwards, so when both lists hold a match, the
            // device from this list replaces the earlier one.
            allDevices112 = UsbDevice.AllDevices;
            allDevices112 = allDevices112.FindAll(MyUsbFinder112);

            foreach (UsbRegistry usbRegistry in allDevices112)
            {
                if (usbRegistry.Device.Info.SerialString.Contains(SelectedDevice))
                {
                    MyUsbDevice = usbRegistry.Device;
                    break;
                }
            }

            
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            

            // MyUsbDevice stays null only if neither list had a matching serial.
            if (MyUsbDevice == null)
            {
                MessageBox.Show(resources.GetString("DeviceNotConnect", clt), resources.GetString("Error", clt), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Open usb device. 
            try
            {
                MyUsbDevice.Open();

                // If this is a "whole" usb device (libusb-win32, linux libusb)
                // it exposes an IUsbDevice interface. If not (WinUSB) the 
                // 'wholeUsbDevice' variable will be null indicating this is 
                // an interface of a device; it does not require or support 
                // configuration and interface selection.
                IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;
                if (!ReferenceEquals(wholeUsbDevice, null))
                {
                    // Select config #1
                    wholeUsbDevice.SetConfiguration(1);

                    // Claim interface #0.
                    wholeUsbDevice.ClaimInterface(0);
                }
                USBreader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
                USBwriter = MyUsbDevice.OpenEndpointWriter(WriteEndpointID.Ep03);
                // The handler is attached before DataReceivedEnabled is set, so no received data
                // is raised without OnRxEndPointData in place.
                USBreader.DataReceived += new EventHandler<EndpointDataEventArgs>(OnRxEndPointData);
                USBreader.DataReceivedEnabled = true;

                // UsbErrorEvent is static on UsbDevice, so this subscription is not tied to
                // MyUsbDevice.
                UsbDevice.UsbErrorEvent += new EventHandler<UsbError>(OnUsbError);

                // fort receives the same endpoint reader and writer objects that the form holds.
                fort.USBwriter = this.USBwriter;
                fort.USBreader = this.USBreader;
            }
            catch (Exception ex)
            {

                MessageBox.Show(resources.GetString("ConnectDeviceError", clt) + ":" + ex.Message, resources.GetString("Error", clt), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddToLog("USBDeviceConnect" + ex.ToString());
                return false;
            }
            isConnect = true;
            return true;

        }

        /// <summary>
        /// Undoes USBDeviceConnect in reverse order: it stops and detaches the reader, disposes
        /// both endpoints, clears the active endpoints, releases interface 0 and closes the device.
        /// UsbClosingProcess is true while this runs and is cleared in finally even if a step
        /// throws. The exception still propagates to the caller.
        /// </summary>
        private void USBDeviceClose()
        {
            try
            {
                if (MyUsbDevice != null)
                {
                    UsbClosingProcess = true;
                    // The teardown runs only while the device is open and isConnect is set.
                    // isConnect is cleared first, so a second call skips this block.
                    if (MyUsbDevice.IsOpen && isConnect)
                    {
                        isConnect = false;
                        if (USBreader != null)
                        {
                            // Receiving is disabled and the handler detached before Abort and
                            // Dispose. A new delegate for the same method and instance compares
                            // equal to the one added on connect, so -= removes it.
                            USBreader.DataReceivedEnabled = false;
                            USBreader.DataReceived -= new EventHandler<EndpointDataEventArgs>(OnRxEndPointData);
                            USBreader.Abort();
                            USBreader.Dispose();
                            USBreader = null;
                        }
                        if (USBwriter != null)
                        {
                            USBwriter.Abort();
                            USBwriter.Dispose();
                            USBwriter = null;
                        }
                        MyUsbDevice.ActiveEndpoints.Clear();
                        IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;
                        if (!ReferenceEquals(wholeUsbDevice, null))
                        {
                            wholeUsbDevice.ReleaseInterface(0);
                        }
                        MyUsbDevice.Close();
                    }
                    // The reference is dropped and UsbDevice.Exit is called whenever MyUsbDevice
                    // was set, even if the device was not open or isConnect was already false.
                    MyUsbDevice = null;
                    UsbDevice.Exit();
                }
            }
            finally
            {
                UsbClosingProcess = false;
            }

        }
        /// <summary>
        /// Two cases are ignored: code -16377 while not connected, and code -16367 when
        /// Win32ErrorNumber is 31. Every other error is logged. Whichever branch it then takes,
        /// PortClose is called only if isConnect is still set.
        /// </summary>
        private void OnUsbError(object sender, UsbError e)
        {
            if(e.ErrorCode == -16377 && !isConnect)
                return;
            if (e.ErrorCode == -16367 && e.Win32ErrorNumber == 31)
                return;
            AddToLog("OnUsbError - " + e.ToString());
            if (e.Win32ErrorNumber == 31)
            {
                if (isConnect)
                {
                    PortClose();
                }
            }
            else
            {
                if (isConnect) PortClose();
            }
        }
        
        /// <summary>
        /// Stops ComPortReadTimer, then closes the active transport. With tsbStartTCP checked it
        /// closes CurrentTCPConnection and clears isConnect itself; otherwise USBDeviceClose does
        /// both. It then resets the toolbar and calls SetLoaded(false). An exception is only
        /// logged, and any steps after the one that threw are skipped.
        /// </summary>
        protected void PortClose()
        {
            try
            {
                ComPortReadTimer.Stop();
                if (tsbStartTCP.Checked)
                {
                    CurrentTCPConnection.CloseAsync();
                    CurrentTCPConnection = null;
                    isConnect = false;
                }
                else
                {
                    USBDeviceClose();
                }
                GUIToClose();
                SetLoaded(false);
            }
            catch (Exception ex)
            {
                AddToLog("PortClose " + ex.Message);
            }
        }
        


        /// <summary>
        /// When InvokeRequired is true it calls itself again through Invoke, which blocks until the
        /// UI thread has run it. On the UI thread it re-enables device selection, sets image 9 and
        /// the "ToConnect" tooltip on the connect button, and refreshes the device list.
        /// </summary>
        private void GUIToClose()
        {
            if (InvokeRequired)
            {
                Invoke(new GUIToClose_delegate(GUIToClose));
            }
            else
            {
                toolStripcbDivice.Enabled = true;
                tsbConnect.Image = ImageList.Images[9];
                ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
                tsbConnect.ToolTipText = resources.GetString("ToConnect", clt);
                GetDeviceList();
            }
        }
        /// <summary>
        /// Rebuilds the device combo box from both finder lists. Each item is the part of the
        /// serial string after the first '!', so "A!B7" is listed as "B7" and "A!B7!C" also as
        /// "B7". A serial with no '!' adds an empty item. The first item is selected when there is
        /// one. An exception is logged and leaves the items added so far.
        /// </summary>
        private void UpdateUSBDeviceList()
        {
           
                toolStripcbDivice.Items.Clear();
                toolStripcbDivice.Text = "";
            
            try
            {
                allDevices111 = UsbDevice.AllDevices;
                allDevices111 = allDevices111.FindAll(MyUsbFinder111);
                foreach (UsbRegistry usbRegistry in allDevices111)
                {
                    // Registries without a Device are skipped in this list.
                    if (usbRegistry.Device == null) continue;
                    string[] subStrings = usbRegistry.Device.Info.SerialString.Split('!');
                    string SN = "";
                    if (subStrings.Length < 2) SN = "";
                    else SN = subStrings[1];
                    toolStripcbDivice.Items.Add(SN);
                }

                allDevices112 = UsbDevice.AllDevices;
                allDevices112 = allDevices112.FindAll(MyUsbFinder112);
                foreach (UsbRegistry usbRegistry in allDevices112)
                {
                    string[] subStrings = usbRegistry.Device.Info.SerialString.Split('!');
                    string SN = "";
                    if (subStrings.Length < 2) SN = "";
                    else SN = subStrings[1];
                    toolStripcbDivice.Items.Add(SN);
                }

                if (toolStripcbDivice.Items.Count > 0) toolStripcbDivice.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                
                AddToLog("UpdateUSBDeviceList" + ex.ToString());
            }
        }
        
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            GetDeviceList();
        }

        /// <summary>
        /// Needs a selected device and an open port, then calls fort.Reset. The port is not closed
        /// here: ClosePortTimer_Tick closes it and refreshes the list on the timer's next tick.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (toolStripcbDivice.Text == "")
            {
                MessageBox.Show(resources.GetString("NotSelectDevice", clt), resources.GetString("Error", clt), MessageBoxButtons.OK);
                return;
            }

            if (!IsOpen()) return;
            fort.Reset();
            ClosePortTimer.Start();
        }

        /// <summary>
        /// Performs the same reset and delayed close as toolStripButton8_Click, but only after the
        /// user answers Yes to the localized prompt. No leaves the connection as it is.
        /// </summary>
        private void UserDialogForReset()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            DialogResult result = MessageBox.Show(resources.GetString("ApplyParam", clt), resources.GetString("Warning", clt), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                fort.Reset();
                ClosePortTimer.Start();
            }
        }
        /// <summary>
        /// Closes the active transport before the form goes away if a port is still open.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsOpen())
            {
                PortClose();
            }
        }
        private void groupBox71_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends a state request on each tick while a port is open. With no open port a tick sends
        /// nothing, but the timer keeps running until btnRequestState_Click stops it.
        /// </summary>
        private void StatusPoll_timer_Tick(object sender, EventArgs e)
        {
            if(IsOpen())
                RequestState();
        }

        /// <summary>
        /// Builds the two-byte command header from the command number. The high byte is id / 256
        /// with 0x40 set and the low byte is id % 256. For 267 this gives 1 | 0x40 = 0x41 and 267 %
        /// 256 = 0x0B, so the bytes are 0x41 0x0B.
        /// </summary>
        public void RequestState()
        {
            List<byte> buf = new List<byte>();
            int id = 267;
            byte FirstByte = (byte)(id / 256);
            FirstByte = (byte)(FirstByte | 0x40);
            buf.Add(FirstByte);
            buf.Add((byte)(id % 256));
            fort.SendCommand(buf);
        }

        /// <summary>
        /// The button text is also its state. While it reads the localized "Request", a click sends
        /// one request; with cbUsePoll checked it also changes the text to "Stop" and starts
        /// polling. Any other text means polling is on, and a click stops the timer and restores
        /// "Request".
        /// </summary>
        private void btnRequestState_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt));
                return;
            }
            if (btnRequestState.Text == resources.GetString("Request", clt))
            {
                if (cbUsePoll.Checked)
                {
                    btnRequestState.Text = resources.GetString("Stop", clt);
                    RequestState();
                    // StatusPollPeriod is in seconds, so a value of 2.5 gives an interval of 2500
                    // ms.
                    StatusPoll_timer.Interval = Convert.ToInt32(StatusPollPeriod.Value * 1000);
                    StatusPoll_timer.Start();
                }
                else
                RequestState();
            }
            else
            {
                StatusPoll_timer.Stop();
                btnRequestState.Text = resources.GetString("Request", clt);
            }
        }

       
        
        /// <summary>
        /// Starts one asynchronous read of up to 256 bytes on the connection. The completion
        /// callback handles the data and then, in finally, calls this method again, so reading
        /// continues for as long as the connection lasts. Read failures go to OperationTCPFailure
        /// with the connection as state. An exception while starting the read is swallowed, and
        /// reading on that connection then stops.
        /// </summary>
        private void ProcessTCPRequest(IConnection connection)
        {
            byte[] buffer = new byte[256];
            try
            {
                tcpReadCompleted = (int bytes, object state) =>
                {
                    try
                    {
                        // While no connection is in use, incoming data counts as registration. A
                        // connection not yet in ConnList must send '#' as its first byte, and that
                        // first read becomes its text in RemouteAddrList. An empty read or any
                        // other first byte closes the connection.
                        if (CurrentTCPConnection == null)
                        {
                            if (!ConnList.Contains(connection))
                            {
                                if (bytes == 0)
                                {
                                    connection.CloseAsync();
                                }
                                else if (buffer[0] == '#')
                                {
                                    connection.OnClose += connection_OnClose;
                                    ConnList.Add(connection);
                                    // ConnList and RemouteAddrList are parallel: a connection's
                                    // text sits at the same index as the connection, and
                                    // OperationTCPFailure removes both by that index.
                                    RemouteAddrList.Add(Encoding.ASCII.GetString(buffer, 0, bytes));
                                    GetDeviceList();
                                }
                                else
                                {
                                    connection.CloseAsync();
                                }
                            }
                            else
                            {
                                
                                // Later reads from a registered connection extend its text by at
                                // most 16 bytes per read, and only while the stored text is
                                // shorter than 16 characters. For example, a 10-character entry
                                // that receives 20 bytes grows to 26.
                                int index = ConnList.IndexOf(connection);
                                int count=0;
                                if (bytes > 16)
                                    count = 16;
                                else 
                                    count=bytes;
                                
                                if (RemouteAddrList[index].Length < 16)
                                RemouteAddrList[index] = RemouteAddrList[index] + Encoding.ASCII.GetString(buffer, 0, count);
                                GetDeviceList();
                            }
                        }
                        else if (CurrentTCPConnection == connection)
                        {

                            // Once a connection is in use, each received byte goes to the frame
                            // parser. Data from any other connection matches neither branch, so it
                            // is read and discarded.
                            for (int i = 0; i < bytes; i++)					
                            {
                                ProcessNextByte(buffer[i]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        AddToLog(" TCP Error: " + ex.Message);
                        // As on USB, a frame that could not be decoded is dropped.
                        packet.Clear();
                        rcv_state = 0;
                    }
                    finally
                    {
                        // The read is started again after every completion, including empty reads
                        // and reads whose handling threw.
                        ProcessTCPRequest(connection);
                    }
                };
                
                connection.ReadAsync(buffer, tcpReadCompleted, OperationTCPFailure, connection);
            }
            catch 
            {
            }
        }
        void connection_OnClose(IConnection connection)
        {
            try
            {
                // Only the drop of the tracker in use ends the session; any other is just delisted.
                if (connection == CurrentTCPConnection)
                    tsbConnect_Click(null, null);
            }
            catch (Exception ex)
            {

                AddToLog(" TXFnet: connection_OnClose: " + ex.Message);
            }
        }


        /// <summary>
        /// Обработка ошибки TCP в при чтении
        /// </summary>
        /// <param name="error"></param>
        /// <param name="state"></param>
        private void OperationTCPFailure(int error, object state)
        {
            try
            {
                AddToLog("TCP Error: " + error.ToString());
                
                // state is the connection that ProcessTCPRequest passed to ReadAsync.
                IConnection connection = (IConnection)state;

                if (connection == CurrentTCPConnection)
                {
                    PortClose();
                }
                // Both lists lose the entry at the connection's index, so they stay aligned. A
                // connection that never registered has index -1, so RemoveAt throws and the only
                // result is the log entry below.
                int index = ConnList.IndexOf(connection);
                ConnList.RemoveAt(index);
                RemouteAddrList.RemoveAt(index);
                
                GetDeviceList();
            }
            catch (Exception ex)
            {

                AddToLog("TCP Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Turns off TCP mode in fort, clears fort's current connection and disposes the listener
        /// if one exists. The form's CurrentTCPConnection and the entries in ConnList are not
        /// touched.
        /// </summary>
        private void StopTCPListen()
        {
            
            fort.isTCP = false;
            fort.CurrentTCPConnection = null;
            if (listener != null) listener.Dispose();
            GetDeviceList();
        }

        /// <summary>
        /// Text that does not parse leaves port at 0, and the handler returns. Otherwise Checked
        /// chooses the action: checked starts listening, unchecked stops.
        /// </summary>
        private void tsbStartTCP_Click(object sender, EventArgs e)
        {
            // Non-numeric text leaves port at 0, and port 0 does nothing.
            int port;
            int.TryParse(TCPPort.Text, out port);
            if (port == 0) return;

            if (tsbStartTCP.Checked)
            {
                // StartTCPListen runs on its own thread, so this handler does not wait for the
                // listener, and GetDeviceList below may run before the listener exists.
                Thread listenThread = new Thread(StartTCPListen);
                listenThread.Start();
                GetDeviceList();
            }
            else
            {
                StopTCPListen();
                GetDeviceList();
            }
        }

        /// <summary>
        /// Accepts connections on every local address at the port in TCPPort, passes each new
        /// connection to ProcessTCPRequest, and then puts fort into TCP mode. A failure is logged
        /// and shown as a localized error.
        /// </summary>
        private void StartTCPListen()
        {
            try
            {

                XFnet = new Network();
                listener = XFnet.AcceptAsync(new System.Net.IPEndPoint(System.Net.IPAddress.Any, Convert.ToInt32(TCPPort.Text)), ProcessTCPRequest);
                fort.TCP(ref CurrentTCPConnection);
                fort.isTCP = true;
            }
            catch (Exception ex)
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
                string errormes = resources.GetString("TcpPortOpenError", clt) + "\n";
                AddToLog("StartTCPListen Error: " + ex.Message);
                MessageBox.Show(errormes, resources.GetString("Error", clt), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds frames one byte at a time. rcv_state 0 waits for 0x7E, 1 takes the packet id, 2
        /// branches on that id, 3 works out the length, 4 handles the debug sub-id, and 5 collects
        /// the body. packet, packet_id, length, lengthHigh and debug_id keep their values between
        /// calls, so bytes must arrive in order. A byte other than 0x7E in state 0 matches no
        /// branch and is dropped.
        /// </summary>
        private void ProcessNextByte(byte b)
        {
            if (b == 0x7E && rcv_state == 0)
            {
                rcv_state = 1;
                packet.Add(b);
            }
            else
                if (rcv_state == 1)
                {
                    packet_id = b;
                    packet.Add(b);
                    rcv_state = 2;
                }
                else
                    if (rcv_state == 2)
                    {
                        // Id 0x01 goes straight to the two length bytes, id 0x02 has a debug
                        // sub-id first, and id 0x03 has a fixed size. Any other id discards the
                        // frame.
                        if (packet_id == 0x01)
                        {
                            lengthHigh = b;
                            packet.Add(b);
                            rcv_state = 3;
                        }
                        else
                            if (packet_id == 0x02)
                            {
                                debug_id = b;
                                packet.Add(b);
                                rcv_state = 4;
                            }
                            else
                                if (packet_id == 0x03)
                                {
                                    // Id 0x03 has no length field: state 5 appends
                                    // DEBUG_STATE_SIZE - 1 more bytes before the final one that
                                    // completes the frame.
                                    length = DEBUG_STATE_SIZE - 1;
                                    packet.Add(b);
                                    rcv_state = 5;
                                }
                                else
                                {
                                    packet.Clear();
                                    rcv_state = 0;
                                }
                    }
                    else
                        if (length > 0 && rcv_state == 5)
                        {
                            // length counts the bytes still expected before the final one. With a
                            // length field of 0x00 0x05 on id 0x01, length is 3: three bytes are
                            // added here and the fourth completes an 8-byte frame (0x7E, id, two
                            // length bytes and four more).
                            packet.Add(b);
                            length--;
                        }
                        else
                            if (length == 0 && rcv_state == 5)
                            {
                                // The final byte is added and the frame is passed on by packet_id.
                                // The same list is cleared right after, so a handler that kept a
                                // reference to it would see it emptied.
                                packet.Add(b);
                                if (packet_id == 0x01)
                                {
                                    UserDataProcess(packet);
                                }
                                if (packet_id == 0x02)
                                {
                                    DebugDataProcess(packet);
                                }
                                if (packet_id == 0x03)
                                {
                                    DebugStateProcess(packet);
                                }
                                packet.Clear();
                                rcv_state = 0;
                            }
                            else
                                if (rcv_state == 3)
                                {
                                    // The 16-bit length is the high byte kept in lengthHigh times 256
                                    // plus this low byte, minus 2. For example, bytes 0x01 and
                                    // 0x10 give 256 + 16 - 2 = 270. Anything above 1024 or below 0
                                    // drops the partial packet and returns to waiting for 0x7E.
                                    length = lengthHigh * 256 + b - 2;
                                    if (length > 1024 || length < 0)
                                    {
                                        AddToLog(string.Format("Error length recived - {0}", length.ToString()));
                                        BadLengthErrorCount++;
                                        packet.Clear();
                                        rcv_state = 0;
                                    }
                                    else
                                    {
                                        packet.Add(b);
                                        rcv_state = 5;
                                    }
                                }
                                else
                                {
                                    if (rcv_state == 4)
                                    {
                                        // For id 0x02, sub-id 21 has no length, so the next byte
                                        // completes a four-byte frame at once. Any other sub-id is
                                        // followed by a length pair as for id 0x01, and this byte
                                        // is its high byte.
                                        if (debug_id == 21)
                                        {
                                            length = 0;
                                            packet.Add(b);
                                            DebugDataProcess(packet);
                                            packet.Clear();
                                            rcv_state = 0;
                                        }
                                        else
                                        {
                                            lengthHigh = b;
                                            packet.Add(b);
                                            rcv_state = 3;
                                        }
                                    }
                                }




        }

        /// <summary>
        /// Saves the port to conf on every edit that parses as an integer, including 0 and negative
        /// values. Text that does not parse leaves the saved value unchanged.
        /// </summary>
        private void TCPPort_TextChanged(object sender, EventArgs e)
        {
            int port;
            if (!int.TryParse(TCPPort.Text, out port)) return;
            conf.TCPport = port;
            conf.Save();
        }

        /// <summary>
        /// Starts a firmware upload. It resets FWare_pointer, labels the progress dialog, checks
        /// the connection and the chosen file, stores the file name in FWare_FileName and sends
        /// command 278 with no payload. With 0x80 also set, the header is 0xC1 0x16. The blocks
        /// themselves come from send_first_fware_block and send_next_fware_block.
        /// </summary>
        private void btnWriteFWarre_Click(object sender, EventArgs e)
        {
            FWare_pointer = 0;
            AddToLog("Start frm loading");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            frProgress.Text = resources.GetString("LoadingIndicator", clt);
            frProgress.lbErrorIO.Text = resources.GetString("RepeatsWrite", clt);
            frProgress.label1.Text = resources.GetString("FormatFlash", clt);
            frProgress.btCancel.Text = resources.GetString("Cancel", clt);

            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed",clt));
                return;
            }
            // The dialog's file must exist and tbFile must be non-empty. button4_Click_2 fills
            // tbFile from the same dialog.
            if (!File.Exists(FWareOpenFileDialog.FileName) || (String.IsNullOrEmpty(tbFile.Text)))
            {
                MessageBox.Show(resources.GetString("FileNotSelect",clt));
                return;
            }
            AddToLog("FWare FileName - " + FWareOpenFileDialog.FileName);
            FWare_FileName = FWareOpenFileDialog.FileName;
            List<byte> buf = new List<byte>();
            int id = 278;
            byte FirstByte = (byte)(id / 256);
            FirstByte = (byte)(FirstByte | 0x40 | 0x80);
            buf.Add(FirstByte);
            buf.Add((byte)(id % 256));
            fort.SendCommand(buf);
            AddToLog("Format command sended");
            // The dialog blocks until it closes. On Cancel the resend timer is stopped, so no
            // retransmission of lastBlock goes on after the user gives up.
            if (frProgress.ShowDialog(this) == DialogResult.Cancel)
            {
                timerSendFile.Stop();
                timerSendFile.Enabled = false;
                frProgress.progressBar1.Value = 0;
                frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
            }
        }

        /// <summary>
        /// Reads a version as two lowercase hex bytes, high byte first, from offsets 393 and 392 of
        /// FWare_file, so 0x02 and 0x0a give "02.0a". If that differs from fortConf.HwVersion,
        /// offsets 473 and 472 are used instead and returned without a second comparison.
        /// FWare_file must already be loaded and be long enough for the offsets read.
        /// </summary>
        public string GetHwVer()
        {
            string hw_ver = FWare_file[393].ToString("x2") + "." + FWare_file[392].ToString("x2");
            if (fortConf.HwVersion != hw_ver)
            {
                hw_ver = FWare_file[473].ToString("x2") + "." + FWare_file[472].ToString("x2");
            }
            return hw_ver;
        }
        
        /// <summary>
        /// Loads the file and checks its hardware version against rdhw_ver. On a match it sends the
        /// first upload block and starts timerSendFile for resends. On a mismatch it shows both
        /// versions and ends the progress dialog with Cancel.
        /// </summary>
        public void send_first_fware_block(string FileName, string rdhw_ver)
        {
            AddToLog("Start file read");
            FWare_file = File.ReadAllBytes(FileName);
            string file_hw_ver = "";
            // Modes "Fort112" and "Fort112-EG" get the version through GetHwVer; any other mode
            // reads offsets 481 and 480.
            switch(fortConf.GetMode())
            {
                case "Fort112":
                    file_hw_ver=GetHwVer();
                    break;
                case "Fort112-EG":
                    file_hw_ver = GetHwVer();
                    break;
                default:
                    file_hw_ver = FWare_file[481].ToString("x2") + "." + FWare_file[480].ToString("x2");
                    break;

            }
            

            AddToLog("hw_ver from file - " + file_hw_ver);
            // This is a substring test: any rdhw_ver that contains the file's version text, such
            // as "v02.0b" for "02.0b", passes.
            if (rdhw_ver.IndexOf(file_hw_ver) == -1)
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));

                MessageBox.Show(resources.GetString("LoadingParametr", clt) + " " + rdhw_ver + resources.GetString("InFirmware", clt) + file_hw_ver);
                frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                frProgress.DialogResult = DialogResult.Cancel;
            }
            else
            {

                // The CRC32 is computed over the file read again from disk, not over FWare_file.
                // The two agree unless the file changes in between.
                Crc32 crc = new Crc32();

                using (FileStream fs = File.OpenRead(FileName))
                    crc.ComputeHash(fs);
                UInt32 hash = crc.CrcValue;
                List<byte> buf = new List<byte>();
                int id = 277;
                byte FirstByte = (byte)(id / 256);
                FirstByte = (byte)(FirstByte | 0x40 | 0x80);
                buf.Add(FirstByte);
                buf.Add((byte)(id % 256));
                //pointer 4
                UInt32 pointer = Convert.ToUInt32(FWare_pointer);
                byte[] pointerBytes = BitConverter.GetBytes(pointer);
                buf.Add(pointerBytes[0]); buf.Add(pointerBytes[1]); buf.Add(pointerBytes[2]); buf.Add(pointerBytes[3]);
                //hash 4
                pointerBytes = BitConverter.GetBytes(hash);
                // The hash and size bytes are XORed with 0x55, like the data bytes; the pointer
                // bytes are not. BitConverter gives them in machine byte order, low byte first on
                // little-endian hardware.
                buf.Add((byte)(pointerBytes[0] ^ 0x55)); 
                buf.Add((byte)(pointerBytes[1] ^ 0x55)); 
                buf.Add((byte)(pointerBytes[2] ^ 0x55)); 
                buf.Add((byte)(pointerBytes[3] ^ 0x55)); 
                // If the length cannot be converted, size stays 0, so every data byte below
                // becomes 0xFF padding.
                UInt32 size = 0;
                try
                {
                    size = Convert.ToUInt32(FWare_file.Length);
                }
                catch
                {
                    AddToLog("send_first_fware_block Error get file size");
                }
                frProgress.progressBar1.Minimum = 0;
                frProgress.progressBar1.Maximum = Convert.ToInt32(size);
                pointerBytes = BitConverter.GetBytes(size);
                buf.Add((byte)(pointerBytes[0] ^ 0x55)); 
                buf.Add((byte)(pointerBytes[1] ^ 0x55)); 
                buf.Add((byte)(pointerBytes[2] ^ 0x55)); 
                buf.Add((byte)(pointerBytes[3] ^ 0x55)); 
                // Only FWare_block_size - 8 data bytes fit, because the hash and size take eight
                // bytes. This makes the payload after the pointer FWare_block_size bytes, as in
                // later blocks. Past the end of the file the bytes are 0xFF without the XOR.
                for (int i = 0; i < (FWare_block_size - 8); i++)
                {
                    if (FWare_pointer < size)
                        buf.Add((byte)(FWare_file[FWare_pointer] ^ 0x55));
                    else
                    buf.Add(0xFF);
                    FWare_pointer++;
                }
                // The block is kept for resends, the attempt count is reset, and the timer is
                // stopped and started again so its interval counts from this send.
                lastBlock = buf;
                fort.SendCommand(buf);
                AddToLog("First block sended");
                timerSendFile.Interval = IntervalTimer();
                CountAttemptsSendFile = 0;
                timerSendFile.Stop();
                timerSendFile.Enabled = true;
                timerSendFile.Start();
            }
        }

        /// <summary>
        /// The resend interval comes from the settings form: nudPeriodTcp when TCP is checked,
        /// otherwise nudPeriod. The value is used directly as the timer interval in milliseconds.
        /// </summary>
        protected int IntervalTimer()
        {
            int res = 1000;
            if (tsbStartTCP.Checked)
                res = Convert.ToInt32(frSetting.nudPeriodTcp.Value);
            else
                res = Convert.ToInt32(frSetting.nudPeriod.Value);

            return res;
        }


        /// <summary>
        /// Sends the next FWare_block_size bytes starting at FWare_pointer. The pointer field is
        /// FWare_pointer + 8 to account for the hash and size in the first block. With a block size
        /// of 256, the first block carries file bytes 0 to 247, and this block goes out with
        /// pointer 256 and file bytes 248 to 503.
        /// </summary>
        public void send_next_fware_block()
        {
            
            
            List<byte> buf = new List<byte>();

            int id = 277;
            byte FirstByte = (byte)(id / 256);
            FirstByte = (byte)(FirstByte | 0x40 | 0x80);
            buf.Add(FirstByte);
            buf.Add((byte)(id % 256));
            UInt32 pointer = Convert.ToUInt32(FWare_pointer + 8);
            byte[] pointerBytes = BitConverter.GetBytes(pointer);
            buf.Add(pointerBytes[0]); buf.Add(pointerBytes[1]); buf.Add(pointerBytes[2]); buf.Add(pointerBytes[3]);
            for (int i = 0; i < FWare_block_size; i++)
            {
                if (FWare_pointer < FWare_file.Length)
                    buf.Add((byte)(FWare_file[FWare_pointer] ^ 0x55));
                else
                    buf.Add(0xFF);
                FWare_pointer++;
            }
            // The last block is kept in lastBlock so that timerSendFile_Tick can resend it
            // unchanged until the device answers and the next block is sent.
            lastBlock = buf;
            fort.SendCommand(buf);
            CountAttemptsSendFile = 0;
            timerSendFile.Stop();
            timerSendFile.Enabled = true;
            timerSendFile.Start();
            // Progress is FWare_pointer as a share of the file length, rounded by Convert.ToInt16,
            // so 512 of 1024 bytes shows "50%".
            frProgress.lbParamName.Text = Convert.ToInt16((Convert.ToDecimal(FWare_pointer) / Convert.ToDecimal(FWare_file.Length)) * 100).ToString() + "%";
            
        }

        /// <summary>
        /// Each tick means no reply arrived within the interval. It resends lastBlock and increases
        /// the visible error count. Once the attempts exceed conf.RepeatIteration it stops the
        /// timer and cancels the progress dialog. The count is reset to 0 whenever a new block is
        /// sent.
        /// </summary>
        private void timerSendFile_Tick(object sender, EventArgs e)
        {
            CountAttemptsSendFile++;
            // lbError must hold a number that fits in an Int16, because it is parsed on every
            // tick.
            int ErrorCount=Convert.ToInt16(frProgress.lbError.Text);
            ErrorCount++;
            frProgress.lbError.Text = ErrorCount.ToString();
            if (CountAttemptsSendFile > conf.RepeatIteration)
            {
                timerSendFile.Enabled = false;
                timerSendFile.Stop();
                frProgress.DialogResult = DialogResult.Cancel;
                ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));

                MessageBox.Show(resources.GetString("WriteFileToTerminalError", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                AddToLog("timerSendFile_Tick " +resources.GetString("WriteFileToTerminalError", clt));
            }
            else
                fort.SendCommand(lastBlock);
        }

        /// <summary>
        /// Stores the chosen file in tbFile. Cancel leaves the previous choice.
        /// </summary>
        private void button4_Click_2(object sender, EventArgs e)
        {
            if (FWareOpenFileDialog.ShowDialog() != DialogResult.OK) return;
            tbFile.Text = FWareOpenFileDialog.FileName;
        }

        /// <summary>
        /// Sends the same bare command 278 that starts btnWriteFWarre_Click, without starting an
        /// upload.
        /// </summary>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt));
                return;
            }
            List<byte> buf = new List<byte>();
            int id = 278;
            byte FirstByte = (byte)(id / 256);
            FirstByte = (byte)(FirstByte | 0x40 | 0x80);
            buf.Add(FirstByte);
            buf.Add((byte)(id % 256));
            fort.SendCommand(buf);
        }

        /// <summary>
        /// Closes the port and refreshes the device list, then stops itself, so each Start gives
        /// exactly one delayed close.
        /// </summary>
        private void ClosePortTimer_Tick(object sender, EventArgs e)
        {
            PortClose();
            toolStripButton7_Click(sender,e);

            ClosePortTimer.Stop();
        }

        /// <summary>
        /// Indexes 0 to 2 enable more of groupBox84, groupBox85 and groupBox89 as the index rises.
        /// Any other index, including -1 when nothing is selected, leaves them unchanged.
        /// </summary>
        private void cbParkingDetectionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbParkingDetectionMode.SelectedIndex)
            {
                case 0:
                    groupBox84.Enabled = false;
                    groupBox85.Enabled = false;
                    groupBox89.Enabled = false;
                    break;
                case 1:
                    groupBox84.Enabled = true;
                    groupBox85.Enabled = true;
                    groupBox89.Enabled = false;
                    break;
                case 2:
                    groupBox84.Enabled = true;
                    groupBox85.Enabled = true;
                    groupBox89.Enabled = true;
                    break;
            }
        }

        private void cbHomeParking_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbHomeParking.Checked)
                nudHomeParking.Enabled = false;
            else
                nudHomeParking.Enabled = true;
        }

        private void cbRoamingParking_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbRoamingParking.Checked)
                nudRoamingParking.Enabled = false;
            else
                nudRoamingParking.Enabled = true;
        }

        private void cbRoaming_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbRoaming.Checked)
                groupBox8.Enabled = false;
            else
                groupBox8.Enabled = true;
        }

        /// <summary>
        /// Sends command 259 with a four-byte pointer of 0, giving the bytes 0xC1 0x03 00 00 00 00.
        /// </summary>
        private void btFormatFlash_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt));
                return;
            }
            List<byte> buf = new List<byte>();
            int id = 259;
            byte FirstByte = (byte)(id / 256);
            FirstByte = (byte)(FirstByte | 0x40 | 0x80);
            buf.Add(FirstByte);
            buf.Add((byte)(id % 256));
            UInt32 pointer = 0x0;
            byte[] pointerBytes = BitConverter.GetBytes(pointer);
            buf.Add(pointerBytes[0]); buf.Add(pointerBytes[1]); buf.Add(pointerBytes[2]); buf.Add(pointerBytes[3]);
            fort.SendCommand(buf);
        }

        private void cbDHCPWiFion_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDHCPWiFion.Checked)
            {
                tbWIFI_IP.Enabled = false;
                tbWIFI_mask.Enabled = false;
                tbWIFI_Gateway.Enabled = false;
            }
            else
            {
                tbWIFI_IP.Enabled = true;
                tbWIFI_mask.Enabled = true;
                tbWIFI_Gateway.Enabled = true;
            }
        }

        private void cbWIFIUseOtherServer_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWIFIUseOtherServer.Checked)
            {
                tbWIFI_server.Enabled = true;
                nudWIFIPort.Enabled = true;
            }
            else
            {
                tbWIFI_server.Enabled = false;
                nudWIFIPort.Enabled = false;
            }
        }

        /// <summary>
        /// Sends command 279 with pointer 0x40000000, the same offset that send_next_vm_block adds
        /// to every voice-message block, then runs button5_Click_2 with null arguments.
        /// </summary>
        private void btFormatVoiceMsgs_Click(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt));
                return;
            }
            List<byte> buf = new List<byte>();
            int id = 279;
            byte FirstByte = (byte)(id / 256);
            FirstByte = (byte)(FirstByte | 0x40 | 0x80);
            buf.Add(FirstByte);
            buf.Add((byte)(id % 256));
            UInt32 pointer = 0x40000000;
            byte[] pointerBytes = BitConverter.GetBytes(pointer);
            buf.Add(pointerBytes[0]); buf.Add(pointerBytes[1]); buf.Add(pointerBytes[2]); buf.Add(pointerBytes[3]);
            fort.SendCommand(buf);
            button5_Click_2(null, null);
        }


        /// <summary>
        /// VM.loadXML returns an empty string on success and message text otherwise. The label
        /// shows that text, or the localized "Successful" when it is empty. Cancelling the file
        /// dialog leaves the label blank.
        /// </summary>
        private void btOpenVoiceMags_Click(object sender, EventArgs e)
        {
            labelOpenVMres.Text = "";
            if (openVMFileDialog.ShowDialog() != DialogResult.OK) { }
            else
            { 
                        
                string OpenResult= VM.loadXML(openVMFileDialog.FileName);
                labelOpenVMres.Text = OpenResult;
                ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
                if (OpenResult=="") labelOpenVMres.Text =resources.GetString("Successful", clt);
            }

        }

        /// <summary>
        /// Sends the next block of VM.bytes in the same way as send_next_fware_block, but the
        /// pointer is FWare_pointer plus 0x40000000 with no +8, because no first block with hash
        /// and size comes before it. With a block size of 256, the block starting at byte 512 goes
        /// out with pointer 0x40000200. It resets the attempt count but does not start or restart
        /// timerSendFile.
        /// </summary>
        public void send_next_vm_block()
        {
            List<byte> buf = new List<byte>();

            int id = 277;
            byte FirstByte = (byte)(id / 256);
            FirstByte = (byte)(FirstByte | 0x40 | 0x80);
            buf.Add(FirstByte);
            buf.Add((byte)(id % 256));
            UInt32 pointer = Convert.ToUInt32(FWare_pointer);
            byte[] pointerBytes = BitConverter.GetBytes(pointer+0x40000000);
            buf.Add(pointerBytes[0]); buf.Add(pointerBytes[1]); buf.Add(pointerBytes[2]); buf.Add(pointerBytes[3]);
            for (int i = 0; i < FWare_block_size; i++)
            {
                if (FWare_pointer < VM.bytes.Count)
                    buf.Add((byte)(VM.bytes[FWare_pointer] ^ 0x55));
                else
                    buf.Add(0xFF);
                FWare_pointer++;
            }
            frProgress.lbParamName.Text = Convert.ToInt16((Convert.ToDecimal(FWare_pointer) / VM.bytes.Count) * 100).ToString() + "%";
            // Kept for timerSendFile_Tick, which resends it until the block is acknowledged.
            lastBlock = buf;
            CountAttemptsSendFile = 0;
            fort.SendCommand(buf);

        }
    }
}
