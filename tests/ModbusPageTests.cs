/*
 * Each test drives Form1's Modbus page as master, with the test playing slave 1 on the module end
 * of the line. Frames on both sides are built by Rtu, so the CRC bytes come from
 * ModbusSerialMaster.Crc16. A null result from AsSlave or Message means the form showed no message
 * box. The constructor switches to tab 1 before every test body, which also refills cmbMPortList
 * so that OpenMaster can pick /dev/ttyUSB0.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UART.Tests
{
    public class ModbusPageTests : FormTest
    {
        public ModbusPageTests()
        {
            SelectTab(1);
        }

        /// <summary>
        /// Slave address 1 matches the leading 01 of every request this class expects.
        /// </summary>
        void OpenMaster()
        {
            Type("txtMslvAddr", "1");
            Open("btnMPortSwitch", "cmbMPortList");
            Assert.Equal("关闭串口", Text("btnMPortSwitch"));
        }

        /// <summary>
        /// Reads register n through btnMxN while the slave answers value; returns what txtMxN shows.
        /// </summary>
        string Read(int n, int value)
        {
            // The request is function 03, start register n and count 1. For n = 5 it is "01 03 00
            // 05 00 01" plus CRC. The slave's value goes out high byte first, so 300 is sent as
            // "01 2C".
            string request = Rtu("01 03 00 " + n.ToString("X2") + " 00 01");
            Assert.Null(AsSlave(request, Rtu("01 03 02 " + (value >> 8).ToString("X2") + " " + (value & 0xFF).ToString("X2")), () => Click("btnMx" + n)));
            return Text("txtMx" + n);
        }

        void AssertWrites(int register, int value, System.Action act)
        {
            // A write-single reply echoes the request, so the same frame is used as the slave's
            // answer.
            string request = Rtu("01 06 00 " + register.ToString("X2") + " " + (value >> 8).ToString("X2") + " " + (value & 0xFF).ToString("X2"));
            Assert.Null(AsSlave(request, request, act));
        }

        [Fact]
        public void OpenAsMaster_LocksPageAndChecksSlaveAddress()
        {
            Assert.Equal("从站地址不能为空！！！", Message(() => Click("btnMPortSwitch")));
            Assert.Equal("打开串口", Text("btnMPortSwitch"));

            // The form refuses 255, empties the box and leaves btnMRefresh enabled because the
            // port stayed closed.
            Type("txtMslvAddr", "255");
            Assert.Equal("从机地址范围0~255！！！", Message(() => Click("btnMPortSwitch")));
            Assert.Equal("", Text("txtMslvAddr"));
            Assert.True(Get<Button>("btnMRefresh").Enabled);

            OpenMaster();
            Assert.False(Get<ComboBox>("cmbMPortList").Enabled || Get<ComboBox>("cmbMBaudList").Enabled || Get<Button>("btnMRefresh").Enabled);
        }

        [Fact]
        public void ReadRegisters_ShowDecodedValuesOrDataError()
        {
            OpenMaster();
            Assert.Null(AsSlave("01 03 00 02 00 01 25 CA", "01 03 02 00 03 F8 45", () => Click("btnMx2")));
            Assert.Equal("全盘随机", Text("txtMx2"));
            Assert.Equal("300", Read(1, 300));
            Assert.Equal("播放", Read(3, 1));
            Assert.Equal("25", Read(4, 25));
            // Register 5 is read as a bit mask: 7 lists all three devices and 6 drops USB.
            // Register 6 shows FLASH for both 2 and 9.
            Assert.Equal("USB/TF/FLASH", Read(5, 7));
            Assert.Equal("FLASH", Read(6, 2));
            Assert.Equal("FLASH", Read(6, 9));
            // These values are outside what registers 2 and 3 decode, so the box shows the
            // data-error text.
            Assert.Equal("数据错误", Read(2, 8));
            Assert.Equal("数据错误", Read(3, 3));
            Assert.Equal("TF/FLASH", Read(5, 6));
        }

        [Fact]
        public void ReadRegisters_FailWithoutAnswerOrOpenPort()
        {
            OpenMaster();
            // A null reply keeps the slave silent, so the blocked read ends in the failure box.
            Assert.Equal("Modbus通信失败！！！", AsSlave(Rtu("01 03 00 01 00 01"), null, () => Click("btnMx1")));
            // Clicking the switch a second time closes the port, so the next read stops at the
            // port check.
            Click("btnMPortSwitch");
            Assert.Equal("串口未打开！！！", Message(() => Click("btnMx1")));
        }

        [Fact]
        public void TriggerRegisters_WriteOne()
        {
            OpenMaster();
            foreach (int n in new[] { 1, 2, 3, 5, 6, 13, 15, 16 })
            {
                AssertWrites(n, 1, () => Click("btnMy" + n));
            }
        }

        [Fact]
        public void OptionRegisters_WriteChosenIndexOnClose()
        {
            OpenMaster();
            // Choose raises OnDropDownClosed, and the write carries the chosen index, 3, as the
            // value.
            foreach (int n in new[] { 4, 9, 10, 17 })
            {
                AssertWrites(n, 3, () => Choose("cmbMy" + n, 3));
            }
        }

        [Fact]
        public void ValueRegisters_WriteTheirBoxOrSayItIsEmpty()
        {
            OpenMaster();
            foreach (int n in new[] { 7, 8, 11, 14 })
            {
                Type("txtMz" + n, "1000");
                AssertWrites(n, 1000, () => Click("btnMz" + n));
            }
            Type("txtMz7", "");
            Assert.Equal("文本输入框不能为空！！！", Message(() => Click("btnMz7")));
        }

        [Fact]
        public void Combination_WritesBoxesUpToFirstEmptyFromRegister1AndClears()
        {
            OpenMaster();
            Assert.Equal("请依次输入组合播放内容！！！", Message(() => Click("btnMa1")));
            Type("txtMa1", "1");
            Type("txtMa2", "2");
            Type("txtMa3", "3");
            Type("txtMa5", "5");
            // txtMa4 is empty, so only boxes 1 to 3 go out: function 10, start 1, count 3, byte
            // count 6, then one word per box. txtMa5 is never sent.
            Assert.Null(AsSlave("01 10 00 01 00 03 06 00 01 00 02 00 03 6B 44", "01 10 00 01 00 03 D1 C8", () => Click("btnMa1")));
            Click("btnMa2");
            Assert.All(Enumerable.Range(1, 21), i => Assert.Equal("", Text("txtMa" + i)));
        }
    }
}
