/*
 * These tests exercise Form1's UART page and the form-wide behaviour it shares with the other
 * tabs: port handling, the log, the counters, RS-485 mode and digit-only boxes. Each expected
 * outgoing frame is built as a hex string, often by Uart, and compared by AssertSends with what
 * arrives on the module end. Replies are injected by Reply, which raises DataReceived by hand, and
 * the test then checks the page's boxes, log and counters. The RS-485 tests check rdo485 before
 * opening the port, so frames go out wrapped as EF AA address ... EF 55 or raw as EF FF ... EF 55.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace UART.Tests
{
    public class UartPageTests : FormTest
    {
        /// <summary>
        /// A UART frame: AA, command, length, data and the additive sum.
        /// </summary>
        static string Uart(byte command, params byte[] data)
        {
            // The length byte counts only the data bytes.
            byte[] frame = new byte[] { 0xAA, command, (byte)data.Length }.Concat(data).ToArray();
            // Summing the bytes gives an int, and the cast keeps its low 8 bits. For Uart(25,
            // 0x01, 0x2C): AA+19+02+01+2C = 242, which is F2.
            return Hex(frame.Concat(new[] { (byte)frame.Sum(b => b) }).ToArray());
        }

        [Fact]
        public void Start_OpensTab1WithPortListsBaudAndUnknownParameters()
        {
            TabControl tabs = Get<TabControl>("tabMenu");
            Assert.Equal(3, tabs.TabCount);
            Assert.Equal(0, tabs.SelectedIndex);
            Assert.Contains("/dev/ttyUSB0", Get<ComboBox>("cmbPortList").Items.Cast<string>());
            Assert.Contains("/dev/ttyUSB0", Get<ComboBox>("cmbMPortList").Items.Cast<string>());
            Assert.Equal("9600", Get<ComboBox>("cmbBaudList").SelectedItem);
            Assert.Equal("9600", Get<ComboBox>("cmbMBaudList").SelectedItem);
            // Every parameter reads as unknown until a parameter reply has arrived.
            Assert.Equal("波特率：未知\r\n地址：未知\r\n音量：未知\r\n模式：未知", Text("txtDevParameter"));
        }

        [Fact]
        public void RefreshButtons_RefillOnlyTheirOwnList()
        {
            Get<ComboBox>("cmbPortList").Items.Clear();
            Get<ComboBox>("cmbMPortList").Items.Clear();
            Click("btnRefresh");
            Assert.Contains("/dev/ttyUSB0", Get<ComboBox>("cmbPortList").Items.Cast<string>());
            // btnRefresh leaves the Modbus list empty.
            Assert.Empty(Get<ComboBox>("cmbMPortList").Items);
            // Switching to tab 1 refills both lists, so the Modbus list is cleared again before
            // btnMRefresh is tested.
            SelectTab(1);
            Get<ComboBox>("cmbMPortList").Items.Clear();
            Click("btnMRefresh");
            Assert.Contains("/dev/ttyUSB0", Get<ComboBox>("cmbMPortList").Items.Cast<string>());
        }

        [Fact]
        public void PortSwitch_OpensAtChosenBaudLocksAndClosesAgain()
        {
            // Index 7 is the entry that the assertion below expects to open at 115200.
            Get<ComboBox>("cmbBaudList").SelectedIndex = 7;
            Open();
            Assert.Equal("/dev/ttyUSB0", port.PortName);
            Assert.Equal(115200, port.BaudRate);
            Assert.Equal(8, port.DataBits);
            Assert.Equal(System.IO.Ports.Parity.None, port.Parity);
            Assert.Equal(System.IO.Ports.StopBits.One, port.StopBits);
            Assert.Equal("关闭串口", Text("btnPortSwitch"));
            Assert.False(Get<ComboBox>("cmbPortList").Enabled || Get<ComboBox>("cmbBaudList").Enabled || Get<Button>("btnRefresh").Enabled);

            Click("btnPortSwitch");
            Assert.False(port.IsOpen);
            Assert.Equal("打开串口", Text("btnPortSwitch"));
            Assert.True(Get<ComboBox>("cmbPortList").Enabled && Get<ComboBox>("cmbBaudList").Enabled && Get<Button>("btnRefresh").Enabled);
        }

        [Fact]
        public void PortSwitch_PortThatWillNotOpenLeavesPageClosed()
        {
            ComboBox list = Get<ComboBox>("cmbPortList");
            // Add returns the new entry's index, so the port that fails to open is the one chosen.
            list.SelectedIndex = list.Items.Add("/dev/ttyUSB9");
            Assert.Equal("串口打开错误", Message(() => Click("btnPortSwitch")));
            Assert.False(port.IsOpen);
            Assert.Equal("打开串口", Text("btnPortSwitch"));
            Assert.True(list.Enabled);
        }

        [Fact]
        public void PlainCommands_SendFrameLogAndCount()
        {
            Open();
            // The checksum is AA+01+00 = AB. The log line is a time, [TX], the bytes each followed
            // by a space, and then CRLF.
            AssertSends("AA 01 00 AB", () => Click("btnx1"));
            Assert.Matches(@"^\d\d:\d\d:\d\d: \[TX\] AA 01 00 AB \r\n$", Text("txtUartLog"));
            // After one 4-byte frame the counter reads 1, so it counts frames, not bytes.
            Assert.Equal("1", Text("lblTxCount"));
            // A button's number is the command in decimal; btnx30 sends command 1E.
            foreach (byte n in new byte[] { 2, 3, 4, 5, 6, 9, 10, 12, 13, 14, 15, 16, 17, 18, 20, 21, 30, 33, 36, 37, 38 })
            {
                AssertSends(Uart(n), () => Click("btnx" + n));
            }
        }

        [Fact]
        public void Commands_WithPortClosedSayNotOpenAndSendNothing()
        {
            AssertSendsNothing(() => Assert.Equal("串口未打开！！！", Message(() => Click("btnx2"))));
            Assert.Equal("0", Text("lblTxCount"));
        }

        [Fact]
        public void ValueCommands_SendTheirBoxHighByteFirst()
        {
            Open();
            Type("txt7", "1000");
            // 1000 is 03E8, sent high byte first. The sum is 170+7+2+3+232 = 414, whose low byte
            // is 9E.
            AssertSends("AA 07 02 03 E8 9E", () => Click("btny7"));
            foreach (byte n in new byte[] { 25, 31, 34, 35 })
            {
                Type("txt" + n, "300");
                AssertSends(Uart(n, 0x01, 0x2C), () => Click("btny" + n));
            }
            Type("txt25", "");
            AssertSendsNothing(() => Assert.Equal("文本输入框不能为空！！！", Message(() => Click("btny25"))));
        }

        [Fact]
        public void DeviceSwitch_SendsCommand11WithTheDevice()
        {
            Open();
            for (byte n = 0; n <= 2; n++)
            {
                AssertSends(Uart(0x0B, n), () => Click("btnp11_" + n));
            }
        }

        [Fact]
        public void DropDowns_SendChosenIndexOnClose()
        {
            Open();
            foreach (string name in new[] { "cmb19", "cmb24", "cmbeq26", "cmb29" })
            {
                // The command is the name's last two characters read as decimal, so cmbeq26 sends
                // 1A, followed by the chosen index 2.
                AssertSends(Uart(Convert.ToByte(name.Substring(name.Length - 2)), 2), () => Choose(name, 2));
            }
        }

        [Fact]
        public void PathPlayAndInsert_SendDeviceAndPathOrSayWhatIsMissing()
        {
            Open();
            // The device must be chosen first, then the path; nothing is sent until both are set.
            AssertSendsNothing(() => Assert.Equal("请选择播放路径设备！！！", Message(() => Click("btnz8"))));
            Get<ComboBox>("cmbz8").SelectedIndex = 1;
            AssertSendsNothing(() => Assert.Equal("播放路径不能为空！！！", Message(() => Click("btnz8"))));
            Type("txtz8", "/01/001.MP3");
            // The length 0C counts the device byte 01 plus the path's 11 ASCII bytes.
            AssertSends("AA 08 0C 01 2F 30 31 2F 30 30 31 2E 4D 50 33 0D", () => Click("btnz8"));
            Get<ComboBox>("cmbz23").SelectedIndex = 2;
            Type("txtz23", "/A");
            AssertSends(Uart(23, 2, (byte)'/', (byte)'A'), () => Click("btnz23"));
        }

        [Fact]
        public void InsertTrack_SendsDeviceAndTrackOrAsksForTrack()
        {
            Open();
            // btnb22 takes its device from cmbz23, so choosing it there moves the check on to the
            // track box.
            AssertSendsNothing(() => Assert.Equal("请选择播放路径设备！！！", Message(() => Click("btnb22"))));
            Get<ComboBox>("cmbz23").SelectedIndex = 2;
            AssertSendsNothing(() => Assert.Equal("请输入插播曲目！！！", Message(() => Click("btnb22"))));
            Type("txt22", "300");
            // Command 22 is 16, followed by device 2 and track 300 as 01 2C.
            AssertSends("AA 16 03 02 01 2C F2", () => Click("btnb22"));
        }

        [Fact]
        public void ABRepeat_SendsFourBoxesOrAsksForAll()
        {
            Open();
            for (int i = 0; i < 4; i++)
            {
                Type("txtf32_" + i, (i + 1).ToString());
            }
            // Each box is one byte. The sum is AA+20+04+01+02+03+04 = D8.
            AssertSends("AA 20 04 01 02 03 04 D8", () => Click("btnf32"));
            Type("txtf32_2", "");
            AssertSendsNothing(() => Assert.Equal("请输入完整的复读时间！！！", Message(() => Click("btnf32"))));
            Type("txtf32_2", "300");
            // 300 is above 255, the largest value one byte holds, so the form shows the
            // input-error box and sends nothing.
            AssertSendsNothing(() => Assert.Equal("文本框数据输入错误", Message(() => Click("btnf32"))));
        }

        [Fact]
        public void Combination_SendsUpToFirstEmptyBoxEndsAndClears()
        {
            Open();
            AssertSendsNothing(() => Assert.Equal("请依次输入组合播放内容！！！", Message(() => Click("btna27"))));
            Type("txtq1", "12");
            Type("txtq2", "5");
            Type("txtq4", "7");
            Type("txtq21", "9");
            // txtq3 is empty, so only txtq1 and txtq2 go out, as the ASCII digits "12" and "05" (a
            // one-digit box is sent with a leading zero). txtq4 and txtq21 are left out.
            AssertSends("AA 1B 04 31 32 30 35 91", () => Click("btna27"));
            AssertSends("AA 1C 00 C6", () => Click("btna28"));
            // btna29 sends nothing here; it only empties all 21 boxes.
            Click("btna29");
            Assert.All(Enumerable.Range(1, 21), i => Assert.Equal("", Text("txtq" + i)));
        }

        [Fact]
        public void Replies_FillTheirBoxesLogAndCount()
        {
            Open();
            // Status byte 02 shows as pause, and the RX log line has the same format as the TX
            // line.
            Reply("AA 01 01 02 AE");
            Assert.Equal("暂停", Text("txt1"));
            Assert.Matches(@"^\d\d:\d\d:\d\d: \[RX\] AA 01 01 02 AE \r\n$", Text("txtUartLog"));
            Assert.Equal("1", Text("lblRxCount"));
            Reply("AA 09 01 05 B9");
            Assert.Equal("USB/FLASH", Text("txt9"));
            Reply("AA 0A 01 02 B7");
            Assert.Equal("FLASH", Text("txt10"));
            // Two-byte replies show in decimal in the box named after the command in decimal, for
            // example 0x0C in txt12.
            foreach (byte n in new byte[] { 0x0C, 0x0D, 0x11, 0x12 })
            {
                Reply(Uart(n, 0x01, 0x2C));
                Assert.Equal("300", Text("txt" + n));
            }
            Reply("AA 1E 03 41 42 43 91");
            Assert.Equal("ABC", Text("txt30"));
            // Hours, minutes and seconds each show as two digits; 1E is 30 seconds.
            Reply("AA 24 03 01 02 1E F2");
            Assert.Equal("01:02:30", Text("txt36"));
            // The play-time reply, command 25, fills textBox13.
            Reply("AA 25 03 00 01 05 D8");
            Assert.Equal("00:01:05", Text("textBox13"));
            // Ten replies were injected above, and each one was counted.
            Assert.Equal("10", Text("lblRxCount"));
        }

        [Fact]
        public void Replies_WrongSumIsLoggedAndShownNowhere()
        {
            Open();
            // The sum of AA 01 01 01 is AD, so AC fails the check. The frame is still logged and
            // counted, but not shown.
            Reply("AA 01 01 01 AC");
            Assert.Equal("", Text("txt1"));
            Assert.Contains("[RX] AA 01 01 01 AC", Text("txtUartLog"));
            Assert.Equal("1", Text("lblRxCount"));
        }

        [Fact]
        public void Replies_DeviceMaskSeparatorsAndUnknownStatus()
        {
            Open();
            Reply("AA 09 01 02 B6");
            Assert.Equal("TF", Text("txt9"));
            Reply("AA 09 01 06 BA");
            Assert.Equal("TF/FLASH", Text("txt9"));
            // Status 1 shows play, and the status 3 reply that follows leaves the box as it was.
            Reply("AA 01 01 01 AD");
            Reply("AA 01 01 03 AF");
            Assert.Equal("播放", Text("txt1"));
        }

        [Fact]
        public void Rs485Mode_EnablesControlsWrapsFramesAndUnwrapsOwnAddress()
        {
            string[] rs485 = { "btnRSb162", "btnRSa166", "btnRSa167", "btnRSa168", "cmRSBound" };
            // The RS-485 controls are enabled as soon as the mode is chosen, before any port is
            // open.
            Get<RadioButton>("rdo485").Checked = true;
            Assert.All(rs485, n => Assert.True(Get<Control>(n).Enabled));
            Open();
            Type("txtDevAddr", "5");
            AssertSends("EF AA 05 AA 01 00 AB EF 55", () => Click("btnx1"));
            Assert.Contains("[TX] EF AA 05 AA 01 00 AB EF 55", Text("txtUartLog"));
            // A reply wrapped for address 6 is dropped because txtDevAddr is 5.
            Reply("EF AA 06 AA 01 01 01 AD EF 55");
            Assert.Equal("", Text("txt1"));
            Reply("EF AA 05 AA 01 01 01 AD EF 55");
            Assert.Equal("播放", Text("txt1"));
            // A lone EF byte brings up no message box.
            Assert.Null(Message(() => Reply("EF")));

            Get<RadioButton>("rdoUart").Checked = true;
            Assert.All(rs485, n => Assert.False(Get<Control>(n).Enabled));
        }

        [Fact]
        public void Rs485Mode_DeviceAddressChecks()
        {
            Get<RadioButton>("rdo485").Checked = true;
            Open();
            // Each bad address stops the send and shows its own message: empty, 255, or not a
            // number.
            AssertSendsNothing(() => Assert.Equal("请输入设备地址！！！", Message(() => Click("btnx1"))));
            Type("txtDevAddr", "255");
            AssertSendsNothing(() => Assert.Equal("设备地址不能为255！！！", Message(() => Click("btnx1"))));
            Type("txtDevAddr", "abc");
            AssertSendsNothing(() => Assert.Equal("设备地址输入错误！！！", Message(() => Click("btnx1"))));
        }

        [Fact]
        public void Rs485Queries_SendRawFramesAndShowParametersAndVersion()
        {
            Get<RadioButton>("rdo485").Checked = true;
            Open();
            Type("txtDevAddr", "1");
            // The raw query FF A6 33 is sent with no address, inside EF FF ... EF 55.
            AssertSends("EF FF FF A6 33 EF 55", () => Click("btnRSa166"));
            // This reply is not an AA frame. Baud code 03 shows as 9600, address 01, and volume 14
            // as 20; mode byte 07 shows as the sequential-play text.
            Reply("A1 03 00 01 00 14 00 07 A5 5A");
            Assert.Equal("波特率：9600\r\n地址：1\r\n音量：20\r\n模式：顺序播放", Text("txtDevParameter"));
            AssertSends("EF FF FF A7 33 EF 55", () => Click("btnRSa167"));
            AssertSends("EF FF FF A8 33 EF 55", () => Click("btnRSa168"));
            // The two version bytes 01 and 02 show as V1.2.
            Reply("A1 01 00 02 A5 5A");
            Assert.Equal("V1.2", Text("txtRS168"));
        }

        [Fact]
        public void Rs485Settings_SendAddressAndBaud()
        {
            Get<RadioButton>("rdo485").Checked = true;
            Open();
            Type("txtDevAddr", "1");
            AssertSendsNothing(() => Assert.Equal("文本输入框不能为空！！！", Message(() => Click("btnRSb162"))));
            Type("txtRS162", "7");
            // The setting goes to the current address 01: command A2 with the new address 07.
            AssertSends("EF FF 01 A2 07 EF 55", () => Click("btnRSb162"));
            // Choosing baud entry 5 sends A1 with code 05.
            AssertSends("EF FF 01 A1 05 EF 55", () => Choose("cmRSBound", 5));
            Type("txtDevAddr", "");
            AssertSendsNothing(() => Assert.Equal("请输入设备地址！！！", Message(() => Click("btnRSb162"))));
            AssertSendsNothing(() => Assert.Equal("请输入设备地址！！！", Message(() => Choose("cmRSBound", 5))));
        }

        [Fact]
        public void Clear_EmptiesLogAndZeroesCounters()
        {
            Open();
            AssertSends("AA 01 00 AB", () => Click("btnx1"));
            Reply("AA 01 01 02 AE");
            Get<Button>("btnClearData").PerformClick();
            Assert.Equal("", Text("txtUartLog"));
            Assert.Equal("0", Text("lblTxCount"));
            Assert.Equal("0", Text("lblRxCount"));
        }

        [Fact]
        public void DigitBoxes_SwallowEveryKeyButDigitsAndBackspace()
        {
            // The digit-only boxes on all pages are tested together, including the Modbus
            // combination boxes and the slave-address box.
            var names = new[] { "txt7", "txt22", "txt25", "txt31", "txt34", "txt35", "txtDevAddr", "txtMslvAddr" }
                .Concat(Enumerable.Range(1, 21).SelectMany(i => new[] { "txtq" + i, "txtMa" + i }))
                .Concat(Enumerable.Range(0, 4).Select(i => "txtf32_" + i));
            foreach (string name in names)
            {
                // Letters, slashes, colons and minus signs are swallowed.
                foreach (char key in "a/:-")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    Raise(Get<TextBox>(name), "OnKeyPress", e);
                    Assert.True(e.Handled, name + " took " + key);
                }
                // Digits and backspace pass through.
                foreach (char key in "09\b")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    Raise(Get<TextBox>(name), "OnKeyPress", e);
                    Assert.False(e.Handled, name + " refused " + key);
                }
            }
        }

        [Fact]
        public void TabSwitch_ClosesPortUnlocksAndRefreshesBothLists()
        {
            Open();
            Get<ComboBox>("cmbMPortList").Items.Clear();
            // Leaving the UART tab closes its port, unlocks its controls and refreshes the Modbus
            // list.
            SelectTab(1);
            Assert.False(port.IsOpen);
            Assert.Equal("打开串口", Text("btnPortSwitch"));
            Assert.True(Get<ComboBox>("cmbPortList").Enabled && Get<Button>("btnRefresh").Enabled);
            Assert.Contains("/dev/ttyUSB0", Get<ComboBox>("cmbMPortList").Items.Cast<string>());
        }

        [Fact]
        public void Links_HandTheirAddressToTheUrlOpener()
        {
            // The link labels are on tab 2.
            SelectTab(2);
            foreach (string name in new[] { "linlabTaoBaoLink", "uiLinkLabel1" })
            {
                // Mono here has no URL opener to hand to, so shell-executing the address fails.
                Exception e = Assert.ThrowsAny<TargetInvocationException>(() => Raise(Get<LinkLabel>(name), "OnClick", EventArgs.Empty)).InnerException;
                Assert.IsType<Win32Exception>(e);
                // The stack trace shows each click handler reached Process.Start with shell
                // execution.
                Assert.Contains("Process.StartWithShellExecuteEx", e.StackTrace);
                Assert.Contains("Form1." + name + "_Click", e.StackTrace);
            }
        }
    }
}
