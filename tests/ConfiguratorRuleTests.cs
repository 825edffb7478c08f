/*
 * Checks the rules the configurator's jobs rest on, one level below ConfiguratorJobTests: the
 * frames Fort sends and their check byte, how each setting type is encoded and read back, the
 * repeats of reads, writes and file blocks when the device stays silent, the firmware and voice
 * block layout, saving and loading .frtx files, field limits, and the TCP and hardware checks.
 * Most tests collect Fort's outgoing frames with r.Tap, feed replies built with Rig.Frame and
 * Rig.Head through r.Feed or Deliver, and then assert on the form. The helpers compute the
 * expected bytes on their own: Payload cuts a frame's body, while Crc32 and Xor55 rebuild firmware
 * and voice blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The rules the jobs rest on: framing and CRC, value encoding per type, the read and write
/// sequences with their repeats, firmware and voice blocks, files, input checks, links.
/// </summary>
[Collection("Configurator")]
public class ConfiguratorRuleTests
{
    /// <summary>
    /// The same resource lookup the job tests use.
    /// </summary>
    static string S(string key, string lang = "ru")
    {
        return ConfiguratorJobTests.S(key, lang);
    }

    /// <summary>
    /// Joins the byte sequences, in order, into one array.
    /// </summary>
    static byte[] Concat(params IEnumerable<byte>[] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }

    /// <summary>The payload of a frame Fort sent: between the length and the crc.</summary>
    static byte[] Payload(byte[] frame)
    {
        // Skips the first four bytes (0x7E, the byte set by Rig.Frame's first argument, and the
        // two length bytes) and drops the final check byte; for SetFortParam(1, "ABC") this leaves
        // 81 41 42 43.
        return frame.Skip(4).Take(frame.Length - 5).ToArray();
    }

    /// <summary>Standard CRC-32 (reflected 0xEDB88320), computed here on its own.</summary>
    static uint Crc32(IEnumerable<byte> data)
    {
        // Reflected CRC-32: start at all ones, shift right one bit at a time, xor in 0xEDB88320
        // whenever a set bit falls out, and invert at the end.
        uint crc = 0xFFFFFFFF;
        foreach (byte b in data)
        {
            crc ^= b;
            for (int j = 0; j < 8; j++)
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
        }
        return ~crc;
    }

    /// <summary>
    /// Firmware and voice data travel with every byte xored with 0x55, so expected blocks are built
    /// the same way.
    /// </summary>
    static byte[] Xor55(IEnumerable<byte> data)
    {
        return data.Select(b => (byte)(b ^ 0x55)).ToArray();
    }

    /// <summary>Hands bytes in over TCP (ProcessNextByte) or USB (OnRxEndPointData), in chunks.</summary>
    static void Deliver(Rig r, byte[] data, bool tcp, int chunk = 4096)
    {
        // Over TCP every byte goes through ProcessNextByte on its own whatever chunk is; over USB
        // r.Feed gets chunk bytes per call, so a chunk of 1 or 3 splits frames at every possible
        // point.
        for (int i = 0; i < data.Length; i += chunk)
        {
            byte[] part = data.Skip(i).Take(chunk).ToArray();
            if (tcp)
                foreach (byte b in part)
                    r.Call("ProcessNextByte", b);
            else
                r.Feed(part);
        }
    }

    [Fact]
    public void Frame_FromFortPassesCrcCheck_AndEveryFlippedBitFailsIt()
    {
        using (Rig r = new Rig(null))
        {
            // From here, sent collects every frame Fort sends.
            List<byte[]> sent = r.Tap();
            Rig.Ui(() => r.Fort.SetFortParam(1, "ABC"));
            byte[] frame = sent.Single();
            // 0x7E, then 1, the length bytes 00 06, the head 0x81 for setting 1 and the text; the
            // ninth byte is the check byte.
            Assert.Equal(new byte[] { 0x7E, 1, 0, 6, 0x81, (byte)'A', (byte)'B', (byte)'C' }, frame.Take(8));
            Assert.Equal(9, frame.Length);
            Assert.True((bool)r.Run("crc_chek", frame.ToList()));
            // Each of the 72 bits is flipped once, the start byte's included, and crc_chek must
            // refuse every copy.
            for (int i = 0; i < frame.Length * 8; i++)
            {
                byte[] bad = (byte[])frame.Clone();
                bad[i / 8] ^= (byte)(1 << (i % 8));
                Assert.False((bool)r.Run("crc_chek", bad.ToList()), "bit " + i);
            }
        }
    }

    [Theory]
    [InlineData(false, 1)]
    [InlineData(false, 3)]
    [InlineData(true, 1)]
    public void Reply_SplitAnywhere_AfterNoise_IsDecodedOnUsbAndTcp(bool tcp, int chunk)
    {
        using (Rig r = new Rig(null))
        {
            // Setting 1's reply: HELLO followed by seven zero bytes.
            byte[] reply = Rig.Frame(1, Concat(Rig.Head(1), Encoding.ASCII.GetBytes("HELLO"), new byte[7]));
            // Three noise bytes come first; the second frame gives setting 9 the bytes 39 30,
            // little-endian 0x3039 = 12345.
            Deliver(r, Concat(new byte[] { 0x00, 0x13, 0x55 }, reply, Rig.Frame(1, Concat(Rig.Head(9), new byte[] { 0x39, 0x30 }))), tcp, chunk);
            Assert.Equal("HELLO", r.Text("tbTerminalName"));
            Assert.Equal(12345, Rig.Ui(() => r.Get<NumericUpDown>("nudMainPort").Value));
        }
    }

    [Theory]
    [InlineData("crc", false)]
    [InlineData("crc", true)]
    [InlineData("length", false)]
    [InlineData("length", true)]
    [InlineData("undecodable", false)]
    public void Frame_WithBadCrcOrLength_IsCountedAndDropped_TheNextOneIsDecoded(string fault, bool tcp)
    {
        using (Rig r = new Rig(null))
        {
            // A valid reply for setting 1 is spoiled in one of three ways: its last byte changed,
            // its length field changed, or swapped for a debug frame too short for its id.
            byte[] bad = Rig.Frame(1, Concat(Rig.Head(1), Encoding.ASCII.GetBytes("BAD")));
            if (fault == "crc")
                bad[bad.Length - 1] ^= 1;
            else if (fault == "length")
                bad[2] = 0x05;
            else
                bad = Rig.Debug(16, 1); // a message frame too short for its id
            // For the length fault only the spoiled frame's first four bytes arrive; chunks of
            // bad.Length put a whole spoiled frame into one USB call in the other two cases.
            Deliver(r, Concat(bad.Take(fault == "length" ? 4 : bad.Length).ToArray(), Rig.Frame(1, Concat(Rig.Head(1), Encoding.ASCII.GetBytes("GOOD")))), tcp, bad.Length);
            // The good frame that follows is still decoded.
            Assert.Equal("GOOD", r.Text("tbTerminalName"));
            if (fault != "undecodable")
                Assert.Equal(1, r.Get<int>(fault == "crc" ? "CRCErrorCount" : "BadLengthErrorCount"));
        }
    }

    /// <summary>
    /// The bytes SetFortParam writes for each var.txt type, answered back by the device as its
    /// read reply (the field size, zero-padded), give the same text again.
    /// </summary>
    [Theory]
    [InlineData(1, "TRACKER-9", "81 54 52 41 43 4B 45 52 2D 39")]
    [InlineData(194, "200", "C0 C2 C8")]
    [InlineData(9, "65535", "89 FF FF")]
    [InlineData(11, "258", "8B 02 01")]
    [InlineData(155, "4294967295", "C0 9B FF FF FF FF")]
    [InlineData(155, "305419896", "C0 9B 78 56 34 12")]
    public void Value_IsEncodedByItsType_AndTheReadReplyDecodesItBack(int id, string value, string hex)
    {
        using (Rig r = new Rig(null))
        {
            List<byte[]> sent = r.Tap();
            RalvaVik.Classes.ConfVar param = r.Param(id);
            Rig.Ui(() => r.Fort.SetFortParam(id, value));
            byte[] payload = Payload(sent.Single());
            // The rows show the head: ids below 0x80 take one byte with the top bit set (9 → 89,
            // 11 → 8B), larger ids two bytes starting 0xC0 (155 → C0 9B, 194 → C0 C2); numbers
            // follow little-endian in the field's width, as 258 → 02 01 and 305419896 = 0x12345678
            // → 78 56 34 12.
            Assert.Equal(hex, BitConverter.ToString(payload).Replace('-', ' '));
            int head = Rig.Head(id).Length;
            // The reply carries the value bytes after the head, zero-padded up to param.len: id 9
            // sends two value bytes after its one-byte head.
            byte[] data = payload.Skip(head).Concat(new byte[Math.Max(0, param.len - payload.Length + head)]).ToArray();
            r.Feed(Rig.Frame(1, Concat(Rig.Head(id), data)));
            // Decoding the reply must give back the written text, so each listed type round-trips.
            Assert.Equal(value, Rig.Ui(() => r.Param(id).Value));
        }
    }

    /// <summary>
    /// 1-Wire filters (232) and BLE addresses (635) go out as raw bytes and come back as hex from
    /// byte 6 of the reply; the boxes show the same values again.
    /// </summary>
    [Fact]
    public void OnewireFiltersAndBleAddresses_SurviveAWriteAndReadBack()
    {
        using (Rig r = new Rig(null))
        {
            List<byte[]> sent = r.Tap();
            Rig.Ui(() =>
            {
                // Filter 2 and BLE slot 3 are filled and BLE is enabled; SaveParamGeneral puts
                // them into settings 232 and 635, and both are sent.
                r.Get<TextBox>("tbFilter2").Text = "0123456789AB";
                r.Get<TextBox>("bleMac3TextBox").Text = "A1B2C3D4E5F6";
                r.Get<ComboBox>("bleType3ComboBox").SelectedIndex = 1;
                r.Get<CheckBox>("cbBleEnabled").Checked = true;
                r.Call("SaveParamGeneral");
                r.Fort.SetFortParam(232, r.Param(232).Value);
                r.Fort.SetFortParam(635, r.Param(635).Value);
                // The boxes are cleared afterwards, so only the replies can fill them again.
                r.Get<TextBox>("tbFilter2").Text = r.Get<TextBox>("bleMac3TextBox").Text = "";
                r.Get<ComboBox>("bleType3ComboBox").SelectedIndex = 0;
                r.Get<CheckBox>("cbBleEnabled").Checked = false;
            });
            // The payloads have fixed sizes, a two-byte head plus 48 value bytes for 232 and 58
            // for 635, even with a single slot filled.
            Assert.Equal(2 + 48, Payload(sent[0]).Length);
            Assert.Equal(2 + 58, Payload(sent[1]).Length);
            foreach (byte[] frame in sent)
                r.Feed(Rig.Frame(1, Payload(frame).Select((b, i) => i == 0 ? (byte)(b & 0x7F) : b).ToArray()));
            Rig.Ui(() =>
            {
                Assert.Equal("0123456789AB", r.Get<TextBox>("tbFilter2").Text);
                // Filter 1 was never filled and stays empty after the reply.
                Assert.Equal("", r.Get<TextBox>("tbFilter1").Text);
                Assert.Equal("A1B2C3D4E5F6", r.Get<TextBox>("bleMac3TextBox").Text);
                Assert.Equal(1, r.Get<ComboBox>("bleType3ComboBox").SelectedIndex);
                Assert.True(r.Get<CheckBox>("cbBleEnabled").Checked);
            });
        }
    }

    /// <summary>
    /// A device that stops answering during a read: each period the request is repeated (counted
    /// in the progress dialog); the read goes on when it answers again, or ends with ErrorReadParam
    /// and the parameter's row in pink once the repeats run out.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Read_RepeatsAnUnansweredRequest_ThenGoesOnOrGivesUp(bool answersAgain)
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            Rig.Ui(() =>
            {
                // A short period, and either 50 repeats, enough to outlast the silence, or 3 so
                // they run out.
                r.Get<ZENDEZA.Classes.Setting>("frSetting").nudPeriod.Value = 100;
                r.Get<ZENDEZA.Classes.Config>("conf").RepeatIteration = answersAgain ? 50 : 3;
            });
            // Freeze(true) holds back the device's answers; the answersAgain case lifts it.
            r.Freeze(true);
            r.Post("button7_Click");
            // lbError in the progress dialog counts the repeats; two of them show the period is
            // repeating.
            r.Until(() => int.Parse(r.Get<ZENDEZA.frmProgress>("frProgress").lbError.Text) >= 2, 5000, "two repeats");
            if (answersAgain)
            {
                r.Freeze(false);
                r.Until(() => r.Get<bool>("IsReadFromDevice"), 20000, "read finished");
                // The first request for setting 1 and its two repeats all reached the device.
                Assert.True(r.Logged("<- read 1 (0x1)") >= 3);
                Assert.DoesNotContain(r.Windows, s => s.Contains(S("ErrorReadParam")));
            }
            else
            {
                r.Dialog(S("ErrorReadParam"));
                r.Until(() => !r.Get<ZENDEZA.frmProgress>("frProgress").Visible, 3000, "progress closed");
                Rig.Ui(() =>
                {
                    // The counter stops at RepeatIteration, 3, and ReadStatus is false.
                    Assert.Equal("3", r.Get<ZENDEZA.frmProgress>("frProgress").lbError.Text);
                    Assert.False(r.Fort.ReadStatus);
                    string first = r.Get<List<RalvaVik.Classes.ConfVar>>("loadparam")[0].id.ToString();
                    // The row of the first requested setting, the one never answered, is marked
                    // pink.
                    Assert.Equal(Color.Pink, r.Get<XPTable.Models.TableModel>("tmParam").Rows.Cast<XPTable.Models.Row>().First(x => x.Cells[0].Text == first).BackColor);
                });
                Assert.False(r.Get<bool>("IsReadFromDevice"));
            }
        }
    }

    /// <summary>
    /// The reply to the last setting of a read is lost: the request is repeated as for any other.
    /// </summary>
    [Fact]
    public void Read_RepeatsTheLastSettingToo()
    {
        using (Rig r = new Rig())
        {
            r.Connect();
            Rig.Ui(() =>
            {
                r.Get<ZENDEZA.Classes.Setting>("frSetting").nudPeriod.Value = 100;
                List<RalvaVik.Classes.ConfVar> settings = r.Get<RalvaVik.Classes.FortConfig>("fortConf").paramList;
                // Only the first two settings are kept, so the second is the last one of the read.
                settings.RemoveRange(2, settings.Count - 2);
            });
            List<byte[]> sent = r.Tap();
            r.Post("button6_Click");
            // sent counts frames: 1 after the first request, 2 once the reply for setting 1 brings
            // the next request, 3 once that request is repeated.
            r.Until(() => sent.Count == 1, 3000, "first setting asked");
            r.Feed(Rig.Frame(1, Concat(Rig.Head(1), Encoding.ASCII.GetBytes("ONE"), new byte[9])));
            r.Until(() => sent.Count == 3, 3000, "last setting asked again");
            // The repeat is the same request, byte for byte.
            Assert.Equal(Payload(sent[1]), Payload(sent[2]));
            r.Feed(Rig.Frame(1, Concat(Rig.Head(2), Encoding.ASCII.GetBytes("TWO"), new byte[9])));
            r.Until(() => r.Get<bool>("IsReadFromDevice"), 3000, "read finished");
        }
    }

    /// <summary>
    /// The same for a write: the value is sent again each period until its ack comes, or the
    /// write ends with ErrorWriteParam naming the parameter and its value.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Write_RepeatsAnUnacknowledgedValue_ThenGoesOnOrGivesUp(bool answersAgain)
    {
        using (Rig r = new Rig())
        {
            Rig.Ui(() =>
            {
                // Here the period and repeats are set before connecting, with the same two choices
                // as in the read test.
                r.Get<ZENDEZA.Classes.Setting>("frSetting").nudPeriod.Value = 100;
                r.Get<ZENDEZA.Classes.Config>("conf").RepeatIteration = answersAgain ? 50 : 3;
            });
            r.Connect();
            Rig.Ui(() =>
            {
                // Setting 1 is changed and flagged with update, so btSaveParam_Click has it to
                // write.
                r.Param(1).Value = "RETRY";
                r.Param(1).update = true;
            });
            r.Freeze(true);
            r.Post("btSaveParam_Click");
            r.Until(() => int.Parse(r.Get<ZENDEZA.frmProgress>("frProgress").lbError.Text) >= 2, 5000, "two repeats");
            if (answersAgain)
            {
                r.Freeze(false);
                r.Dialog(S("ApplyParam"));
                // The same write is logged at least twice: sent once, then repeated.
                Assert.True(r.Logged("<- write 1 (0x1) TERMINAL_NAME \"RETRY\"") >= 2);
                Assert.DoesNotContain(r.Windows, s => s.Contains(S("ErrorWriteParam")));
            }
            else
            {
                // The give-up message names the setting and its value after the ErrorWriteParam
                // text, as " ([TERMINAL_NAME]=RETRY)".
                r.Dialog(S("ErrorWriteParam") + " ([TERMINAL_NAME]=RETRY)");
                r.Until(() => !r.Get<ZENDEZA.frmProgress>("frProgress").Visible, 3000, "progress closed");
                Assert.False(r.Fort.WriteStatus);
            }
        }
    }

    /// <summary>Starts a firmware upload of file with Fort's frames tapped; no resends during the test.</summary>
    static List<byte[]> StartFirmware(Rig r, string file, string deviceHw)
    {
        List<byte[]> sent = r.Tap();
        Rig.Ui(() =>
        {
            // A period of 60000 keeps the send timer from firing while the test runs.
            r.Get<ZENDEZA.Classes.Setting>("frSetting").nudPeriod.Value = 60000;
            // HwVersion is the device version that the image's version is compared with.
            r.Get<RalvaVik.Classes.FortConfig>("fortConf").HwVersion = deviceHw;
            // FWare_pointer is set back to 0 before the first block.
            r.Set("FWare_pointer", 0);
        });
        r.Post("send_first_fware_block", file, deviceHw);
        return sent;
    }

    /// <summary>
    /// An ack for command 0x115: the head, the block address as four little-endian bytes, then a
    /// status byte, 0 unless given.
    /// </summary>
    static byte[] Ack(uint address, byte status = 0)
    {
        return Rig.Frame(1, Concat(Rig.Head(0x115, true), BitConverter.GetBytes(address), new[] { status }));
    }

    [Fact]
    public void Firmware_FirstBlockCarriesCrcAndSize_EachMatchingAckSendsTheNextBlock()
    {
        string file = ConfiguratorJobTests.Firmware(3000, 0x08, 0x10);
        byte[] image = File.ReadAllBytes(file);
        using (Rig r = new Rig(null))
        {
            List<byte[]> sent = StartFirmware(r, file, "08.10");
            r.Until(() => sent.Count == 1, 3000, "first block");
            byte[] first = Payload(sent[0]);
            // First block: head C1 15, address 0, then the CRC-32 of the whole image, the size
            // 3000 and the first 1016 image bytes, all xored with 0x55 except the address; 4 + 4 +
            // 1016 = 1024 data bytes.
            Assert.Equal(Concat(new byte[] { 0xC1, 0x15, 0, 0, 0, 0 }, Xor55(BitConverter.GetBytes(Crc32(image))), Xor55(BitConverter.GetBytes(3000)), Xor55(image.Take(1016))), first);
            r.Feed(Ack(0));
            byte[] second = Payload(sent[1]);
            // The ack for 0 sends block 2 at address 1024, holding image bytes 1016 to 2039,
            // shifted by the 8 bytes the first block spent on CRC and size.
            Assert.Equal(Concat(new byte[] { 0xC1, 0x15 }, BitConverter.GetBytes(1024), Xor55(image.Skip(1016).Take(1024))), second);
            r.Feed(Ack(0));
            r.Feed(Ack(2048));
            // A repeated ack for 0 and an early ack for 2048 match no block in flight, so nothing
            // more was sent.
            Assert.Equal(2, sent.Count);
            r.Feed(Ack(1024));
            byte[] third = Payload(sent[2]);
            // Block 3 at 2048 carries the last 960 bytes, 2040 to 2999, plus 2040 + 1024 - 3000 =
            // 64 bytes of 0xFF that fill it to 1024.
            Assert.Equal(Concat(new byte[] { 0xC1, 0x15 }, BitConverter.GetBytes(2048), Xor55(image.Skip(2040)), Enumerable.Repeat((byte)0xFF, 2040 + 1024 - 3000)), third);
            r.Feed(Ack(2048));
            r.Dialog(S("CompleteWriteSoft"));
            // The ack for the last block ends the upload: the completion message, no fourth block,
            // and the send timer stopped.
            Assert.Equal(3, sent.Count);
            Assert.False(Rig.Ui(() => r.Get<Timer>("timerSendFile").Enabled));
        }
    }

    [Fact]
    public void Firmware_ForOtherHardware_OrARejectedBlock_StopsTheUpload()
    {
        string other = ConfiguratorJobTests.Firmware(3000, 0x09, 0x20), file = ConfiguratorJobTests.Firmware(3000, 0x08, 0x10);
        using (Rig r = new Rig(null))
        {
            List<byte[]> sent = StartFirmware(r, other, "08.10");
            // An image built for 09.20 on a device reporting 08.10 is refused before any block is
            // sent, and the message names both versions.
            r.Dialog("08.10" + S("InFirmware") + "09.20");
            Assert.Empty(sent);
            sent = StartFirmware(r, file, "08.10");
            r.Until(() => sent.Count == 1, 3000, "first block");
            // A non-zero status (3) in the first block's ack brings ErrorReceiveTerminal; nothing
            // more is sent and the progress dialog ends with Cancel.
            r.Feed(Ack(0, 3));
            r.Dialog(S("ErrorReceiveTerminal"));
            Assert.Single(sent);
            Assert.Equal(DialogResult.Cancel, Rig.Ui(() => r.Get<ZENDEZA.frmProgress>("frProgress").DialogResult));
        }
    }

    [Fact]
    public void Firmware_UnansweredBlockIsResentUnchanged_ThenTheUploadFails()
    {
        string file = ConfiguratorJobTests.Firmware(3000, 0x08, 0x10);
        using (Rig r = new Rig(null))
        {
            List<byte[]> sent = StartFirmware(r, file, "08.10");
            r.Until(() => sent.Count == 1, 3000, "first block");
            Rig.Ui(() =>
            {
                r.Get<ZENDEZA.Classes.Config>("conf").RepeatIteration = 2;
                // After the first block, two repeats on a 100 interval: three sends in all, then
                // the upload gives up.
                r.Get<Timer>("timerSendFile").Interval = 100;
            });
            r.Dialog(S("WriteFileToTerminalError"));
            Assert.Equal(3, sent.Count);
            // Every resend is the same bytes as the first block.
            Assert.All(sent, f => Assert.Equal(sent[0], f));
            Assert.False(Rig.Ui(() => r.Get<Timer>("timerSendFile").Enabled));
        }
    }

    [Fact]
    public void VoiceBlocks_GoToTheirOffsetAbove0x40000000_OnlyTheMatchingAckSendsTheNext()
    {
        using (Rig r = new Rig(null))
        {
            List<byte[]> sent = r.Tap();
            // 2100 bytes counting 0, 1, 2 … (wrapping at 256), so each block's content can be told
            // apart.
            byte[] image = Enumerable.Range(0, 2100).Select(i => (byte)i).ToArray();
            Rig.Ui(() =>
            {
                r.Get<ZENDEZA.voiceMessages>("VM").bytes.AddRange(image);
                r.Get<ZENDEZA.frmProgress>("frProgress").progressBar1.Maximum = image.Length;
                r.Set("is_VM_Load", true);
                r.Set("FWare_pointer", 0);
                r.Get<Timer>("timerSendFile").Interval = 60000;
                r.Get<Timer>("timerSendFile").Start();
                // With is_VM_Load set, the pointer at 0 and a 60000 interval that keeps resends
                // away, send_next_vm_block sends the first voice block.
                r.Call("send_next_vm_block");
            });
            // Voice blocks carry no CRC or size: address 0x40000000 (00 00 00 40, little-endian)
            // and then 1024 xored bytes.
            Assert.Equal(Concat(new byte[] { 0xC1, 0x15, 0, 0, 0, 0x40 }, Xor55(image.Take(1024))), Payload(sent[0]));
            r.Feed(Ack(0x40000000));
            // The next block goes to 0x40000400, bytes 00 04 00 40.
            Assert.Equal(Concat(new byte[] { 0xC1, 0x15, 0, 4, 0, 0x40 }, Xor55(image.Skip(1024).Take(1024))), Payload(sent[1]));
            r.Feed(Ack(0x40000800));
            // The ack for 0x40000800 came ahead of the block in flight and sent nothing.
            Assert.Equal(2, sent.Count);
            r.Feed(Ack(0x40000400));
            // Block 3 at 0x40000800 holds the last 52 bytes and 3072 - 2100 = 972 bytes of 0xFF.
            Assert.Equal(Concat(new byte[] { 0xC1, 0x15, 0, 8, 0, 0x40 }, Xor55(image.Skip(2048)), Enumerable.Repeat((byte)0xFF, 3072 - 2100)), Payload(sent[2]));
            r.Feed(Ack(0x40000800));
            r.Dialog(S("CompleteVoiceMessage"));
            Assert.Equal(3, sent.Count);
        }
    }

    [Fact]
    public void VoiceFile_WithAWrongWavFormatIsRefusedWithItsMessage()
    {
        // A 16000 Hz WAV is refused, with a message on the label naming a.wav.
        string list = ConfiguratorJobTests.Voice(16000, 16, 100);
        using (Rig r = new Rig(null))
        {
            r.FileDialog("openVMFileDialog", list);
            r.Run("btOpenVoiceMags_Click");
            Assert.Equal("Файл a.wav имеет неверный формат (д.б. 8кГц)", r.Text("labelOpenVMres"));
            // With the WAV deleted, loadXML returns the not-opened message for a.wav, followed by
            // the reason.
            File.Delete(Path.Combine(Path.GetDirectoryName(list), "a.wav"));
            Assert.StartsWith("Файл a.wav не открыт - ", Rig.Ui(() => r.Get<ZENDEZA.voiceMessages>("VM").loadXML(list)));
        }
    }

    /// <summary>
    /// What the form holds, saved with SaveFile (after the SaveParam* calls the save button makes)
    /// and loaded back with LoadFile over the defaults, is shown again.
    /// </summary>
    [Fact]
    public void SaveFileThenLoadFile_RestoresTheForm()
    {
        string file = Scratch.New(".frtx");
        string[] texts = { "tbTerminalName", "tbAPN", "tbPhone1", "tbMainUrl", "tbFilter1", "bleMac2TextBox" };
        string[] values = { "ROUND-TRIP", "apn.example", "+70001112233", "srv.example.org", "00000000ABCD", "0A0B0C0D0E0F" };
        using (Rig r = new Rig(null))
        {
            // state reads, in order, the six boxes, both numbers, the BLE checkbox, the black list
            // joined with commas and BLE slot 2's type index.
            Func<object[]> state = () => texts.Select(t => (object)r.Get<TextBox>(t).Text).Concat(new object[]
            {
                r.Get<NumericUpDown>("nudMainPort").Value, r.Get<NumericUpDown>("nudUID").Value, r.Get<CheckBox>("cbBleEnabled").Checked,
                string.Join(",", r.Get<ListBox>("lbBlackList").Items.Cast<string>()), r.Get<ComboBox>("bleType2ComboBox").SelectedIndex,
            }).ToArray();
            object[] before = Rig.Ui(() =>
            {
                for (int i = 0; i < texts.Length; i++)
                    r.Get<TextBox>(texts[i]).Text = values[i];
                r.Get<NumericUpDown>("nudMainPort").Value = 20443;
                r.Get<NumericUpDown>("nudUID").Value = 123456;
                r.Get<CheckBox>("cbBleEnabled").Checked = true;
                r.Get<ComboBox>("bleType2ComboBox").SelectedIndex = 1;
                r.Get<ListBox>("lbBlackList").Items.Add("250001");
                // The SaveParam* calls copy the boxes into the settings, as the save button does
                // before SaveFile writes them.
                foreach (string m in new[] { "SaveParamGeneral", "SaveParamData", "SaveParamVoice", "SaveParamECall", "SaveParamInOut", "SaveParamHunting", "SaveParamPower", "SaveParamFlash" })
                    r.Call(m);
                r.Call("SaveFile", file);
                // ClearControls empties the form; the check that before[0] is "" proves the name
                // box was cleared before the load.
                r.Call("ClearControls");
                return state();
            });
            Assert.Equal("", before[0]);
            r.Run("LoadFile", file);
            Assert.Empty(r.Windows);
            // The numbers are written as decimals (20443m) because NumericUpDown.Value is decimal
            // and Assert.Equal compares boxed objects here.
            Assert.Equal(values.Concat(new object[] { 20443m, 123456m, true, "250001", 1 }), Rig.Ui(state));
        }
    }

    [Fact]
    public void LoadFile_OfABrokenFileReportsIt_EarlierValuesStay()
    {
        string file = Scratch.New(".bin");
        // Id "x" is no number: setting 1 before it is applied, while setting 5 after it is not,
        // even with a .bin extension.
        File.WriteAllText(file, "<ParamList><param Id=\"1\" Value=\"FIRST\" /><param Id=\"x\" Value=\"1\" /><param Id=\"5\" Value=\"never\" /></ParamList>");
        using (Rig r = new Rig(null))
        {
            r.Run("LoadFile", file);
            // A single window with an empty caption and the ErrorNotOpenFile text; StartsWith
            // allows more text after it.
            Assert.StartsWith(" | " + S("ErrorNotOpenFile"), r.Windows.Single());
            Assert.Equal("FIRST", r.Text("tbTerminalName"));
            Assert.NotEqual("never", r.Text("tbAPN"));
        }
    }

    [Theory]
    [InlineData("IsCorrectGeneral", "tbTerminalName", "1234567890123", "EgtsVersionWarning")]
    [InlineData("IsCorrectGeneral", "tbPIN", "1234567890", "PinPasswordCountChar")]
    [InlineData("IsCorrectGeneral", "tbAPN", "123456789012345678901234567890123", "PointUssdPasswordCountChar")]
    [InlineData("IsCorrectVoice", "tbPhone1", "12345678901234567", "SubscriberCountChar")]
    [InlineData("IsCorrectVoice", "tbPhone3", "12a", "PhoneNumberErrorChar")]
    [InlineData("IsCorrectVoice", "tbPhone4", "7+1", "PhoneNumberErrorChar")]
    [InlineData("IsCorrectData", "tbMainUrl", "12345678901234567890123456789012345678901234567890123456789012345", "IpUrlCountChar")]
    [InlineData("IsCorrectECall", "tbTestPhone", "x1", "PhoneTestChar")]
    [InlineData("IsCorrectECall", "mtbVIN", "ABC-123", null)]
    public void Validation_RefusesAnInvalidField_WithItsMessage(string check, string field, string text, string key)
    {
        using (Rig r = new Rig(null))
        {
            // The field's text is set on the UI thread; the check method then has to return false
            // and show exactly one window.
            Rig.Ui(() => r.Get<Control>(field).Text = text);
            Assert.False((bool)r.Run(check));
            // Each refusal has the Warning caption and its own text; the VIN refusal starts with a
            // fixed text, not a resource string.
            Assert.StartsWith(S("Warning") + " | " + (key == null ? "Поле VIN" : S(key)), r.Windows.Single());
        }
    }

    [Theory]
    [InlineData("IsCorrectGeneral", "tbTerminalName", "123456789012")]
    [InlineData("IsCorrectVoice", "tbPhone2", "+7900123456789")]
    [InlineData("IsCorrectVoice", "tbPhone5", "")]
    [InlineData("IsCorrectECall", "mtbVIN", "xta21099043456789")]
    public void Validation_AcceptsAFieldAtItsLimit(string check, string field, string text)
    {
        using (Rig r = new Rig(null))
        {
            Rig.Ui(() => r.Get<Control>(field).Text = text);
            // The limits these pass against the refusals above: a 12-character name (13 refused),
            // a 14-character phone with a leading + (17 refused), an empty phone, and a
            // 17-character VIN in lower case.
            Assert.True((bool)r.Run(check));
            Assert.Empty(r.Windows);
        }
    }

    [Theory]
    [InlineData("05.10")]
    [InlineData("09.50")]
    public void Connect_RefusesUnsupportedHardware_AndClosesThePort(string hw)
    {
        // --hw sets the version the device reports; both 05.10 and 09.50 are outside what the
        // configurator accepts.
        using (Rig r = new Rig("--hw " + hw))
        {
            r.Run("toolStripButton1_Click");
            r.Dialog("Конфигуратор не поддерживает HW версию " + hw);
            // The refusal also closes the port, and the read and write buttons stay locked.
            r.Until(() => !(bool)r.Call("IsOpen"), 5000, "port closed");
            Assert.False(Rig.Ui(() => r.Get<ToolStripButton>("toolStripButton4").Enabled || r.Get<ToolStripButton>("btnSaveToDevice").Enabled));
        }
    }

    [Fact]
    public void Tcp_OnlyConnectionsStartingWithHashAreListed_ADroppedOneLeavesTheList()
    {
        using (Rig r = new Rig(null, usb: false))
        {
            Rig.Ui(() =>
            {
                r.Get<ToolStripTextBox>("TCPPort").Text = r.Port.ToString();
                r.Get<ToolStripButton>("tsbStartTCP").Checked = true;
                r.Call("tsbStartTCP_Click");
            });
            TcpClient stranger = null, tracker = null;
            // Connecting is retried until the listener accepts, within 5000.
            r.Until(() =>
            {
                try { stranger = new TcpClient("127.0.0.1", r.Port); return true; } catch (SocketException) { return false; }
            }, 5000, "listener up");
            // A connection whose first bytes do not start with #.
            stranger.GetStream().Write(Encoding.ASCII.GetBytes("GET /"), 0, 5);
            stranger.ReceiveTimeout = 3000;
            // Read returns 0 only when the other end closes, since a 3000 timeout would throw
            // instead, so the stranger is dropped and not merely ignored.
            Assert.Equal(0, stranger.GetStream().Read(new byte[8], 0, 8));
            tracker = new TcpClient("127.0.0.1", r.Port);
            // A connection that opens with # and a serial is listed under that text, as the only
            // entry.
            tracker.GetStream().Write(Encoding.ASCII.GetBytes("#0004444"), 0, 8);
            r.Until(() => r.Get<ToolStripComboBox>("toolStripcbDivice").Text == "#0004444", 5000, "tracker listed");
            Assert.Equal(1, Rig.Ui(() => r.Get<ToolStripComboBox>("toolStripcbDivice").Items.Count));
            tracker.Close();
            // Closing that connection removes its entry.
            r.Until(() => r.Get<ToolStripComboBox>("toolStripcbDivice").Items.Count == 0, 5000, "dropped tracker removed");
            stranger.Close();
        }
    }

    [Fact]
    public void ErrorFrame_StopsTheGainResends_StateFrameShowsInterfaceAndTasks()
    {
        using (Rig r = new Rig(null))
        {
            Rig.Ui(() => r.Get<Timer>("timerSendCommmandAmplification").Start());
            // A frame built with 4 as Rig.Frame's first argument, for setting 194 with byte 1,
            // stops the gain resend timer that was running.
            r.Feed(Rig.Frame(4, Concat(Rig.Head(194, true), new byte[] { 1 })));
            Assert.False(Rig.Ui(() => r.Get<Timer>("timerSendCommmandAmplification").Enabled));
            // A state frame built by hand: 0x7E, 3 and 18 data bytes, with no length field, and
            // then a Crc8 over all of it.
            byte[] state = new byte[18];
            state[0] = 7;
            state[1] = 0x0A;
            state[2] = 2;
            state[3] = 1;
            byte[] frame = Concat(new byte[] { 0x7E, 3 }, state);
            r.Feed(Concat(frame, new[] { Rig.Crc8(frame) }));
            Rig.Ui(() =>
            {
                // Byte 0 shows as version 7 and byte 1, 0x0A, selects item 4 of DebugIfBox; with
                // bytes 2 and 3 set to 2 and 1, the task list holds one entry, TaskList item 1 and
                // DebugLevelList item 1 joined by a dash.
                Assert.Equal("7", r.Get<Label>("DebugVerLabel").Text);
                Assert.Equal(4, r.Get<ComboBox>("DebugIfBox").SelectedIndex);
                ListBox tasks = r.Get<ListBox>("DebugTaskList");
                Assert.Equal(new[] { r.Get<ComboBox>("TaskList").Items[1] + "-" + r.Get<ComboBox>("DebugLevelList").Items[1] }, tasks.Items.Cast<object>().Select(o => o.ToString()));
            });
        }
    }

    [Fact]
    public void BlackBoxRecord_ReadBackOutOfOrderIsMarkedBad()
    {
        using (Rig r = new Rig(null))
        {
            // lastNum 4 makes record 5 the expected next one.
            r.Set("lastNum", 4);
            // Records numbered 5 and then 9; 9 skips 6 to 8, so only the second row is marked bad,
            // and it still shows its number.
            r.Feed(Rig.Frame(1, Concat(Rig.Head(0x100), new byte[] { 0, 5, 0, 0, 0, 5, 0 })));
            r.Feed(Rig.Frame(1, Concat(Rig.Head(0x100), new byte[] { 0, 9, 0, 0, 0, 9, 0 })));
            r.Until(() => r.Get<XPTable.Models.TableModel>("DebugTableModel").Rows.Count == 2, 3000, "two records shown");
            Rig.Ui(() =>
            {
                var rows = r.Get<XPTable.Models.TableModel>("DebugTableModel").Rows;
                Assert.DoesNotContain("bad", rows[0].Cells[3].Text);
                Assert.StartsWith("bad", rows[1].Cells[3].Text);
                Assert.Equal("9", rows[1].Cells[2].Text);
            });
        }
    }

    [Theory]
    [InlineData("0", "5", "ErrorCalibration")]
    [InlineData("10", "0", "ErrorCalibrationValue")]
    public void Calibration_NotDoneOrWithoutAngles_IsReported(string force, string angles, string key)
    {
        // Force 0 counts as no calibration: ErrorCalibration, and setting 537 is never read; force
        // 10 with angles 0 reads 537 and gives ErrorCalibrationValue.
        Dictionary<int, string> values = new Dictionary<int, string> { { 174, force }, { 172, angles }, { 173, angles }, { 537, angles } };
        using (Rig r = new Rig("", values))
        {
            r.Connect();
            r.Run("button12_Click_1");
            r.Dialog(S(key));
            // TestCalibrate stays false in both cases.
            Assert.False(r.Fort.TestCalibrate);
            Assert.Equal(force != "0", r.Log("<- read 537"));
        }
    }
}
