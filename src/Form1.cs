/*
 * Drives a serial-connected player module from a WinForms form in two ways: command frames passed
 * to UART1_SendData, and Modbus holding-register reads and writes through ModbusMaster over
 * serialPort1. Most handlers are shared by many controls and take the command code or register
 * address from the digits in the sender's Name, so btny34 sends command 34 using txt34, and btnMx3
 * reads register 3 into txtMx3. Input boxes are found by names built the same way, either across
 * the whole form with Controls.Find or among the direct children of one group box. Handlers check
 * input before anything goes out: missing or unreadable text, or a closed port on the Modbus side,
 * shows a message box and nothing is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Sunny.UI;
using Modbus;
using Modbus.Device;

namespace UART
{
    public partial class Form1 : Form
    {
        List<byte> UART1_RecBuffer = new List<byte>();
        int RX_count = 0;
        int TX_count = 0;
        DateTime current_time;

        //Modbus
        ModbusSerialMaster ModbusMaster;
        /// <summary>
        /// Slave address used by every Modbus call. It is narrowed to a byte at each call, so only
        /// its low 8 bits reach the device.
        /// </summary>
        ushort Modbus_SlaveAddr;

        int CurTabPage = 0;

       /// <summary>
       /// Display names indexed by the raw value of register 2 in btnMx_ClickEventHandle. A value
       /// at or beyond the array length shows an error text instead.
       /// </summary>
       string [] strLoopMode = {"全盘循环","单曲循环","单曲停止","全盘随机","目录循环","目录随机","目录顺序","顺序播放"};
       /// <summary>
       /// Display names indexed by the raw value of register 3 in btnMx_ClickEventHandle, with the
       /// same length check.
       /// </summary>
       string [] strPlayMode = {"停止","播放","暂停" };

        private IContainer components;
        private UITabControlMenu tabMenu;
        private TabPage tabPage1;
        private GroupBox grpMakeUp;
        private Button btna28;
        private Button btna29;
        private Button btna27;
        private TextBox txtq21;
        private Label label31;
        private TextBox txtq14;
        private Label label32;
        private TextBox txtq7;
        private Label label33;
        private TextBox txtq20;
        private Label label28;
        private TextBox txtq13;
        private Label label29;
        private TextBox txtq6;
        private Label label30;
        private TextBox txtq19;
        private Label label25;
        private TextBox txtq12;
        private Label label26;
        private TextBox txtq5;
        private Label label27;
        private TextBox txtq18;
        private Label label22;
        private TextBox txtq11;
        private Label label23;
        private TextBox txtq4;
        private Label label24;
        private TextBox txtq17;
        private Label label19;
        private TextBox txtq10;
        private Label label20;
        private TextBox txtq3;
        private Label label21;
        private TextBox txtq16;
        private Label label16;
        private TextBox txtq9;
        private Label label17;
        private TextBox txtq2;
        private Label label18;
        private TextBox txtq15;
        private Label label15;
        private TextBox txtq8;
        private Label label14;
        private TextBox txtq1;
        private Label label7;
        private GroupBox groupBox8;
        private UIComboBox cmbz8;
        private Button btnz8;
        private UIToolTip uiToolTip1;
        private TextBox txtz8;
        private GroupBox groupBox9;
        private UIComboBox cmbz23;
        private Button btnz23;
        private TextBox txtz23;
        private Label label12;
        private Button btnb22;
        private TextBox txt22;
        private GroupBox groupBox1;
        private Label label3;
        private RadioButton rdo485;
        private RadioButton rdoUart;
        private Button btnRefresh;
        private ComboBox cmbBaudList;
        private ComboBox cmbPortList;
        private Button btnPortSwitch;
        private Label label2;
        private Label label1;
        private GroupBox groupBox12;
        private Label lblRxCount;
        private Label lblTxCount;
        private Button btnClearData;
        private Label label35;
        private Label label34;
        private TextBox textBox26;
        private Button button44;
        private Button button45;
        private Button button46;
        private GroupBox grpRSpara;
        private UITextBox txtDevParameter;
        private TextBox txtRS168;
        private Button btnRSa167;
        private Button btnRSa168;
        private Button btnRSa166;
        private TextBox txtRS162;
        private Button btnRSb162;
        private UIComboBox cmRSBound;
        private GroupBox groupBox7;
        private UIComboBox cmb24;
        private TextBox txt25;
        private Button btny25;
        private GroupBox groupBox3;
        private TextBox txtf32_1;
        private Label label36;
        private TextBox txtf32_3;
        private Label label13;
        private Label label11;
        private TextBox txt35;
        private Button btny35;
        private Label label10;
        private TextBox txt34;
        private Button btny34;
        private Button btnx33;
        private Button btnf32;
        private Label label8;
        private TextBox txtf32_2;
        private Label label9;
        private Label label6;
        private Label label5;
        private TextBox txtf32_0;
        private Label label4;
        private Button btnx38;
        private Button btnx37;
        private TextBox textBox13;
        private Button btnx17;
        private TextBox txt17;
        private Button btny31;
        private TextBox txt31;
        private Button btnx18;
        private TextBox txt18;
        private Button btnx10;
        private TextBox txt10;
        private Button btnx12;
        private TextBox txt12;
        private Button btnx13;
        private TextBox txt13;
        private Button btnx36;
        private TextBox txt36;
        private Button btnx30;
        private TextBox txt30;
        private Button btnx9;
        private TextBox txt9;
        private Button btnx1;
        private TextBox txt1;
        private GroupBox groupBox2;
        private TextBox txtUartLog;
        private GroupBox groupBox5;
        private Button btnx16;
        private Button btnx4;
        private Button btnx3;
        private Button btnx2;
        private GroupBox groupBox6;
        private UIComboBox cmb29;
        private UIComboBox cmbeq26;
        private TextBox txt7;
        private Button btnx15;
        private Button btnx14;
        private Button btny7;
        private Button btnx6;
        private Button btnx5;
        private GroupBox groupBox4;
        private UIComboBox cmb19;
        private Button btnx21;
        private Button btnx20;
        private Button btnp11_2;
        private Button btnp11_1;
        private Button btnp11_0;
        private TabPage tabPage2;
        private SerialPort serialPort1;
        private GroupBox groupBox10;
        private Button btnMRefresh;
        private ComboBox cmbMBaudList;
        private ComboBox cmbMPortList;
        private Button btnMPortSwitch;
        private Label label38;
        private Label label39;
        private Label label37;
        private GroupBox grpMy06;
        private GroupBox groupBox14;
        private TextBox txtMz8;
        private TextBox txtMz7;
        private Button btnMz8;
        private Button btnMz7;
        private Button btnMy6;
        private Button btnMy5;
        private UIComboBox cmbMy4;
        private Button btnMy3;
        private Button btnMy2;
        private Button btnMy1;
        private Button btnMx4;
        private TextBox txtMx4;
        private Button btnMx3;
        private TextBox txtMx3;
        private Button btnMx2;
        private TextBox txtMx2;
        private Button btnMx1;
        private TextBox txtMx1;
        private TextBox txtMslvAddr;
        private GroupBox grpMa1;
        private Button btnMy13;
        private Button btnMa2;
        private Button btnMa1;
        private TextBox txtMa21;
        private Label label44;
        private TextBox txtMa14;
        private Label label45;
        private TextBox txtMa7;
        private Label label46;
        private TextBox txtMa20;
        private Label label47;
        private TextBox txtMa13;
        private Label label48;
        private TextBox txtMa6;
        private Label label49;
        private TextBox txtMa19;
        private Label label50;
        private TextBox txtMa12;
        private Label label51;
        private TextBox txtMa5;
        private Label label52;
        private TextBox txtMa18;
        private Label label53;
        private TextBox txtMa11;
        private Label label54;
        private TextBox txtMa4;
        private Label label55;
        private TextBox txtMa17;
        private Label label56;
        private TextBox txtMa10;
        private Label label57;
        private TextBox txtMa3;
        private Label label58;
        private TextBox txtMa16;
        private Label label59;
        private TextBox txtMa9;
        private Label label60;
        private TextBox txtMa2;
        private Label label61;
        private TextBox txtMa15;
        private Label label62;
        private TextBox txtMa8;
        private Label label63;
        private TextBox txtMa1;
        private Label label64;
        private TextBox txtMz11;
        private Button btnMz11;
        private UIComboBox cmbMy10;
        private UIComboBox cmbMy9;
        private TextBox txtMz14;
        private Button btnMz14;
        private Label label41;
        private TabPage FAQ;
        private GroupBox groupBox11;
        private Label label40;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label66;
        private Label label43;
        private Label label65;
        private Label label42;
        private Label label75;
        private Label label76;
        private Label label77;
        private GroupBox groupBox13;
        private Label label83;
        private Label label82;
        private TextBox textBox3;
        private TextBox textBox2;
        private Label label81;
        private Label label80;
        private Label label78;
        private UILinkLabel linlabTaoBaoLink;
        private Label label84;
        private TextBox textBox4;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private UITextBox txtDevAddr;
        private Button btnMy16;
        private Button btnMy15;
        private UILinkLabel uiLinkLabel1;
        private Label label90;
        private TextBox txtMx6;
        private Button btnMx6;
        private TextBox txtMx5;
        private Button btnMx5;
        private UIComboBox cmbMy17;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refills cmb with the current port names. When none exist, the list stays empty and a
        /// message is shown.
        /// </summary>
        private void RefreshPortList(ComboBox cmb)
        {
            string[] strArr = SerialPort.GetPortNames();

            cmb.Items.Clear();
            if (strArr.Length == 0)
            {
                MessageBox.Show("找不到可用端口！！！");
            }
            else
            {
                foreach (string s in strArr)
                {
                    cmb.Items.Add(s);
                }
                // Index 0 exists here because at least one port name was just added.
                cmb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared by the three combination-play buttons: 27 sends the txtq entries, 28 sends
        /// command 28 with an empty payload, and 29 clears txtq1..txtq21.
        /// </summary>
        private void btna_ClickEventHandle(object sender, EventArgs e)
        {
            string TextBoxName;
            Button btn;
            byte i = 0;
            byte command;
            int txtval;
            // 48 bytes hold the largest list, which is 21 entries of two ASCII digits each, or 42
            // bytes.
            byte[] data = new byte[48];

            btn = (Button)sender;

            // The digits of the button name become the command, e.g. btna27 gives 27.
            command = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));
            if (command == 27)
            {
                // Boxes are read in order txtq1..txtq21, and the first empty or unreadable box, or
                // one above 99, ends the list. A gap therefore drops every entry after it.
                for (int j = 1; j <= 21; j++)
                {
                    TextBoxName = "txtq"+j.ToString();
                    txtval = textboxControlGetValue(TextBoxName, grpMakeUp);
                    if ((txtval == -1) || (txtval > 99))
                    {
                        break;
                    }
                    else
                    {
                        // Each number goes out as two ASCII digits, tens first: 7 becomes 0x30
                        // 0x37 and 42 becomes 0x34 0x32. The >99 check keeps every entry to two
                        // digits.
                        data[i++] = (byte)((txtval / 10) + 0x30);
                        data[i++] = (byte)((txtval % 10) + 0x30);
                    }
                }
                if (i > 0)
                {
                    // i is the byte count, twice the number of accepted entries, e.g. three boxes
                    // give 6.
                    UART1_SendData(27, data, i);
                }
                else
                {
                    MessageBox.Show("请依次输入组合播放内容！！！");
                }
            }
            else if (command == 28)
            {
                // The buffer is untouched and the length is 0, so only the command itself is
                // passed on.
                UART1_SendData(28, data, 0);
            }
            else if (command == 29)
            {
                for (int j = 1; j <= 21; j++)
                {
                    TextBoxName = "txtq" + j.ToString();
                    // Only direct children of grpMakeUp are searched, the same scope
                    // textboxControlGetValue uses to read them.
                    foreach (Control c in grpMakeUp.Controls)
                    {
                        if (c.Name == TextBoxName)
                        {
                            ((TextBox)c).Text = "";
                            break;
                        }
                    }
                }
            }
        }

        #region//点击寄存器按钮执行该事件

        /// <summary>
        /// Sends the command from the button's digits with a 3-byte payload: the selected index of
        /// cmbz23, then a 16-bit track number from txt22, high byte first.
        /// </summary>
        private void btnb_ClickEventHandle(object sender, EventArgs e)
        {
            byte[] data = new byte[3];
            Button btn;
 
            btn = (Button)sender;

            byte command = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

            // Checks run in order: a device must be selected, then the text must be non-empty,
            // then it must parse. Each failure shows its own message and sends nothing.
            if (cmbz23.SelectedItem != null)
            {
                if (txt22.Text != "")
                {
                    data[0] = (byte)cmbz23.SelectedIndex;
                    try
                    {
                        // Convert.ToInt16 throws on non-numeric text or on values outside
                        // -32768..32767, which goes to the catch below.
                        int cnt = Convert.ToInt16(txt22.Text);
                        // The split is high byte first: 300 gives 0x01 then 0x2C.
                        data[1] = (byte)(cnt / 256);
                        data[2] = (byte)(cnt % 256);
                        UART1_SendData(command, data, 3);
                    }
                    catch
                    {
                        MessageBox.Show("请输入正确插播曲目！！！");
                    }
                }
                else
                {
                    MessageBox.Show("请输入插播曲目！！！");
                }
            }
            else
            {
                MessageBox.Show("请选择播放路径设备！！！");
            }
        }
        #endregion

        #region//点击按钮执行该命令
        /// <summary>
        /// Sends only the command number taken from the button name, with no payload, e.g. btnx16
        /// sends 16.
        /// </summary>
        private void btnx_ClickEventHandle(object sender, EventArgs e)
        {
            Button btn;
            btn = (Button)sender;

            byte command = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

            UART1_SendData(command, null, 0);
        }
        #endregion

        #region//点击按钮执行该事件

        /// <summary>
        /// Sends a command with a 16-bit value from the text box that shares its number, high byte
        /// first.
        /// </summary>
        private void btny_ClickEventHandle(object sender, EventArgs e)
        {
            string TextBoxName;
            TextBox txtm;
            byte command;
            byte[] data = new byte[2];

            Button btn;
            btn = (Button)sender;

            command = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

            // btny34 pairs with txt34. The next search looks through all nested containers of the
            // form and takes the first match.
            TextBoxName = "txt" + command.ToString();
            //查找当前窗口里名为TextBoxName的文本框
            txtm = (TextBox)Controls.Find(TextBoxName, true)[0];
            if (txtm.Text != "")
            {
                try
                {
                    // 1000 splits into 0x03 and 0xE8.
                    int cnt = Convert.ToInt16(txtm.Text);
                    data[0] = (byte)(cnt / 256);
                    data[1] = (byte)(cnt % 256);
                }
                catch
                {
                    MessageBox.Show("文本框只能输入数字！！！");
                    // Clearing the box makes the next click report an empty box rather than the
                    // same parse error.
                    txtm.Text = "";
                    return;
                }
            }
            else
            {
                MessageBox.Show("文本输入框不能为空！！！");
                return;
            }
            UART1_SendData(command, data, 2);
        }
        #endregion

        #region//点击路径，播放执行该命令点击
        //点击路径，播放执行该命令点击
        private void btnz_ClickEventHandle(object sender, EventArgs e)
        {
            // Sends a play-path command. The payload is one device-index byte from cmbzN followed
            // by the text of txtzN, one byte per character.
            UIComboBox cmbm;
            int i = 1;
            TextBox txtm;
            byte[] data;
            Button btn;
            btn = (Button)sender;

            byte command = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));
            string cmbname, txtname;

            cmbname = "cmbz" + command.ToString();
            cmbm = (UIComboBox)Controls.Find(cmbname, true)[0];
            if (cmbm.SelectedItem != null)
            {
                txtname = "txtz" + command.ToString();
                txtm = (TextBox)Controls.Find(txtname, true)[0];
                if (txtm.TextLength > 0)
                {
                    data = new byte[txtm.TextLength + 1];
                    data[0] = (byte)cmbm.SelectedIndex;
                    i = 1;
                    foreach (var v in txtm.Text)
                    {
                        // Each char is cast to byte, which keeps the low 8 bits of its UTF-16
                        // code, so an ASCII path such as "/01" becomes 0x2F 0x30 0x31.
                        data[i++] = (byte)v;
                    }
                    // The length counts the index byte as well, so a 3-character path sends 4
                    // bytes.
                    UART1_SendData(command, data, (byte)(txtm.TextLength+1));
                }
                else
                {
                    MessageBox.Show("播放路径不能为空！！！");
                }
            }
            else
            {
                MessageBox.Show("请选择播放路径设备！！！");
            }
        }
        #endregion

        #region//播放停止暂停上下曲循环模式分级显示功能
        /// <summary>
        /// Shared by btnp11_0..btnp11_2. Each sends command 11 with one byte, the last character of
        /// its name, so btnp11_2 sends 2.
        /// </summary>
        private void btnp_ClickEventHandle(object sender, EventArgs e)
        {
            byte[] data = new byte[1];
            Button btn;
            btn = (Button)sender;

            int num = btn.Name.Length;
            // Taking only the last character keeps the sub-code apart from the 11. Stripping
            // non-digits as the other handlers do would turn btnp11_2 into 112.
            byte subCode = Convert.ToByte(btn.Name.Substring(num-1, 1)); 
            data[0] = subCode;
            UART1_SendData(11, data, 1);
        }
        #endregion

        #region//485通讯相关参数
        //查询
        private void btnRSa_ClickEventHandle(object sender, EventArgs e)
        {
            // Queries an RS-485 parameter by sending command 0xFF with the payload 0xFF, the
            // parameter id from the button name, then 0x33. btnRSa167 sends FF A7 33.
            Button btn;
            btn = (Button)sender;

            byte rsId = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

            byte[] data = new byte[3];
            data[0] = 0xff;
            data[1] = rsId;
            data[2] = 0x33;
            UART1_SendData(0xff, data, 3);
        }

        //设置
        private void btnRSb_ClickEventHandle(object sender, EventArgs e)
        {
            // Sets an RS-485 parameter from txtRS<id> inside grpRSpara. The payload is the device
            // address, 0xA2, then the box value, and it is sent as command 0xEF.
            Button btn;
            btn = (Button)sender;

            byte rsId = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

            byte[] data = new byte[3];
            string TextBoxName = "txtRS" + rsId.ToString();
            int txtVal = textboxControlGetValue(TextBoxName, grpRSpara);
            if (txtVal != -1)
            {
                //数据格式：EF 11rs_id dev_id val
                //rs_id：485对应的功能枚举：比如 RS_ID_ADDR 485通讯地址  RS_ID_BAUD 485波特率 RS_ID_AD_BDTIME 自适应波特率侦测间隔时间
                data[0]=GetDeviceAddr();
                // 255 is GetDeviceAddr's failure marker. That method has already shown a message,
                // so this handler only returns.
                if (data[0] == 255) return;
                data[1] = 0xa2;
                // textboxControlGetValue yields 0..255 on success, so the cast keeps the value
                // whole.
                data[2] = (byte)txtVal;
            }
            else
            {
                MessageBox.Show("文本输入框不能为空！！！");
                return;
            }
            UART1_SendData(0xef, data, 3);
        }

        #endregion

        #region Modbus

        //点击按钮读取modbus寄存器
        private void btnMx_ClickEventHandle(object sender, EventArgs e)
        {
            // Reads one holding register, whose address is the digits in the button name, and
            // shows it in txtMx<addr> inside groupBox14, decoding some registers into text.
            TextBox txtm;
            Button btn;

            btn = (Button)sender;
            byte regAddr = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

            string TextBoxName = "txtMx" + regAddr.ToString();

            ushort[] result=null;

            //查找当前窗口里名为TextBoxName的文本框
            txtm = (TextBox)textboxControlSearch(TextBoxName, groupBox14);

            if (serialPort1.IsOpen)
            {
                try
                {
                    // Any exception in this block, including one raised by a null ModbusMaster or
                    // a null txtm, lands in the catch and shows the communication-failure message.
                    result = ModbusMaster.ReadHoldingRegisters((byte)Modbus_SlaveAddr, regAddr, 1);
                    switch (regAddr)
                    {
                        // Registers 1 and 4 are shown as plain numbers.
                        case 1:
                        case 4:
                            txtm.Text = result[0].ToString();
                            break;
                        case 2:
                            if (result[0] < strLoopMode.Length)
                            {
                                txtm.Text = strLoopMode[result[0]];
                            }
                            else
                            {
                                txtm.Text = "数据错误";
                            }
                            break;
                        case 3:
                            if (result[0] < strPlayMode.Length)
                            {
                                txtm.Text = strPlayMode[result[0]];
                            }
                            else
                            {
                                txtm.Text = "数据错误";
                            }
                            break;
                        // Register 5 is a bit set: bit 0 means USB, bit 1 TF and bit 2 FLASH,
                        // joined by '/'. 0x07 shows USB/TF/FLASH, 0x05 shows USB/FLASH, and 0x00
                        // leaves the box empty.
                        case 5:
                            txtm.Text="";
                            if ((result[0] & 0x01) ==0x01)
                            {
                                txtm.Text = "USB";
                            }
                            if ((result[0] & 0x02) == 0x02)
                            {
                                // The separator follows USB only, so 0x06 shows "TF/FLASH".
                                if ((result[0] & 0x01) == 0x01)
                                {
                                    txtm.AppendText("/");
                                }
                                txtm.AppendText("TF");
                            }
                            if ((result[0] & 0x04) == 0x04)
                            {
                                // Any value other than exactly 0x04 puts a separator before FLASH.
                                // 0x04 alone shows just FLASH.
                                if (result[0] != 0x04)
                                {
                                    txtm.AppendText("/");
                                }
                                txtm.AppendText("FLASH");
                            }
                            break;
                        case 6:
                            // Register 6 holds an index of 0..2. Any other value leaves the box's
                            // previous text in place.
                            switch (result[0])
                            {
                                case 0:
                                    txtm.Text ="USB";
                                    break;
                                case 1:
                                    txtm.Text = "TF";
                                    break;
                                case 2:
                                    txtm.Text="FLASH";
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                    MessageBox.Show("Modbus通信失败！！！");
                }
            }
            else
            {
                MessageBox.Show("串口未打开！！！");
            }
        }
 
        //点击按钮写modbus寄存器
        private void btnMy_ClickEventHandle(object sender, EventArgs e)
        {
            // Writes the constant 1 to the register named by the button's digits, e.g. btnMy5
            // writes 1 to register 5. No text box is read.
            Button btn;

            btn = (Button)sender;
            byte regAddr = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

            if (serialPort1.IsOpen)
            {
                try
                {
                    ModbusMaster.WriteSingleRegister((byte)Modbus_SlaveAddr, regAddr, 1);
                }
                catch
                {
                    MessageBox.Show("Modbus通信失败！！！");
                }
            }
            else
            {
                MessageBox.Show("串口未打开！！！");
            }
        }

        //点击按钮获取Modbus命令
        private void btnMz_ClickEventHandle(object sender, EventArgs e)
        {
            // Writes the number in txtMz<addr>, found among grpMy06's children, to register addr.
            Button btn;

            btn = (Button)sender;
            byte regAddr = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));
            string TextBoxName = "txtMz"  + regAddr.ToString();
 
            TextBox txtm = (TextBox)textboxControlSearch(TextBoxName, grpMy06);

            if (serialPort1.IsOpen)
            {
                try
                {
                    if (txtm.Text != string.Empty)
                    {
                        // Convert.ToUInt16 accepts 0..65535. Text outside that range or not
                        // numeric throws into the same catch, so it also shows the
                        // communication-failure message.
                        ModbusMaster.WriteSingleRegister((byte)Modbus_SlaveAddr, regAddr, Convert.ToUInt16(txtm.Text));
                    }
                    else
                    {
                        MessageBox.Show("文本输入框不能为空！！！");
                    }
                }
                catch
                {
                    MessageBox.Show("Modbus通信失败！！！");
                }
            }
            else
            {
                MessageBox.Show("串口未打开！！！");
            }
        }


        /// <summary>
        /// btnMa1 writes the combination list to registers starting at address 1. Any other button
        /// of this group, such as btnMa2, clears txtMa1..txtMa21.
        /// </summary>
        private void btnMa_ClickEventHandle(object sender, EventArgs e)
        {
            Button btn;
            btn = (Button)sender;

            byte regAddr = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));
            string TextBoxName = "txtMa" + regAddr.ToString();
            ushort[] data = new ushort[21];
            int txtVal;
            int num=0;
            if (regAddr == 1)
            {
                //组合播放 写一段数据
                for (int i = 1; i <= 21; i++)
                {
                    // Each value is 0..255 or -1. The first empty or unreadable box ends the list,
                    // as in the txtq loop, but no >99 limit applies here.
                    txtVal = textboxControlGetValue("txtMa" + i.ToString(), grpMa1);
                    if (txtVal == -1)
                    {
                        break;
                    }
                    data[num++] = (byte)txtVal;
                }

                // Only the filled prefix is sent, so three entries write registers 1, 2 and 3.
                ushort[] udata = new ushort[num];
                for (int i = 0; i < num; i++)
                {
                    udata[i] = data[i];
                }
                if (num > 0)
                {
                    if (serialPort1.IsOpen)
                    {
                        try
                        {
                            ModbusMaster.WriteMultipleRegisters((byte)Modbus_SlaveAddr, regAddr, udata);
                        }
                        catch
                        {
                            MessageBox.Show("Modbus通信失败！！！");
                        }
                    }
                    else
                    {
                        MessageBox.Show("串口未打开！！！");
                    }
                }
                else
                {
                    MessageBox.Show("请依次输入组合播放内容！！！");
                }
            }
            else
            {
                // Clearing relies on every txtMa box being a direct child of grpMa1.
                for (int i = 1; i <= 21; i++)
                {
                    TextBoxName = "txtMa" + i.ToString();
                    ((TextBox)textboxControlSearch(TextBoxName, grpMa1)).Text = "";
                }
            }
        }

        //点击按钮获取Modbus命令
        private void cmbMy_DropDownClosedEventHandle(object sender, EventArgs e)
        {
            // Writes the selected index of cmbMy<addr> to register addr when the drop-down closes.
            // With nothing selected, SelectedIndex -1 becomes 255 through the byte cast.
            UIComboBox cmbm;
            cmbm = (UIComboBox)sender;

            byte regAddr = Convert.ToByte(Regex.Replace(cmbm.Name, "[^0-9]+", ""));

            if (serialPort1.IsOpen)
            {
                try
                {
                    ModbusMaster.WriteSingleRegister((byte)Modbus_SlaveAddr, regAddr, (ushort)(byte)cmbm.SelectedIndex);
                }
                catch
                {
                    MessageBox.Show("Modbus通信失败！！！");
                }
            }
            else
            {
                MessageBox.Show("串口未打开！！！");
            }
        }
        #endregion
 
        //查找某个窗口下一个控件名称的的控件
        private Control textboxControlSearch(string controlName, Control control)
        {
            // Only the direct children of control are checked, not nested containers. The method
            // returns null when no child has the name.
            foreach (Control c in control.Controls)
            {
                if (c.Name == controlName)
                {
                    return c;
                }
            }
            return null;
        }

        //TextBox文本框数值更新
        private int textboxControlGetValue(string controlName,   Control control)
        {
            // Returns the box's value as 0..255, or -1 when the box is missing, empty or holds
            // text Convert.ToByte rejects. In the last case a message is also shown. Callers treat
            // -1 as "no value" or "stop here".
            TextBox txt;

            foreach (Control c in control.Controls)
            {
                if (c.Name == controlName)
                {
                    txt = (TextBox)c;
                    try
                    {
                        if (txt.TextLength>0)
                        {
                            // Convert.ToByte accepts 0..255, so "300" or "abc" throws into the
                            // catch.
                            return Convert.ToByte(txt.Text);
                        }
                        else 
                        {
                            return -1;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("文本框数据输入错误");
                    }
                }
            }
            return -1;
        }

        #region//复读功能执行该命令
        private void btnf_ClickEventHandle(object sender, EventArgs e)
        {
            // Sends the command from the button's digits, e.g. btnf32 gives 32, with four bytes,
            // one from each of txtf32_0..txtf32_3 in that order.
            byte[] data = new byte[4];

            Button btn;
            btn = (Button)sender;

            // All four boxes must be filled. Non-numeric or out-of-range text shows a message and
            // nothing is sent.
            if ((txtf32_0.TextLength > 0) && (txtf32_1.TextLength > 0) && (txtf32_2.TextLength > 0) && (txtf32_3.TextLength > 0) )
            {
                try
                {
                    data[0] = Convert.ToByte(txtf32_0.Text);
                    data[1] = Convert.ToByte(txtf32_1.Text);
                    data[2] = Convert.ToByte(txtf32_2.Text);
                    data[3] = Convert.ToByte(txtf32_3.Text);
                }
                catch
                {
                    MessageBox.Show("文本框数据输入错误");
                    return;
                }

                byte command = Convert.ToByte(Regex.Replace(btn.Name, "[^0-9]+", ""));

                UART1_SendData(command, data, 4);
            }
            else
            {
                MessageBox.Show("请输入完整的复读时间！！！");
            }

        }
        #endregion

        #region//485不可用情况测试

        private void rdoCheckedChangedEventHandle(object sender, EventArgs e)
        {
            bool enable=false;
            RadioButton rdoM=(RadioButton)sender;
            // CheckedChanged fires both for the radio button losing its check and for the one
            // gaining it. Returning on unchecked lets only the newly checked button decide.
            if (!rdoM.Checked)
            {
                return;
            }
            switch (rdoM.Name)
            {
                case "rdoUart":
                    enable = false;
                    //固件版本<1.1.1 不支持RS485配置  客户端不展示485选项，查询模块版本即可
                    break;
                case "rdo485":
                    enable = true;
                    break;
                default:
                    enable = false;
                    break;
            }
            // rdo485 enables the RS-485 controls. rdoUart or any other sender disables them.
            btnRSb162.Enabled = enable;
            btnRSa166.Enabled = enable;
            btnRSa167.Enabled = enable;
            btnRSa168.Enabled = enable;
            cmRSBound.Enabled = enable;
        }

        #endregion

        private byte GetDeviceAddr()
        {
            // Returns the address from txtDevAddr. When the box is empty, is not a number in
            // 0..255, or holds exactly 255, it shows a message and returns 255 instead, so 255 is
            // never used as a real address.
            if (txtDevAddr.TextLength > 0)
            {
                try
                {
                    byte txtval;
                    txtval = Convert.ToByte(txtDevAddr.Text);
                    if (txtval != 255)
                    {
                        return txtval;
                    }
                    else
                    {
                        MessageBox.Show("设备地址不能为255！！！");
                        return 255;
                    }
                }
                catch
                {
                    MessageBox.Show("设备地址输入错误！！！");
                    return 255;
                }
            }
            else
            {
                MessageBox.Show("请输入设备地址！！！");
                return 255;
            }
        }

        private void cmbDropDownClosedEventHandle(object sender, EventArgs e)
        {
            UIComboBox cmbm;
            // Sends the command from the combo box's digits with its selected index as one byte.
            // cmb19 with its third item sends 19 with 0x02, and no selection gives 0xFF.
            byte[] data = new byte[1];

            cmbm = (UIComboBox)sender;
            byte command = Convert.ToByte(Regex.Replace(cmbm.Name, "[^0-9]+", ""));
            data[0] = (byte)cmbm.SelectedIndex;
            UART1_SendData(command, data, 1);
        }

        private void cmbRS485DropDownClosedEventHandle(object sender, EventArgs e)
        {
            // Sends command 0xFF with the device address, 0xA1 and the selected baud index.
            // Nothing is sent while no item is selected or the address is rejected.
            byte[] data = new byte[3];
            if (cmRSBound.SelectedItem != null)
            {
                data[0] = GetDeviceAddr();
                if (data[0] == 255) return;
                //数据格式：EF 11rs_id dev_id val
                data[1] = 0xa1;
                data[2] = (byte)cmRSBound.SelectedIndex;
                UART1_SendData(0xff, data, 3);
            }
        }
    }
}
