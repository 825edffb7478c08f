/*
 * Drives the configurator's main form through its own click handlers, one test per job: listing
 * and connecting a device, reading and writing settings, saving and loading files, firmware and
 * voice uploads, the status and debug views, the language switch and the editing helpers. Each
 * test builds a Rig, reaches form members by name with Get, Call, Run and Post, and runs UI work
 * through Rig.Ui. Dialogs are answered through OnDialog and FileDialog, and the test waits with
 * Until on form fields or on lines in the device log that r.Log searches. Every message box or
 * dialog shown lands in Windows as two parts joined by " | ", and expected texts come from
 * RalvaVik.Strings through S, so the test compares against exactly what the program shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using Xunit;

/// <summary>
/// Jobs Z1-Z19 of the configurator, one test each, run as the program runs them: the main form
/// under Xvfb, its handlers, the device stand-in on a loopback "USB" port (or dialling in over TCP).
/// </summary>
[Collection("Configurator")]
public class ConfiguratorJobTests
{
    /// <summary>
    /// One ResourceManager over RalvaVik.Strings, looked up in the assembly that holds
    /// ZENDEZA.Main, so the expected texts are the ones the program itself loads;
    /// ConfiguratorRuleTests reaches it through its own S as well.
    /// </summary>
    static readonly ResourceManager Strings = new ResourceManager("RalvaVik.Strings", typeof(ZENDEZA.Main).Assembly);

    /// <summary>A text of RalvaVik.Strings as the program shows it.</summary>
    public static string S(string key, string lang = "ru")
    {
        // The culture is built for each call from lang, "ru" unless another is given; a key
        // missing from the resources gives null, so an assertion against it compares with null
        // instead of failing here.
        return Strings.GetString(key, new CultureInfo(lang));
    }

    /// <summary>
    /// Flattens a control's whole subtree depth first, each child listed just before its own
    /// children, so checks over a tab page also reach controls nested inside containers on it.
    /// </summary>
    static IEnumerable<Control> Tree(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tree(x)));
    }

    [Fact]
    public void Z1_StartShowsToolbarTabsAndLaidOutControls_DeviceButtonsLocked()
    {
        using (Rig r = new Rig(null))
        {
            Rig.Ui(() =>
            {
                Assert.True(r.Form.Visible);
                // Only a lower bound of ten toolbar items is required, while the tab count below
                // must be exactly 15.
                Assert.True(r.Get<ToolStrip>("toolStrip1").Items.Count >= 10);
                TabControl tabs = r.Get<TabControl>("tabControlMain");
                Assert.Equal(15, tabs.TabPages.Count);
                // Every tab needs a caption; a tab whose text was never set would show up blank.
                Assert.All(tabs.TabPages.Cast<TabPage>(), p => Assert.False(string.IsNullOrWhiteSpace(p.Text)));
                foreach (TabPage page in tabs.TabPages)
                {
                    // Only named, undocked controls are checked: docked ones take their bounds
                    // from the parent, so (0,0) is normal for them, while an undocked control
                    // still at (0,0) was never placed.
                    List<Control> placed = Tree(page).Where(c => c.Name != "" && !(c is TabPage) && c.Dock == DockStyle.None).ToList();
                    Assert.DoesNotContain(placed, c => c.Location == Point.Empty);
                    // A named label with empty text counts as one whose text was never filled in.
                    Assert.DoesNotContain(placed, c => c is Label && c.Text == "");
                }
                // The parameter grid starts with one row for each entry in fortConf.paramList.
                Assert.Equal(r.Get<RalvaVik.Classes.FortConfig>("fortConf").paramList.Count, r.Get<XPTable.Models.TableModel>("tmParam").Rows.Count);
                // With no link open, the read button (toolStripButton4), the write button and
                // toolStripButton8 stay disabled; Z2 shows that connecting enables the last two.
                Assert.False(r.Get<ToolStripButton>("toolStripButton4").Enabled);
                Assert.False(r.Get<ToolStripButton>("btnSaveToDevice").Enabled);
                Assert.False(r.Get<ToolStripButton>("toolStripButton8").Enabled);
            });
            // No message box or dialog may appear during start-up.
            Assert.Empty(r.Windows);
        }
    }

    [Fact]
    public void Z2_ListsTheDevice_ConnectUnlocks_DisconnectLocksAgain()
    {
        using (Rig r = new Rig())
        {
            // Before any connect, the device is already listed under its serial number 0001234.
            Assert.Equal("0001234", Rig.Ui(() => r.Get<ToolStripComboBox>("toolStripcbDivice").Text));
            r.Connect();
            // Connecting makes the program request setting 262 (0x106), which shows in the device
            // log.
            Assert.True(r.Log("<- read 262 (0x106)"));
            Assert.True(Rig.Ui(() => r.Get<ToolStripButton>("btnSaveToDevice").Enabled && r.Get<ToolStripButton>("toolStripButton8").Enabled));
            // toolStripButton1 is the connect button (Connect_RefusesUnsupportedHardware clicks it
            // to connect); with the link open, the same handler disconnects.
            r.Run("toolStripButton1_Click");
            // Both checks run in one UI call: after the disconnect, IsOpen is false and the read
            // button is locked again.
            Assert.False(Rig.Ui(() => (bool)r.Call("IsOpen") || r.Get<ToolStripButton>("toolStripButton4").Enabled));
            // The close is confirmed from the device's side, whose log must show it within the
            // 5000 timeout.
            r.Until(() => r.Log("USB#2 closed"), 5000, "link closed");
            Assert.Empty(r.Windows);
        }
    }

    [Fact]
    public void Z3_ReadsAllSettingsIntoTabsAndGrid()
    {
        // Device values keyed by setting id; the asserts below map them: 1 to the terminal name, 5
        // to APN, 9 to the main port, 155 to UID and 194 to the microphone gain box.
        Dictionary<int, string> values = new Dictionary<int, string> { { 1, "TRACKER-7" }, { 5, "internet.test" }, { 9, "5123" }, { 155, "305419896" }, { 194, "42" } };
        using (Rig r = new Rig("", values))
        {
            r.Connect();
            // Settings go by version, not by its text: "9.0" is read, "11.0" is newer than the device.
            Rig.Ui(() =>
            {
                // Setting 5 gets an older version, so it is still read; 636 is the one the log
                // check near the end expects never to be requested.
                r.Param(5).stringVersion = "9.0";
                r.Param(636).stringVersion = "11.0";
            });
            // The read-all handler is posted, and the test then waits up to 90000 for
            // IsReadFromDevice, the flag that tells a full read has finished.
            r.Post("toolStripButton4_Click");
            r.Until(() => r.Get<bool>("IsReadFromDevice"), 90000, "all settings read");
            Rig.Ui(() =>
            {
                Assert.Equal("TRACKER-7", r.Get<TextBox>("tbTerminalName").Text);
                Assert.Equal("internet.test", r.Get<TextBox>("tbAPN").Text);
                Assert.Equal(5123, r.Get<NumericUpDown>("nudMainPort").Value);
                Assert.Equal(305419896, r.Get<NumericUpDown>("nudUID").Value);
                Assert.Equal(42, r.Get<NumericUpDown>("nudCMD_SET_MIC").Value);
                // The grid row whose first cell is id 9 shows the read value in its third cell,
                // the same 5123 that the port box shows.
                XPTable.Models.Row row = r.Get<XPTable.Models.TableModel>("tmParam").Rows.Cast<XPTable.Models.Row>().First(x => x.Cells[0].Text == "9");
                Assert.Equal("5123", row.Cells[2].Text);
                // The progress dialog is hidden again once the read ends.
                Assert.False(r.Get<ZENDEZA.frmProgress>("frProgress").Visible);
            });
            // loadparam holds the settings the read went through; a full read covers more than
            // 200.
            List<RalvaVik.Classes.ConfVar> read = r.Get<List<RalvaVik.Classes.ConfVar>>("loadparam");
            Assert.True(read.Count > 200);
            // Every one of them except 636 must appear in the device log; the trailing space keeps
            // id 5 from matching a line for 52 or 500.
            Assert.All(read.Where(p => p.id != 636), p => Assert.True(r.Log("<- read " + p.id + " "), p.name));
            Assert.False(r.Log("<- read 636 "));
            // The only window recorded is the progress dialog with its load-from-terminal text, so
            // no error came up during the read.
            Assert.Equal(new[] { "frmProgress | " + S("LoadParamsFromTerminal") }, r.Windows);
        }
    }

    /// <summary>
    /// The device refuses the passwords (FAIL) until the password dialog's entries are written.
    /// </summary>
    [Fact]
    public void Z4_WritesChangedSettingsAfterThePasswordDialog()
    {
        // The device is started with --password 4321, the value the dialog entries below supply.
        using (Rig r = new Rig("--password 4321"))
        {
            r.Connect();
            Rig.Ui(() =>
            {
                // Three edits on different tabs, a text, a number and a checkbox, each found in
                // the write log below with its own formatting.
                r.Get<TextBox>("tbTerminalName").Text = "NEW-NAME";
                r.Get<NumericUpDown>("nudMainPort").Value = 6001;
                r.Get<CheckBox>("cbTCP").Checked = true;
            });
            // A cancelled password dialog writes nothing.
            r.Post("toolStripButton3_Click");
            // No OnDialog handler is set yet, so the test waits until a password dialog has been
            // recorded and none is still visible.
            r.Until(() => r.Windows.Any(s => s.StartsWith("frmPassword")) && !Application.OpenForms.OfType<RalvaVik.Classes.frmPassword>().Any(f => f.Visible), 10000, "password dialog cancelled");
            // After the cancel, no progress dialog is open and the device log has not one write.
            Assert.False(Rig.Ui(() => r.Get<ZENDEZA.frmProgress>("frProgress").Visible));
            Assert.False(r.Log("<- write"));
            // From here on, each dialog shown is answered: cbERA and cbMonit cleared, both
            // passwords set to 4321, then btOK clicked.
            r.OnDialog = f =>
            {
                RalvaVik.Classes.frmPassword p = (RalvaVik.Classes.frmPassword)f;
                p.cbERA.Checked = p.cbMonit.Checked = false;
                p.tbAUTH_E_Password.Text = p.tbAUTH_M_Password.Text = "4321";
                Rig.Member<Button>(p, "btOK").PerformClick();
            };
            r.Post("toolStripButton3_Click");
            // The write ends with the ApplyParam message, allowed up to 60000.
            r.Dialog(S("ApplyParam"), 60000);
            Assert.Contains(r.Windows, s => s.StartsWith("frmPassword"));
            // A write log line gives the id in decimal and hex, the setting's name and then the
            // value; text values are quoted and a checked box is written as 1.
            Assert.True(r.Log("<- write 1 (0x1) TERMINAL_NAME \"NEW-NAME\""));
            Assert.True(r.Log("<- write 9 (0x9) PORT_MAIN_SERVER 6001"));
            Assert.True(r.Log("<- write 19 (0x13) USE_TCP_FLAG 1"));
            // After the write, Fort's value for setting 1 is the new name.
            Assert.Equal("NEW-NAME", Rig.Ui(() => r.Fort.GetFortParamSync(1)));
        }
    }

    [Fact]
    public void Z4_InvalidInputIsRefusedWithItsMessageAndNothingIsWritten()
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            // A dash is not allowed in a phone number.
            Rig.Ui(() => r.Get<TextBox>("tbPhone1").Text = "12-34");
            r.Post("toolStripButton3_Click");
            r.Dialog(S("PhoneNumberErrorChar"));
            // The first window is the write question with an empty caption, and the phone error
            // comes after it, so the input is checked only once the user has agreed to write;
            // nothing reaches the device.
            Assert.Equal(" | " + S("QuestionToWrite"), r.Windows[0]);
            Assert.False(r.Log("<- write"));
        }
    }

    [Fact]
    public void Z5_GridShowsOneGroup_AnEditedValueIsWritten()
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            // Index 2 of comboBox1 picks one group of settings, and the grid then holds exactly
            // the rows of GetLoadList(2).
            Rig.Ui(() => r.Get<ComboBox>("comboBox1").SelectedIndex = 2);
            Rig.Ui(() =>
            {
                XPTable.Models.TableModel grid = r.Get<XPTable.Models.TableModel>("tmParam");
                Assert.Equal(r.Get<RalvaVik.Classes.FortConfig>("fortConf").GetLoadList(2).Count, grid.Rows.Count);
                // Setting 11, PORT_SECOND_SERVER in the log, is edited directly in the grid's
                // value cell.
                grid.Rows.Cast<XPTable.Models.Row>().First(x => x.Cells[0].Text == "11").Cells[2].Text = "7011";
            });
            r.Post("btSaveParam_Click");
            r.Dialog(S("ApplyParam"));
            Assert.True(r.Log("<- write 11 (0xB) PORT_SECOND_SERVER 7011"));
            // Only the edited setting is written, none of the others in the group.
            Assert.Equal(1, r.Logged("<- write"));
        }
    }

    [Fact]
    public void Z6_SavesTheFormsValuesToAnFrtxFile()
    {
        // A new scratch path with the .frtx extension used for configuration files.
        string file = Scratch.New(".frtx");
        using (Rig r = new Rig(null))
        {
            Rig.Ui(() =>
            {
                r.Get<TextBox>("tbTerminalName").Text = "SAVED";
                r.Get<NumericUpDown>("nudMainPort").Value = 4321;
            });
            // The form's saveFileDialog is set to answer with that path before the save handler is
            // posted.
            r.FileDialog("saveFileDialog", file);
            r.Post("toolStripButton5_Click");
            r.Dialog(S("ConfigurationSaved"));
        }
        // The file is read after the Rig is disposed, as plain XML: param elements carrying Id and
        // Value attributes.
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        Dictionary<string, string> saved = doc.GetElementsByTagName("param").Cast<XmlElement>().ToDictionary(p => p.GetAttribute("Id"), p => p.GetAttribute("Value"));
        Assert.Equal("SAVED", saved["1"]);
        Assert.Equal("4321", saved["9"]);
        // Setting 262, the one requested at connect in Z2, is left out of the saved values.
        Assert.False(saved.ContainsKey("262"));
    }

    [Fact]
    public void Z7_LoadsAConfigurationFile_AndTheDefaults()
    {
        string file = Scratch.New(".frtx");
        // Only settings 1 and 9, in the same ParamList format that SaveFile writes.
        File.WriteAllText(file, "<ParamList><param Id=\"1\" Value=\"FROM-FILE\" /><param Id=\"9\" Value=\"2020\" /></ParamList>");
        using (Rig r = new Rig(null))
        {
            r.FileDialog("openFileDialog", file);
            r.Post("tsbLoad_Click");
            r.Dialog(S("ConfigurationUploaded"));
            Rig.Ui(() =>
            {
                Assert.Equal("FROM-FILE", r.Get<TextBox>("tbTerminalName").Text);
                Assert.Equal(2020, r.Get<NumericUpDown>("nudMainPort").Value);
            });
            // toolStripButton6 restores the defaults: the name box goes empty and the port box
            // matches setting 9's Value again.
            r.Run("toolStripButton6_Click");
            Rig.Ui(() =>
            {
                Assert.Equal("", r.Get<TextBox>("tbTerminalName").Text);
                Assert.Equal(r.Param(9).Value, r.Get<NumericUpDown>("nudMainPort").Value.ToString());
            });
            // Neither the load nor the reset may bring up the could-not-open-file message.
            Assert.DoesNotContain(r.Windows, s => s.Contains(S("ErrorNotOpenFile")));
        }
    }

    [Fact]
    public void Z8_SettingsDialogValuesAreKeptAcrossRestarts()
    {
        // One settings path shared by both Rigs, so the second start sees what the first one kept.
        string settings = Scratch.New("settings");
        using (Rig r = new Rig(null, settings: settings))
        {
            // The settings dialog gets new period and iteration values for both USB and TCP and is
            // closed with OK.
            r.OnDialog = f =>
            {
                ZENDEZA.Classes.Setting s = (ZENDEZA.Classes.Setting)f;
                s.nudPeriod.Value = 300;
                s.nudIteration.Value = 3;
                s.nudPeriodTcp.Value = 2500;
                s.nudIterationTcp.Value = 7;
                f.DialogResult = DialogResult.OK;
            };
            r.Post("toolStripButton1_Click_1");
            // RepeatIterationTCP reaching 7 shows that Config took the dialog's values; disposing
            // the Rig then ends the first run.
            r.Until(() => r.Get<ZENDEZA.Classes.Config>("conf").RepeatIterationTCP == 7, 5000, "settings taken");
        }
        // A second start with the same settings file shows all four values in frSetting again.
        using (Rig r = new Rig(null, settings: settings))
        {
            Rig.Ui(() =>
            {
                ZENDEZA.Classes.Setting s = r.Get<ZENDEZA.Classes.Setting>("frSetting");
                Assert.Equal(new decimal[] { 300, 3, 2500, 7 }, new[] { s.nudPeriod.Value, s.nudIteration.Value, s.nudPeriodTcp.Value, s.nudIterationTcp.Value });
            });
        }
    }

    [Fact]
    public void Z9_TrackerDiallingInIsListed_ConnectAndReadOverTcp()
    {
        // usb: false and an empty value table, so the device is reachable only over TCP.
        using (Rig r = new Rig(null, new Dictionary<int, string>(), usb: false))
        {
            Rig.Ui(() =>
            {
                // Text that is no port does nothing.
                r.Get<ToolStripTextBox>("TCPPort").Text = "abc";
                // Checking the button and then calling its handler stands for a click.
                r.Get<ToolStripButton>("tsbStartTCP").Checked = true;
                r.Call("tsbStartTCP_Click");
                // With "abc" in the port box, listener stays null, so nothing was started.
                Assert.Null(r.Get<XF.IListener>("listener"));
                // Now the Rig's real port, and the same two steps start listening.
                r.Get<ToolStripTextBox>("TCPPort").Text = r.Port.ToString();
                r.Get<ToolStripButton>("tsbStartTCP").Checked = true;
                r.Call("tsbStartTCP_Click");
            });
            // The device dials in to the listener with serial 0007777 and is listed as "#0007777",
            // with the leading # that Tcp_OnlyConnectionsStartingWithHash requires.
            r.StartDevice("--tcp 127.0.0.1:" + r.Port + " --serial 0007777");
            r.Until(() => r.Get<ToolStripComboBox>("toolStripcbDivice").Text == "#0007777", 10000, "tracker listed");
            r.Connect();
            // Over TCP the device logs a CONNECT once the program connects.
            Assert.True(r.Log("<- CONNECT"));
            // button7_Click reads only group 1, so 30000 is allowed here against 90000 for a full
            // read.
            r.Post("button7_Click");
            r.Until(() => r.Get<bool>("IsReadFromDevice"), 30000, "group 1 read over TCP");
            // The serial-number box shows the number without the #.
            Assert.Equal("0007777", Rig.Ui(() => r.Get<TextBox>("tbSerialNumber").Text));
        }
    }

    [Fact]
    public void Z10_StateRecordFillsTheStatusTab()
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            // The state request is answered with the device's state record; tbLat filling in marks
            // it shown.
            r.Run("btnRequestState_Click");
            r.Until(() => r.Get<TextBox>("tbLat").Text != "", 5000, "state shown");
            Rig.Ui(() =>
            {
                // Shown decimals may use a comma, depending on the culture, so commas become dots
                // before parsing with the invariant culture.
                Assert.InRange(double.Parse(r.Get<TextBox>("tbLat").Text.Replace(',', '.'), CultureInfo.InvariantCulture), 55.7, 55.8);
                Assert.Equal("12.5", r.Get<TextBox>("tbExtBat").Text.Replace(',', '.'));
                Assert.Equal(S("Valid"), r.Get<Label>("GPSState_Lael").Text);
                Assert.Equal("21.5", r.Get<TextBox>("tbTherm1").Text.Replace(',', '.'));
                // tableModel2 ends up with three rows from the same record.
                Assert.Equal(3, r.Get<XPTable.Models.TableModel>("tableModel2").Rows.Count);
            });
        }
    }

    /// <summary>A firmware image whose hardware version is hi.lo (bytes 393, 392 and again 473, 472).</summary>
    public static string Firmware(int size, byte hi, byte lo)
    {
        // Seeding Random with size makes every image of a given size identical, so each 3000-byte
        // image differs only in the version bytes written next.
        byte[] data = new byte[size];
        new Random(size).NextBytes(data);
        // Both places get the same bytes; hi 0x08 and lo 0x10 read as "08.10", the form the upload
        // tests compare with the device's HwVersion.
        data[393] = data[473] = hi;
        data[392] = data[472] = lo;
        // Each image gets its own scratch .bin file.
        string file = Scratch.New(".bin");
        File.WriteAllBytes(file, data);
        return file;
    }

    [Fact]
    public void Z11_FirmwareIsUploadedAndTheDeviceChecksItsCrcAndSize()
    {
        // A 3000-byte image for hardware 08.10.
        string file = Firmware(3000, 0x08, 0x10);
        using (Rig r = new Rig())
        {
            r.Connect();
            Rig.Ui(() =>
            {
                // Both the dialog's FileName and the tbFile box are set, as if the file had been
                // picked in the dialog.
                r.Get<OpenFileDialog>("FWareOpenFileDialog").FileName = file;
                r.Get<TextBox>("tbFile").Text = file;
            });
            // The file may be open in another program that lets others read it.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The upload is posted while this FileStream holds the file with FileShare.Read,
                // so it can succeed only if the program's own open asks for read access alone.
                r.Post("btnWriteFWarre_Click");
                r.Dialog(S("CompleteWriteSoft"));
            }
            // The device logs all 3000 bytes received, an OK, and no block out of sequence.
            Assert.True(r.Log("firmware received: 3000 bytes"));
            Assert.True(r.Log(" OK"));
            Assert.False(r.Log("out of sequence"));
            // The progress dialog closes within 3000 after the completion message.
            r.Until(() => !r.Get<ZENDEZA.frmProgress>("frProgress").Visible, 3000, "progress closed");
        }
    }

    [Fact]
    public void Z12_FormatCommandsShowTheDevicesStatus()
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            // Three format commands run in turn and each ends with the same FormatComlite message,
            // so the count of those windows tells them apart.
            r.Post("btFormatFlash_Click");
            r.Dialog(S("FormatComlite"));
            r.Post("btnFormat_Click");
            r.Until(() => r.Windows.Count(s => s.Contains(S("FormatComlite"))) == 2, 5000, "format before firmware complete");
            r.Post("btFormatVoiceMsgs_Click");
            r.Until(() => r.Windows.Count(s => s.Contains(S("FormatComlite"))) == 3, 5000, "voice area format complete");
            // Acks as the device logs them: the command id in decimal and hex, a hex address, then
            // status 0.
            Assert.True(r.Log("ack 259 (0x103) 00000000 status 0"));
            Assert.True(r.Log("ack 279 (0x117) 00000040 status 0"));
        }
    }

    /// <summary>A voice-message set: list.xml naming one WAV file of the given format.</summary>
    public static string Voice(int rate, int bits, int samples)
    {
        // A fresh scratch directory for each call holds the list and its WAV.
        string dir = Scratch.New("vm");
        Directory.CreateDirectory(dir);
        // A mono WAV holding samples silent samples of bits each, which is samples * bits / 8
        // bytes: 1200 16-bit samples make 2400 bytes.
        using (NAudio.Wave.WaveFileWriter w = new NAudio.Wave.WaveFileWriter(Path.Combine(dir, "a.wav"), new NAudio.Wave.WaveFormat(rate, bits, 1)))
            w.Write(new byte[samples * bits / 8], 0, samples * bits / 8);
        // One entry at 55.7, 37.6 with radius 50 and direction 1A, naming a.wav, with its numbers
        // written with dots.
        File.WriteAllText(Path.Combine(dir, "list.xml"), "<list><voice lat=\"55.7\" lon=\"37.6\" radius=\"50\" dir=\"1A\" voice_file=\"a.wav\" /></list>");
        return Path.Combine(dir, "list.xml");
    }

    [Fact]
    public void Z13_VoiceMessagesAreOpenedAndUploaded()
    {
        // 8000 Hz, 16 bits, 1200 samples: VoiceFile_WithAWrongWavFormat shows that 16000 Hz is
        // refused, and this gives 2400 bytes of audio.
        string list = Voice(8000, 16, 1200);
        using (Rig r = new Rig())
        {
            r.Connect();
            // openVMFileDialog is set to answer with list.xml.
            r.FileDialog("openVMFileDialog", list);
            // Coordinates are written with a dot whatever the system's decimal separator.
            Rig.Ui(() =>
            {
                CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // ru-RU writes decimals with a comma; the old culture is restored in finally, so
                // the UI thread is left as it was even if the handler throws.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
                try
                {
                    r.Call("btOpenVoiceMags_Click");
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            });
            // labelOpenVMres shows the Successful text once the list has opened.
            Assert.Equal(S("Successful"), r.Text("labelOpenVMres"));
            // The latitude is kept in radians: 55.7 * π / 180 ≈ 0.97214, compared to 4 decimals.
            Assert.Equal(55.7 * Math.PI / 180, r.Get<ZENDEZA.voiceMessages>("VM").voiceMsgs[0].lat, 4);
            // button5_Click_2 uploads VM.bytes, ending with the CompleteVoiceMessage text.
            r.Post("button5_Click_2");
            r.Dialog(S("CompleteVoiceMessage"));
            // 2 records of 20 bytes, then 2400 bytes of audio rounded up to 320-byte blocks.
            Assert.Equal(r.Get<ZENDEZA.voiceMessages>("VM").bytes.Count, 40 + 2560);
            // The 2600 bytes go out in 1024-byte blocks, three of them, so the device's running
            // count reaches 3072.
            Assert.True(r.Log("voice, 3072 bytes so far"));
            Assert.False(r.Log("voice out of sequence"));
        }
    }

    [Fact]
    public void Z14_DebugFramesFillTheDebugTableAndTheUserLog()
    {
        using (Rig r = new Rig(null))
        {
            // The text has two parts with no separator: the 11 before it is the length of "ST GSM
            // FAIL", which is where the row splits it from "detail".
            byte[] text = System.Text.Encoding.ASCII.GetBytes("ST GSM FAILdetail");
            // Debug frames are fed straight in, with no connect first.
            r.Feed(Rig.Debug(17, new byte[] { 2, 11 }.Concat(text).ToArray()));
            r.Feed(Rig.Debug(20, 1, 21, 0, 0, 0, 0, 0, 0, 0, 0, 0));
            // One table row for each frame, two in all.
            r.Until(() => r.Get<XPTable.Models.TableModel>("DebugTableModel").Rows.Count == 2, 3000, "two debug rows");
            Rig.Ui(() =>
            {
                XPTable.Models.Row row = r.Get<XPTable.Models.TableModel>("DebugTableModel").Rows[0];
                // The cells after the first, trimmed, are GSM, the 11-character text and the rest
                // of the bytes.
                Assert.Equal(new[] { "GSM", "ST GSM FAIL", "detail" }, row.Cells.Cast<XPTable.Models.Cell>().Skip(1).Select(c => c.Text.Trim()));
                // Both frames also add their own lines to LogBox, in Russian.
                string log = r.Get<RichTextBox>("LogBox").Text;
                Assert.Contains("Не исправен GSM модуль, SIM или сеть", log);
                Assert.Contains("Запуск (перезапуск) ПО", log);
                // The packet counter counts both frames.
                Assert.Equal("2", r.Get<Label>("AllPacketsCountLabel").Text);
            });
        }
    }

    [Fact]
    public void Z15_ResetRestartsTheDeviceClosesThePortAndRefreshesTheList()
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            // toolStripButton8 resets the device, whose log then shows it restarting.
            r.Run("toolStripButton8_Click");
            r.Until(() => r.Log("restarting"), 3000, "device restarts");
            // Within 10000 the port is closed and the device list is unlocked.
            r.Until(() => !(bool)r.Call("IsOpen") && r.Get<ToolStripComboBox>("toolStripcbDivice").Enabled, 10000, "port closed");
            // Once the device is back, it is listed again under 0001234 within 8000.
            r.Until(() => r.Get<ToolStripComboBox>("toolStripcbDivice").Text == "0001234", 8000, "list refreshed once the device is back");
            // The device saw its port closed while restarting.
            Assert.True(r.Log("USB restarting, port closed"));
        }
    }

    /// <summary>
    /// Choosing English saves it and closes the window; built again as Program does, the window,
    /// the port-mode cells and the messages are English, and a read then write keeps the input types.
    /// </summary>
    [Fact]
    public void Z16_LanguageSwitchRebuildsTheWindowInIt_PortTypesKept()
    {
        string settings = Scratch.New("settings");
        using (Rig r = new Rig(null, settings: settings))
        {
            // toolStripMenuItem2 picks English; the form is disposed with Restart set, as the next
            // line checks, and the choice stays in the settings file.
            r.Run("toolStripMenuItem2_Click");
            Assert.True(Rig.Ui(() => r.Form.IsDisposed && r.Form.Restart));
        }
        // Second start with the same settings file; the device asks for password 4321 and holds
        // port types 2 and 5 in settings 35 and 38.
        using (Rig r = new Rig("--password 4321", new Dictionary<int, string> { { 35, "2" }, { 38, "5" } }, settings))
        {
            // The window caption is English now.
            Assert.Equal("Terminal configurator", Rig.Ui(() => r.Form.Text));
            r.Connect();
            r.Post("toolStripButton4_Click");
            r.Until(() => r.Get<bool>("IsReadFromDevice"), 90000, "all settings read");
            // Row 0 of tableModel1 shows type 2 as the English AnalogWithAliasing text, so the
            // port-mode cells follow the language.
            Assert.Equal(S("AnalogWithAliasing", "en"), Rig.Ui(() => r.Get<XPTable.Models.TableModel>("tableModel1").Rows[0].Cells[2].Text));
            r.OnDialog = f =>
            {
                RalvaVik.Classes.frmPassword p = (RalvaVik.Classes.frmPassword)f;
                // Unlike Z4, cbERA and cbMonit are left as they are here.
                p.tbAUTH_E_Password.Text = p.tbAUTH_M_Password.Text = "4321";
                Rig.Member<Button>(p, "btOK").PerformClick();
            };
            r.Post("toolStripButton3_Click");
            r.Dialog(S("ApplyParam", "en"), 60000);
            // Both types go back as 2 and 5, so showing them as translated text did not change the
            // stored values.
            Assert.True(r.Log("<- write 35 (0x23) IN_PORT1_TYPE 2"));
            Assert.True(r.Log("<- write 38 (0x26) IN_PORT2_TYPE 5"));
        }
    }

    [Fact]
    public void Z17_BlackBoxRecordsAreWrittenAndCounted()
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            // Three black-box records are asked for.
            Rig.Ui(() => r.Get<NumericUpDown>("RecCount").Value = 3);
            r.Run("bt_Click");
            // RecWritedLabel counts the records written, and the device then logs that it keeps 3.
            r.Until(() => r.Get<Label>("RecWritedLabel").Text == "3", 5000, "3 records written");
            r.Until(() => r.Log("3 kept"), 3000, "device keeps 3 records");
            // btSave_Click reads one record back into the debug table.
            r.Run("btSave_Click");
            r.Until(() => r.Get<XPTable.Models.TableModel>("DebugTableModel").Rows.Count == 1, 3000, "record read back");
            // Cells 1 and 2 of that row read BB and 0, and cell 3 carries no bad mark.
            Assert.Equal(new[] { "BB", "0" }, Rig.Ui(() => r.Get<XPTable.Models.TableModel>("DebugTableModel").Rows[0].Cells.Cast<XPTable.Models.Cell>().Skip(1).Take(2).Select(c => c.Text)));
            Assert.DoesNotContain("bad", Rig.Ui(() => r.Get<XPTable.Models.TableModel>("DebugTableModel").Rows[0].Cells[3].Text));
        }
    }

    [Fact]
    public void Z18_GainsAreSentAndReadBack_CalibrationTestReportsSuccess()
    {
        // Setting 174 is non-zero and 172, 173 and 537 are set; Calibration_NotDoneOrWithoutAngles
        // puts 0 in one place or the other to get the two errors.
        Dictionary<int, string> values = new Dictionary<int, string> { { 174, "10" }, { 172, "5" }, { 173, "3" }, { 537, "2" } };
        using (Rig r = new Rig("", values))
        {
            r.Connect();
            Rig.Ui(() =>
            {
                // Microphone gain 7 and speaker gain 9, as the write log names them, are set in
                // the boxes first.
                r.Get<NumericUpDown>("nudCMD_SET_MIC").Value = 7;
                r.Get<NumericUpDown>("nudCMD_SET_SPK").Value = 9;
            });
            // button9_Click writes both gains and then reads 195 back; that read ends the wait.
            r.Run("button9_Click");
            r.Until(() => r.Log("<- read 195"), 5000, "gains read back");
            Assert.True(r.Log("<- write 194 (0xC2) CMD_SET_MIC 7"));
            Assert.True(r.Log("<- write 195 (0xC3) CMD_SET_SPK 9"));
            // With the read-back done, the gain resend timer is stopped.
            Assert.False(Rig.Ui(() => r.Get<Timer>("timerSendCommmandAmplification").Enabled));
            // The calibration test ends with the SuccessCalibration message.
            r.Run("button12_Click_1");
            r.Dialog(S("SuccessCalibration"));
            // The roll angle box shows 5, the value given for setting 172.
            Assert.Equal(5, Rig.Ui(() => r.Get<NumericUpDown>("nudCALIBRATION_ROLL_ANGLE").Value));
        }
    }

    [Fact]
    public void Z19_EditingHelpersStoreTheirInputInTheRightParameters()
    {
        using (Rig r = new Rig(null))
        {
            // The dialog that btAdd_Click opens gets MCC 250 and MNC 001 and is confirmed with
            // btOK.
            r.OnDialog = f =>
            {
                Rig.Member<TextBox>(f, "tbMCC").Text = "250";
                Rig.Member<TextBox>(f, "tbMNC").Text = "001";
                Rig.Member<Button>(f, "btOK").PerformClick();
            };
            r.Run("btAdd_Click");
            Rig.Ui(() =>
            {
                // Operator 2 fills in a preset APN and name and locks the APN box.
                r.Get<ImageComboBox.ImageComboBox>("icbOperator").SelectedIndex = 2;
                Assert.False(r.Get<TextBox>("tbAPN").Enabled);
                // Turning filter 1 on unlocks its mask box.
                r.Get<CheckBox>("cbActiveFilter1").Checked = true;
                Assert.True(r.Get<TextBox>("tbCAN_MASK1").Enabled);
                r.Get<TextBox>("tbPhone2").Text = "+79001234567";
                r.Get<TextBox>("bleMac1TextBox").Text = "A1B2C3D4E5F6";
                // The SaveParam* calls copy the boxes into the settings checked below.
                r.Call("SaveParamGeneral");
                r.Call("SaveParamVoice");
                r.Call("SaveParamECall");
            });
            // The added operator is stored as MCC and MNC joined, 250 then 001, ended by a
            // carriage return.
            Assert.Equal("250001\r", r.Param(175).Value);
            // Settings 5 and 6 hold the preset's APN and name.
            Assert.Equal("internet.mts.ru", r.Param(5).Value);
            Assert.Equal("mts", r.Param(6).Value);
            Assert.Equal("+79001234567", r.Param(30).Value);
            // Setting 635 holds the BLE address as raw characters from index 2 on; six of them,
            // each written as two hex digits, give A1B2C3D4E5F6.
            Assert.Equal("A1B2C3D4E5F6", string.Concat(r.Param(635).Value.Skip(2).Take(6).Select(c => ((int)c).ToString("X2"))));
        }
    }
}
