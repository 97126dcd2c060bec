/*
 * Drives a serial-port test tool from one form. At load time it wires button, combo box and key
 * handlers by control-name prefix. It opens and closes a single shared SerialPort for either the
 * plain UART tab or the Modbus tab, and it frames, sends and logs outgoing commands. Received
 * bytes are gathered on the port's event thread into UART1_RecBuffer and then handed to the UI
 * thread, where RS485 framing is stripped or parameter and version replies are shown, and the
 * remaining frame is checksum-checked and decoded into text boxes. Both tabs share serialPort1,
 * the log and the TX and RX counters, so opening, closing or switching tabs on one side affects
 * the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

using Modbus.Device;
using Sunny.UI;

namespace UART
{
    /// <summary>
    /// Both delegates have the EventHandler signature, so their Invoke method can be wrapped in a
    /// new EventHandler when it is hooked to a control event.
    /// </summary>
    public delegate void BtnEvent(object sender, EventArgs e);
    public delegate void CmbEvent(object sender, EventArgs e);

    public partial class Form1 : Form
    {
        /// <summary>
        /// Subscribes BtnClickEvent to each Button whose name starts with ControlName. The search
        /// goes exactly three levels deep: each tab page, the controls placed directly on it, and
        /// their children. Buttons placed directly on a tab page, or nested deeper than that, are
        /// not reached. Calling this twice with the same prefix subscribes the handler twice.
        /// </summary>
        private void Control_BtnClickEventRegisterHandle(String ControlName, BtnEvent BtnClickEvent)
        {
            foreach (TabPage tb in tabMenu.TabPages)//获取所有页
            {
                foreach (Control gb in tb.Controls)//获取所有标题
                {
                    foreach (Control ct in gb.Controls)
                    {
                        if (ct is Button)
                        {
                            // IndexOf == 0 is a starts-with test, so prefix "btnx" matches btnx1,
                            // btnx12 and so on.
                            if (ct.Name.IndexOf(ControlName) == 0)
                            {
                                ((Button)ct).Click += new EventHandler(BtnClickEvent.Invoke);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same three-level walk as the button version, but hooks DropDownClosed on
        /// UIComboBox controls whose names start with ControlName.
        /// </summary>
        private void Control_CmbDropDownClosedEventRegisterHandle(String ControlName, CmbEvent CmbDropDownClosedEvent)
        {
            foreach (TabPage tb in tabMenu.TabPages)//获取所有页
            {
                foreach (Control gb in tb.Controls)//获取所有标题
                {
                    foreach (Control ct in gb.Controls)
                    {
                        if (ct is UIComboBox)
                        {
                            if (ct.Name.IndexOf(ControlName) == 0)
                            {
                                ((UIComboBox)ct).DropDownClosed += new EventHandler(CmbDropDownClosedEvent.Invoke);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets through only backspace and the digits '0' to '9'. Other keys are swallowed.
        /// </summary>
        private void NumberInputLimit(Object sender, KeyPressEventArgs e)
        {
            // Backspace is tested first so that it passes even though it lies outside the digit
            // range.
            if (e.KeyChar != '\b')
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Attaches NumberInputLimit to the numeric text boxes. Every listed name must exist,
        /// because each lookup result is indexed or dereferenced directly, and a missing box throws
        /// inside Form1_Load.
        /// </summary>
        private void txtboxLimitInput()
        {
            // The names come from the decimal form of each byte, not hex: 0x16 gives "txt22" and
            // 0x1f gives "txt31".
            byte[] addr = { 0x07, 0x16, 0x19, 0x1f, 0x22, 0x23 };// set TextBox limit text input

            for (int i = 0; i < addr.Length; i++)
            {
                String TextBoxName = "txt" + addr[i].ToString();
                ((TextBox)Controls.Find(TextBoxName, true)[0]).KeyPress += new KeyPressEventHandler(NumberInputLimit);
            }

            // Covers txtq1 to txtq21 and txtMa1 to txtMa21. Each is searched only inside its own
            // group box.
            for (int i = 1; i <= 21; i++)
            {
                String TextBoxName = "txtq" + i.ToString();
                ((TextBox)textboxControlSearch(TextBoxName, grpMakeUp)).KeyPress += new KeyPressEventHandler(NumberInputLimit);

                TextBoxName = "txtMa" + i.ToString();
                ((TextBox)textboxControlSearch(TextBoxName, grpMa1)).KeyPress += new KeyPressEventHandler(NumberInputLimit);
            }

            // Covers txtf32_0 to txtf32_3, searched inside groupBox3.
            for (int i = 0; i < 4; i++)
            {
                String TextBoxName = "txtf32_" + i.ToString();
                ((TextBox)textboxControlSearch(TextBoxName, groupBox3)).KeyPress += new KeyPressEventHandler(NumberInputLimit);
            }

            txtDevAddr.KeyPress += new KeyPressEventHandler(NumberInputLimit);
            // txtMslvAddr is later parsed with Convert.ToUInt16 when the Modbus port is opened.
            txtMslvAddr.KeyPress += new KeyPressEventHandler(NumberInputLimit);
        }

        /// <summary>
        /// Both refresh buttons share this handler. The sender's name decides which port list is
        /// refilled, and any other name does nothing.
        /// </summary>
        private void btnRefreshEventHandle(Object sender, EventArgs e)
        {
            Button BtnSender = (Button)sender;
            // 确定事件由监听btnRefresh触发
            if (BtnSender.Name == "btnRefresh")
            {
                RefreshPortList(cmbPortList);
            }
            else if (BtnSender.Name == "btnMRefresh")
            {
                RefreshPortList(cmbMPortList);
            }
        }

        /// <summary>
        /// Fills both port lists, selects the fourth baud entry (index 3) on each tab, and writes
        /// placeholder device parameters that the A1 reply in serialPort1_DataReceived later
        /// replaces. Handlers are hooked here in code, so each registration must run only once or
        /// handlers fire repeatedly.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            RefreshPortList(cmbPortList);
            RefreshPortList(cmbMPortList);
            cmbBaudList.SelectedIndex = 3;
            txtDevParameter.AppendText("波特率：未知\r\n");
            txtDevParameter.AppendText("地址：未知\r\n");
            txtDevParameter.AppendText("音量：未知\r\n");
            txtDevParameter.AppendText("模式：未知");

            cmbMBaudList.SelectedIndex = 3;

            // === For Test Auto ===
            Control_BtnClickEventRegisterHandle("btnx", btnx_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btny", btny_ClickEventHandle);
            // The prefix "btnp11_" is narrower than the others, so only buttons named btnp11_… get
            // btnp_ClickEventHandle.
            Control_BtnClickEventRegisterHandle("btnp11_", btnp_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btna", btna_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btnb", btnb_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btnf", btnf_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btnz", btnz_ClickEventHandle);

            // === For Test Semi-Auto ===
            Control_BtnClickEventRegisterHandle("btnRSa", btnRSa_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btnRSb", btnRSb_ClickEventHandle);

            // === For Modbus ===
            Control_BtnClickEventRegisterHandle("btnMx", btnMx_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btnMy", btnMy_ClickEventHandle);
            // This is the only Modbus registration that targets combo boxes; it hooks
            // DropDownClosed on UIComboBox controls named cmbMy….
            Control_CmbDropDownClosedEventRegisterHandle("cmbMy", cmbMy_DropDownClosedEventHandle);
            Control_BtnClickEventRegisterHandle("btnMz", btnMz_ClickEventHandle);
            Control_BtnClickEventRegisterHandle("btnMa", btnMa_ClickEventHandle);
            
            // If any listed text box is missing this throws, and the handler wiring below it in
            // this method does not run.
            txtboxLimitInput();

            // === For UART Data Set ===
            cmb19.DropDownClosed += new EventHandler(cmbDropDownClosedEventHandle);
            cmb24.DropDownClosed += new EventHandler(cmbDropDownClosedEventHandle);
            cmb29.DropDownClosed += new EventHandler(cmbDropDownClosedEventHandle);

            // === For RS485 Data Set ===
            rdoUart.CheckedChanged += new EventHandler(rdoCheckedChangedEventHandle);
            // Both radio buttons share one handler, because CheckedChanged fires on the button
            // losing the check as well as on the one gaining it.
            rdo485.CheckedChanged += new EventHandler(rdoCheckedChangedEventHandle);
            cmRSBound.DropDownClosed += new EventHandler(cmbRS485DropDownClosedEventHandle);

            // === For Manual Operation ===
            btnRefresh.Click += new EventHandler(btnRefreshEventHandle);
            btnMRefresh.Click += new EventHandler(btnRefreshEventHandle);

            // === For PORT Switch ===
            btnPortSwitch.Click += new EventHandler(PortSwitchEventHandle);
            // Both open/close buttons share PortSwitchEventHandle and the single serialPort1.
            btnMPortSwitch.Click += new EventHandler(PortSwitchEventHandle);
        }

        /// <summary>
        /// Opens serialPort1 (state true) or closes it (state false) for the tab that owns btnPort,
        /// always with 8 data bits, no parity and one stop bit. A successful open changes the
        /// button text and disables that tab's port, baud and refresh controls; closing re-enables
        /// them. Any exception while opening shows an error and recurses with false, which leaves
        /// the tab in its closed state.
        /// </summary>
        private void PortSwitchHandle(Button btnPort, Boolean state)
        {
            if (state == true)
            {
                try
                {
                    serialPort1.DataBits = 8;
                    serialPort1.Parity = Parity.None;
                    serialPort1.StopBits = StopBits.One;

                    // 确定事件由监听btnPortSwitch触发
                    if (btnPort.Name == "btnPortSwitch")
                    {
                        // SelectedItem must be set. A null here throws and lands in the catch
                        // below, which reports an open error.
                        serialPort1.PortName = cmbPortList.SelectedItem.ToString();
                        // The baud list holds decimal text such as "9600", converted here to int.
                        serialPort1.BaudRate = Convert.ToInt32(cmbBaudList.SelectedItem.ToString());
                        serialPort1.Open();

                        cmbPortList.Enabled = false;
                        cmbBaudList.Enabled = false;
                        btnRefresh.Enabled = false;
                    }
                    else if (btnPort.Name == "btnMPortSwitch")
                    {
                        serialPort1.PortName = cmbMPortList.SelectedItem.ToString();
                        serialPort1.BaudRate = Convert.ToInt32(cmbMBaudList.SelectedItem.ToString());
                        serialPort1.Open();

                        // The Modbus tab also needs a slave address. Empty text, a non-number, or
                        // a value of 255 or more closes the port again and returns before the
                        // button text changes, so the controls stay enabled.
                        if (txtMslvAddr.TextLength > 0)
                        {
                            try {
                                Modbus_SlaveAddr = Convert.ToUInt16(txtMslvAddr.Text);
                            }catch {
                                MessageBox.Show("从机地址格式错误！！！");
                                serialPort1.Close();
                                return;
                            }


                            if (Modbus_SlaveAddr < 255)
                            {
                                cmbMPortList.Enabled = false;
                                cmbMBaudList.Enabled = false;
                                btnMRefresh.Enabled = false;

                                // The RTU master wraps the already opened serialPort1, so it is
                                // created after Open. Each request waits up to 500 ms for read and
                                // write, with one retry after a 300 ms pause.
                                ModbusMaster = ModbusSerialMaster.CreateRtu(serialPort1);//创建Modbus串口主机
                                ModbusMaster.Transport.ReadTimeout = 500; //配置主机参数值
                                ModbusMaster.Transport.WriteTimeout = 500;
                                ModbusMaster.Transport.Retries = 1;
                                ModbusMaster.Transport.WaitToRetryMilliseconds = 300;
                            }
                            else
                            {
                                MessageBox.Show("从机地址范围0~255！！！");
                                txtMslvAddr.Text = "";
                                serialPort1.Close();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("从站地址不能为空！！！");
                            serialPort1.Close();
                            return;
                        }
                        
                    }


                    // Reached only when the open path finished without an early return.
                    btnPort.Text = "关闭串口";
                }
                catch
                {
                    MessageBox.Show("串口打开错误");
                    // Recursing with false resets this tab's controls and closes the port, even if
                    // Open itself was what failed.
                    PortSwitchHandle(btnPort, false);
                }
            }
            else
            {
                // 确定事件由监听btnPortSwitch触发
                if (btnPort.Name == "btnPortSwitch")
                {
                    cmbPortList.Enabled = true;
                    cmbBaudList.Enabled = true;
                    btnRefresh.Enabled = true;
                }
                else
                {
                    // Any button other than btnPortSwitch is treated as the Modbus side.
                    cmbMPortList.Enabled = true;
                    cmbMBaudList.Enabled = true;
                    btnMRefresh.Enabled = true;
                }

                
                btnPort.Text = "打开串口";
                // UART1_SendData and tabMenu_Selected close both sides in turn, so the port may
                // already be closed when this runs.
                serialPort1.Close();
            }
        }

        /// <summary>
        /// Toggles the shared port. If it is open, pressing either tab's button closes it, no
        /// matter which tab opened it; otherwise it opens the port for the pressing button's tab.
        /// </summary>
        private void PortSwitchEventHandle(Object sender, EventArgs e)
        {
            Button BtnSender = (Button)sender;
            if (serialPort1.IsOpen)
            {
                PortSwitchHandle(BtnSender, false);
            }
            else
            {
                try
                {
                    if (SerialPort.GetPortNames() != null)
                        PortSwitchHandle(BtnSender, true);
                    else
                    {
                        MessageBox.Show("找不到可用端口！！！");
                    }
                }
                catch
                {
                    // An exception here resets the pressing button's tab to its closed state.
                    PortSwitchHandle(BtnSender, false);
                }
            }
        }

        /// <summary>
        /// Returns the 8-bit sum of the first Len bytes, wrapping mod 256; for example, AA 01 00
        /// gives 0xAB. Used both to append the checksum when sending and to check it on receipt.
        /// </summary>
        private byte CalcUartCRC(List<byte> Buffer, int Len)
        {
            byte sum = 0x00;
            for (int i = 0; i < Len; i++)
            {
                sum += Buffer[i];
            }
            return sum;
        }

        /// <summary>
        /// Builds one command frame and writes it to serialPort1. For Command below 0xEF the frame
        /// is AA, Command, Len, the first Len bytes of uBuffer, then the sum of all those bytes;
        /// for 0xEF and above only the raw payload goes out. With RS485 selected the frame is
        /// wrapped as EF AA address … EF 55, or as EF FF … EF 55 for raw payloads. Each sent frame
        /// is logged in hex together with its wrapper and counted in TX_count.
        /// </summary>
        public void UART1_SendData(byte Command, byte[] uBuffer, byte Len)
        {
            // These arrays are local to each call, so the changes made below to index 1 and 2 do
            // not carry over to the next send.
            byte[] UART_485SendAddr = { 0xef, 0xaa, 0x00 };
            byte[] UART_TxEndData = { 0xef, 0x55 };

            try
            {
                if (serialPort1.IsOpen)
                {
                    List<byte> lstCmd = new List<byte>();

                    if (Command < 0xef)
                    {
                        lstCmd.Add(0xAA);
                        lstCmd.Add(Command);
                        lstCmd.Add(Len);
                    }

                    if (Len != 0)
                    {
                        // uBuffer must hold at least Len bytes. Otherwise the index throws, and
                        // the outer catch reports a write error and closes the port.
                        for (int i = 0; i < Len; i++)
                        {
                            lstCmd.Add(uBuffer[i]);
                        }
                    }
                    if (Command < 0xef)
                    {
                        // Example: Command 0x01 with Len 0 gives AA 01 00, whose sum is 0xAB, so
                        // the frame is AA 01 00 AB.
                        lstCmd.Add(CalcUartCRC(lstCmd, lstCmd.Count()));
                    }


                    byte[] bCmd = new byte[lstCmd.Count()];
                    for (int i = 0; i < lstCmd.Count; i++)
                    {
                        bCmd[i] = lstCmd[i];
                    }

                    // The RS485 prefix goes out in a separate Write before the frame. With device
                    // address 5, the wire carries EF AA 05, then AA 01 00 AB, then EF 55.
                    if (rdo485.Checked == true)
                    {
                        try
                        {
                            if (Command < 0xef)
                            {
                                byte DeviceAddr = GetDeviceAddr();
                                // A GetDeviceAddr result of 255 stops the send before anything is
                                // written, so nothing is logged or counted.
                                if (DeviceAddr == 255) return;
                                UART_485SendAddr[2] = DeviceAddr;
                                serialPort1.Write(UART_485SendAddr, 0, 3);
                            }
                            else
                            {
                                // Raw payloads use 0xFF in place of 0xAA and send no address byte.
                                UART_485SendAddr[1] = 0xff;
                                serialPort1.Write(UART_485SendAddr, 0, 2);
                            }
                        }
                        catch
                        {
                            // Any exception while getting the address or writing the prefix ends
                            // the send here, so the frame itself is not written.
                            MessageBox.Show("设备地址错误！！！");
                            return;
                        }
                    }

                    serialPort1.Write(bCmd, 0, lstCmd.Count());

                    current_time = DateTime.Now; //获取本地时间对象
                    txtUartLog.AppendText(current_time.ToString("HH:mm:ss") + ": [TX] ");

                    if (rdo485.Checked == true)
                    {
                        serialPort1.Write(UART_TxEndData, 0, UART_TxEndData.Length);
                        // The log replays the prefix exactly as it was written: three bytes for
                        // framed commands, two for raw payloads.
                        int DataCount = UART_485SendAddr.Count();
                        if (Command >= 0xef)
                        {
                            DataCount -= 1;
                        }

                        for (int i = 0; i < DataCount; i++)
                        {
                            txtUartLog.AppendText(UART_485SendAddr[i].ToString("X2") + " ");
                        }
                    }

                    for (int i = 0; i < lstCmd.Count(); i++)
                    {
                        txtUartLog.AppendText(bCmd[i].ToString("X2") + " ");
                    }

                    if (rdo485.Checked == true)
                    {
                        for (int i = 0; i < UART_TxEndData.Count(); i++)
                        {
                            txtUartLog.AppendText(UART_TxEndData[i].ToString("X2") + " ");
                        }
                    }
                    txtUartLog.AppendText("\r\n");


                    TX_count++;
                    lblTxCount.Text = TX_count.ToString();
                }
                else
                {
                    // With the port closed, both tabs are reset to their closed state before the
                    // warning is shown.
                    PortSwitchHandle(btnMPortSwitch, false);
                    PortSwitchHandle(btnPortSwitch, false);
                    MessageBox.Show("串口未打开！！！");
                }
            }
            catch
            {
                // Any exception while building or writing the frame ends up here and closes the
                // port.
                MessageBox.Show("串口数据写入错误");
                serialPort1.Close();
            }
        }

        private void btnClearData_Click(object sender, EventArgs e)
        {
            txtUartLog.Text = "";
            lblTxCount.Text = "0";
            lblRxCount.Text = "0";
        }

        /// <summary>
        /// Decodes one unwrapped reply frame (AA, Cmd, Len, payload, checksum) on the UI thread and
        /// writes the result into the text box that matches Cmd. Unknown commands are ignored.
        /// </summary>
        private void UART_RecHandle(List<byte> Buffer)
        {
            // Sums every byte except the last one, which is the received checksum. The caller only
            // passes non-empty lists.
            byte cs = CalcUartCRC(Buffer, (byte)(Buffer.Count - 1));

            // A reply is handled only if it starts with 0xAA, holds the payload its length byte
            // gives, and its last byte matches the checksum. Anything else is ignored without notice.
            if ((Buffer.Count > 3) && (Buffer.Count >= Buffer[2] + 4) && (Buffer[0] == 0xaa) && (Buffer[Buffer.Count - 1] == cs))
            {
                byte Cmd = Buffer[1];
                switch (Cmd)
                {
                    // Payload byte 0 is the play state; any other value leaves txt1 unchanged.
                    case 0x01:
                        switch (Buffer[3])
                        {
                            case 0x00: txt1.Text = "停止"; break;
                            case 0x01: txt1.Text = "播放"; break;
                            case 0x02: txt1.Text = "暂停"; break;
                        }
                        break;
                    // The payload is a bit mask of present media (bit 0 USB, bit 1 TF, bit 2
                    // FLASH), joined with "/". For example, 0x05 gives "USB/FLASH" and 0x06 gives
                    // "TF/FLASH".
                    case 0x09:
                        txt9.Text = "";
                        if ((Buffer[3] & 0x01) == 0x01)
                        {
                            txt9.Text = "USB";
                        }
                        if ((Buffer[3] & 0x02) == 0x02)
                        {
                            if ((Buffer[3] & 0x01) == 0x01)
                            {
                                txt9.AppendText("/");
                            }
                            txt9.AppendText("TF");
                        }
                        if ((Buffer[3] & 0x04) == 0x04)
                        {
                            if (Buffer[3] != 0x04)
                            {
                                txt9.AppendText("/");
                            }
                            txt9.AppendText("FLASH");
                        }
                        break;
                    case 0x0a:
                        switch (Buffer[3])
                        {
                            case 0x00: txt10.Text = "USB"; break;
                            case 0x01: txt10.Text = "SD"; break;
                            case 0x02: txt10.Text = "FLASH"; break;
                        }
                        break;
                    // A two-byte value with the high byte first. Example: AA 0C 02 01 2C E5 passes
                    // the checksum (0xAA+0x0C+0x02+0x01+0x2C = 0xE5) and shows 300. The next three
                    // cases decode the same way into other boxes.
                    case 0x0c: txt12.Text = (Buffer[3] * 0x100 + Buffer[4]).ToString(); break;
                    case 0x0d: txt13.Text = (Buffer[3] * 0x100 + Buffer[4]).ToString(); break;
                    case 0x11: txt17.Text = (Buffer[3] * 0x100 + Buffer[4]).ToString(); break;
                    case 0x12: txt18.Text = (Buffer[3] * 0x100 + Buffer[4]).ToString(); break;
                    // Each of the Len payload bytes is cast straight to a char, giving one
                    // character per byte.
                    case 0x1e:
                        txt30.Text = "";
                        string str = null;
                        for (int i = 0; i < Buffer[2]; i++)
                        {
                            str = ((char)Buffer[3 + i]).ToString();
                            txt30.Text += str;
                        }
                        break;
                    // Three payload bytes are shown as two-digit fields joined by colons; bytes 9,
                    // 5, 30 give "09:05:30".
                    case 0x24:
                        txt36.Text = (Buffer[3] / 10).ToString() + (Buffer[3] % 10).ToString() + ":";
                        txt36.Text += (Buffer[4] / 10).ToString() + (Buffer[4] % 10).ToString() + ":";
                        txt36.Text += (Buffer[5] / 10).ToString() + (Buffer[5] % 10).ToString();
                        break;
                    // Uses the same two-digit formatting as 0x24, written to textBox13.
                    case 0x25:
                        textBox13.Text = (Buffer[3] / 10).ToString() + (Buffer[3] % 10).ToString() + ":";
                        textBox13.Text += (Buffer[4] / 10).ToString() + (Buffer[4] % 10).ToString() + ":";
                        textBox13.Text += (Buffer[5] / 10).ToString() + (Buffer[5] % 10).ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Any tab change closes the shared port, resets both tabs' controls and refills both port
        /// lists, so a port opened on one tab does not stay open on another.
        /// </summary>
        private void tabMenu_Selected(object sender, TabControlEventArgs e)
        {
            PortSwitchHandle(btnPortSwitch, false);
            PortSwitchHandle(btnMPortSwitch, false);

            RefreshPortList(cmbPortList);
            RefreshPortList(cmbMPortList);

            try
            {
                serialPort1.Close();
            }
            catch
            {
                MessageBox.Show("串口异常");
            }
        }

        private void btnMx1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This and the next two link handlers each open a fixed web page in the default browser.
        /// </summary>
        private void linlabTaoBaoLink_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://vendor-shop.example/shop/view_shop.htm");
        }

        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor-site.example/download.html");
        }

        private void uiLinkLabel2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor-site.example");
        }

        /// <summary>
        /// Runs on the serial port's event thread, so all control access goes through Invoke. Bytes
        /// are read only while the first tab is selected. Reading repeats in 10 ms steps until
        /// nothing more is waiting, which gathers a reply that arrives in several pieces in one
        /// pass. The collected bytes are logged and counted, then either unwrapped from RS485
        /// framing or passed straight to UART_RecHandle.
        /// </summary>
        public void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (e.EventType == SerialData.Eof)
            {
                return;  //若只读取到EOF则跳过本次操作
            }

            // SelectedIndex is read on the UI thread. Invoke blocks until that is done, so
            // CurTabPage is set before the check below.
            this.Invoke(new EventHandler(delegate
            {
                CurTabPage = tabMenu.SelectedIndex;
            }));

            // On any other tab, the waiting bytes are left unread here.
            if (CurTabPage != 0) return;


            int count = serialPort1.BytesToRead;//获取串口接收到的字符量

            List<byte> Buffer = new List<byte>();
            Buffer.Clear();
            // UART1_RecBuffer is a field that is cleared for each event; the UI delegate below
            // reads it after the loop ends.
            UART1_RecBuffer.Clear();

            try
            {
                do
                {
                    count = serialPort1.BytesToRead;
                    if (count <= 0)
                    {
                        break;
                    }

                    byte[] readBuffer1 = new byte[serialPort1.BytesToRead];

                    serialPort1.Read(readBuffer1, 0, readBuffer1.Length);//读取字符数据

                    foreach (byte t in readBuffer1)
                    {
                        UART1_RecBuffer.Add(t);
                    }

                    // The pause gives the rest of a frame time to arrive. The loop ends on the
                    // first pass that finds nothing waiting.
                    Thread.Sleep(10);

                } while (count > 0);



                // Everything in this delegate runs on the UI thread. An exception thrown inside it
                // is rethrown by Invoke and reported by the catch below.
                this.Invoke(new EventHandler(delegate
                {
                    current_time = DateTime.Now; //获取本地时间对象
                    txtUartLog.AppendText(current_time.ToString("HH:mm:ss") + ": [RX] ");
                    foreach (byte t in UART1_RecBuffer)
                    {
                        txtUartLog.AppendText(t.ToString("X2") + " ");
                    }
                    txtUartLog.AppendText("\r\n");

                    RX_count++;
                    lblRxCount.Text = RX_count.ToString();

                    if (CurTabPage != 0) return;

                    if (rdo485.Checked == true)
                    {
                        int DataBufferLen = UART1_RecBuffer.Count;
                        // RS485 replies shorter than five bytes are logged but not decoded.
                        if (DataBufferLen < 5) return;
                        byte DeviceAddr = GetDeviceAddr();

                        // An EF AA addr … EF 55 frame is used only when it carries the configured
                        // device address. The three-byte head and two-byte tail are dropped, so EF
                        // AA 05 AA 01 01 01 AD EF 55 leaves AA 01 01 01 AD for UART_RecHandle.
                        if ((UART1_RecBuffer[0] == 0xef) && (UART1_RecBuffer[1] == 0xaa) && (UART1_RecBuffer[DataBufferLen - 2] == 0xef) && (UART1_RecBuffer[DataBufferLen - 1] == 0x55))
                        {
                            if (UART1_RecBuffer[2] == DeviceAddr)
                            {
                                for (int i = 0; i < (UART1_RecBuffer.Count - 5); i++)
                                {
                                    Buffer.Add(UART1_RecBuffer[i + 3]);
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if((UART1_RecBuffer[0] == 0xa1) && (UART1_RecBuffer[DataBufferLen - 2] == 0xa5)&& (UART1_RecBuffer[DataBufferLen - 1] == 0x5a))
                        {
                            // A frame that starts with A1 and ends with A5 5A is a parameter reply
                            // when it is exactly ten bytes, with baud, address, volume and mode at
                            // indexes 1, 3, 5 and 7. Any other length is read as a version reply.
                            if (UART1_RecBuffer.Count == 10)
                            {
                                int Index = 1;
                                string baud = null, addr = null, mode = null, volume = null;
                                switch (UART1_RecBuffer[Index])
                                {
                                    case 0x00: baud = "1200"; break;
                                    case 0x01: baud = "2400"; break;
                                    case 0x02: baud = "4800"; break;
                                    case 0x03: baud = "9600"; break;
                                    case 0x04: baud = "19200"; break;
                                    case 0x05: baud = "38400"; break;
                                    case 0x06: baud = "57600"; break;
                                    case 0x07: baud = "115200"; break;
                                    // Unlisted baud codes fall back to "9600"; unlisted mode codes
                                    // below fall back the same way.
                                    default: baud = "9600"; break;
                                }

                                Index += 2;
                                addr = UART1_RecBuffer[Index].ToString();

                                Index += 2;
                                volume = UART1_RecBuffer[Index].ToString();

                                Index += 2;
                                switch (UART1_RecBuffer[Index])
                                {
                                    case 0x00: mode = "全盘循环"; break;
                                    case 0x01: mode = "单曲循环"; break;
                                    case 0x02: mode = "单曲停止"; break;
                                    case 0x03: mode = "全盘随机"; break;
                                    case 0x04: mode = "目录循环"; break;
                                    case 0x05: mode = "目录随机"; break;
                                    case 0x06: mode = "目录顺序播放"; break;
                                    case 0x07: mode = "顺序播放"; break;
                                    default: mode = "单曲停止"; break;
                                }
                                // Replaces the placeholder text written in Form1_Load.
                                txtDevParameter.Text = "波特率：" + baud + "\r\n";
                                txtDevParameter.AppendText("地址：" + addr + "\r\n");
                                txtDevParameter.AppendText("音量：" + volume + "\r\n");
                                txtDevParameter.AppendText("模式：" + mode);
                                return;
                            }

                            // The version text is byte 1 and byte 3 in decimal, so bytes 1 and 2
                            // give "V1.2".
                            txtRS168.Text = "V";
                            txtRS168.Text += UART1_RecBuffer[1] + ".";
                            txtRS168.Text += UART1_RecBuffer[3];
                            return;
                        }
                    }
                    else
                    {
                        // Without RS485, the received list itself is passed on, not a copy.
                        Buffer = UART1_RecBuffer;
                    }

                    // Buffer stays empty when an RS485 frame matched neither known shape, or when
                    // its body was empty, so nothing is decoded.
                    if (Buffer.Count > 0)
                    {
                        UART_RecHandle(Buffer);
                    }
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "接收数据异常提示");
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called through Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
