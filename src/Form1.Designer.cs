using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Sunny.UI;

namespace UART
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tabMenu = new UITabControlMenu();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.FAQ = new TabPage();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.cmbPortList = new ComboBox();
            this.btnRefresh = new Button();
            this.label2 = new Label();
            this.cmbBaudList = new ComboBox();
            this.btnPortSwitch = new Button();
            this.rdoUart = new RadioButton();
            this.rdo485 = new RadioButton();
            this.label3 = new Label();
            this.txtDevAddr = new UITextBox();
            this.groupBox12 = new GroupBox();
            this.label34 = new Label();
            this.lblRxCount = new Label();
            this.label35 = new Label();
            this.lblTxCount = new Label();
            this.btnClearData = new Button();
            this.groupBox2 = new GroupBox();
            this.txtUartLog = new TextBox();
            this.groupBox5 = new GroupBox();
            this.btnx2 = new Button();
            this.btnx3 = new Button();
            this.btnx4 = new Button();
            this.btnx16 = new Button();
            this.groupBox6 = new GroupBox();
            this.btnx5 = new Button();
            this.btnx6 = new Button();
            this.btnx14 = new Button();
            this.btnx15 = new Button();
            this.txt7 = new TextBox();
            this.btny7 = new Button();
            this.cmbeq26 = new UIComboBox();
            this.cmb29 = new UIComboBox();
            this.groupBox4 = new GroupBox();
            this.btnp11_0 = new Button();
            this.btnp11_1 = new Button();
            this.btnp11_2 = new Button();
            this.cmb19 = new UIComboBox();
            this.btnx20 = new Button();
            this.btnx21 = new Button();
            this.groupBox8 = new GroupBox();
            this.cmbz8 = new UIComboBox();
            this.txtz8 = new TextBox();
            this.btnz8 = new Button();
            this.groupBox9 = new GroupBox();
            this.cmbz23 = new UIComboBox();
            this.txtz23 = new TextBox();
            this.btnz23 = new Button();
            this.txt22 = new TextBox();
            this.btnb22 = new Button();
            this.groupBox7 = new GroupBox();
            this.cmb24 = new UIComboBox();
            this.txt25 = new TextBox();
            this.btny25 = new Button();
            this.grpRSpara = new GroupBox();
            this.txtDevParameter = new UITextBox();
            this.btnRSa166 = new Button();
            this.btnRSa167 = new Button();
            this.btnRSa168 = new Button();
            this.txtRS168 = new TextBox();
            this.txtRS162 = new TextBox();
            this.btnRSb162 = new Button();
            this.cmRSBound = new UIComboBox();
            this.groupBox3 = new GroupBox();
            this.btnx1 = new Button();
            this.txt1 = new TextBox();
            this.btnx9 = new Button();
            this.txt9 = new TextBox();
            this.btnx10 = new Button();
            this.txt10 = new TextBox();
            this.btnx12 = new Button();
            this.txt12 = new TextBox();
            this.btnx13 = new Button();
            this.txt13 = new TextBox();
            this.btnx17 = new Button();
            this.txt17 = new TextBox();
            this.btnx18 = new Button();
            this.txt18 = new TextBox();
            this.btnx30 = new Button();
            this.txt30 = new TextBox();
            this.btnx36 = new Button();
            this.txt36 = new TextBox();
            this.btny31 = new Button();
            this.txt31 = new TextBox();
            this.btnx37 = new Button();
            this.btnx38 = new Button();
            this.textBox13 = new TextBox();
            this.txtf32_0 = new TextBox();
            this.txtf32_1 = new TextBox();
            this.txtf32_2 = new TextBox();
            this.txtf32_3 = new TextBox();
            this.btnf32 = new Button();
            this.btnx33 = new Button();
            this.txt34 = new TextBox();
            this.btny34 = new Button();
            this.txt35 = new TextBox();
            this.btny35 = new Button();
            this.grpMakeUp = new GroupBox();
            this.txtq1 = new TextBox();
            this.txtq2 = new TextBox();
            this.txtq3 = new TextBox();
            this.txtq4 = new TextBox();
            this.txtq5 = new TextBox();
            this.txtq6 = new TextBox();
            this.txtq7 = new TextBox();
            this.txtq8 = new TextBox();
            this.txtq9 = new TextBox();
            this.txtq10 = new TextBox();
            this.txtq11 = new TextBox();
            this.txtq12 = new TextBox();
            this.txtq13 = new TextBox();
            this.txtq14 = new TextBox();
            this.txtq15 = new TextBox();
            this.txtq16 = new TextBox();
            this.txtq17 = new TextBox();
            this.txtq18 = new TextBox();
            this.txtq19 = new TextBox();
            this.txtq20 = new TextBox();
            this.txtq21 = new TextBox();
            this.btna27 = new Button();
            this.btna28 = new Button();
            this.btna29 = new Button();
            this.groupBox10 = new GroupBox();
            this.label37 = new Label();
            this.cmbMPortList = new ComboBox();
            this.btnMRefresh = new Button();
            this.label38 = new Label();
            this.cmbMBaudList = new ComboBox();
            this.btnMPortSwitch = new Button();
            this.label39 = new Label();
            this.txtMslvAddr = new TextBox();
            this.groupBox14 = new GroupBox();
            this.btnMx1 = new Button();
            this.txtMx1 = new TextBox();
            this.btnMx2 = new Button();
            this.txtMx2 = new TextBox();
            this.btnMx3 = new Button();
            this.txtMx3 = new TextBox();
            this.btnMx4 = new Button();
            this.txtMx4 = new TextBox();
            this.btnMx5 = new Button();
            this.txtMx5 = new TextBox();
            this.btnMx6 = new Button();
            this.txtMx6 = new TextBox();
            this.grpMy06 = new GroupBox();
            this.btnMy1 = new Button();
            this.btnMy2 = new Button();
            this.btnMy3 = new Button();
            this.btnMy5 = new Button();
            this.btnMy6 = new Button();
            this.btnMy15 = new Button();
            this.btnMy16 = new Button();
            this.cmbMy4 = new UIComboBox();
            this.cmbMy9 = new UIComboBox();
            this.cmbMy10 = new UIComboBox();
            this.cmbMy17 = new UIComboBox();
            this.txtMz7 = new TextBox();
            this.btnMz7 = new Button();
            this.txtMz8 = new TextBox();
            this.btnMz8 = new Button();
            this.txtMz11 = new TextBox();
            this.btnMz11 = new Button();
            this.txtMz14 = new TextBox();
            this.btnMz14 = new Button();
            this.grpMa1 = new GroupBox();
            this.txtMa1 = new TextBox();
            this.txtMa2 = new TextBox();
            this.txtMa3 = new TextBox();
            this.txtMa4 = new TextBox();
            this.txtMa5 = new TextBox();
            this.txtMa6 = new TextBox();
            this.txtMa7 = new TextBox();
            this.txtMa8 = new TextBox();
            this.txtMa9 = new TextBox();
            this.txtMa10 = new TextBox();
            this.txtMa11 = new TextBox();
            this.txtMa12 = new TextBox();
            this.txtMa13 = new TextBox();
            this.txtMa14 = new TextBox();
            this.txtMa15 = new TextBox();
            this.txtMa16 = new TextBox();
            this.txtMa17 = new TextBox();
            this.txtMa18 = new TextBox();
            this.txtMa19 = new TextBox();
            this.txtMa20 = new TextBox();
            this.txtMa21 = new TextBox();
            this.btnMa1 = new Button();
            this.btnMa2 = new Button();
            this.btnMy13 = new Button();
            this.groupBox13 = new GroupBox();
            this.linlabTaoBaoLink = new UILinkLabel();
            this.uiLinkLabel1 = new UILinkLabel();
            this.serialPort1 = new SerialPort(this.components);
            this.tabMenu.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.FAQ.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.grpRSpara.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpMakeUp.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.grpMy06.SuspendLayout();
            this.grpMa1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.SuspendLayout();

            this.tabMenu.Controls.Add(this.tabPage1);
            this.tabMenu.Controls.Add(this.tabPage2);
            this.tabMenu.Controls.Add(this.FAQ);
            this.tabMenu.Dock = DockStyle.Fill;
            this.tabMenu.Location = new Point(0, 0);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedIndex = 0;
            this.tabMenu.Size = new Size(1004, 601);
            this.tabMenu.Selected += new TabControlEventHandler(this.tabMenu_Selected);

            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.grpRSpara);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.grpMakeUp);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(996, 575);
            this.tabPage1.Text = "串口/485";

            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox14);
            this.tabPage2.Controls.Add(this.grpMy06);
            this.tabPage2.Controls.Add(this.grpMa1);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(996, 575);
            this.tabPage2.Text = "Modbus";

            this.FAQ.Controls.Add(this.groupBox13);
            this.FAQ.Location = new Point(4, 22);
            this.FAQ.Name = "FAQ";
            this.FAQ.Size = new Size(996, 575);
            this.FAQ.Text = "FAQ";

            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbPortList);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbBaudList);
            this.groupBox1.Controls.Add(this.btnPortSwitch);
            this.groupBox1.Controls.Add(this.rdoUart);
            this.groupBox1.Controls.Add(this.rdo485);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDevAddr);
            this.groupBox1.Location = new Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(250, 130);
            this.groupBox1.Text = "串口设置";

            this.label1.Location = new Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 20);
            this.label1.Text = "端口";

            this.cmbPortList.Location = new Point(56, 19);
            this.cmbPortList.Name = "cmbPortList";
            this.cmbPortList.Size = new Size(106, 20);

            this.btnRefresh.Location = new Point(168, 18);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(74, 23);
            this.btnRefresh.Text = "刷新";

            this.label2.Location = new Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 20);
            this.label2.Text = "波特率";

            this.cmbBaudList.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudList.Location = new Point(56, 47);
            this.cmbBaudList.Name = "cmbBaudList";
            this.cmbBaudList.Size = new Size(106, 20);

            this.btnPortSwitch.Location = new Point(168, 46);
            this.btnPortSwitch.Name = "btnPortSwitch";
            this.btnPortSwitch.Size = new Size(74, 23);
            this.btnPortSwitch.Text = "打开串口";

            this.rdoUart.Checked = true;
            this.rdoUart.Location = new Point(10, 74);
            this.rdoUart.Name = "rdoUart";
            this.rdoUart.Size = new Size(70, 24);
            this.rdoUart.Text = "UART";

            this.rdo485.Location = new Point(90, 74);
            this.rdo485.Name = "rdo485";
            this.rdo485.Size = new Size(70, 24);
            this.rdo485.Text = "RS485";

            this.label3.Location = new Point(8, 104);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 20);
            this.label3.Text = "设备地址";

            this.txtDevAddr.Location = new Point(70, 101);
            this.txtDevAddr.Name = "txtDevAddr";
            this.txtDevAddr.Size = new Size(92, 21);

            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.lblRxCount);
            this.groupBox12.Controls.Add(this.label35);
            this.groupBox12.Controls.Add(this.lblTxCount);
            this.groupBox12.Controls.Add(this.btnClearData);
            this.groupBox12.Location = new Point(6, 140);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(250, 50);
            this.groupBox12.Text = "收发计数";

            this.label34.Location = new Point(8, 22);
            this.label34.Name = "label34";
            this.label34.Size = new Size(26, 20);
            this.label34.Text = "RX";

            this.lblRxCount.Location = new Point(36, 22);
            this.lblRxCount.Name = "lblRxCount";
            this.lblRxCount.Size = new Size(50, 20);
            this.lblRxCount.Text = "0";

            this.label35.Location = new Point(88, 22);
            this.label35.Name = "label35";
            this.label35.Size = new Size(26, 20);
            this.label35.Text = "TX";

            this.lblTxCount.Location = new Point(116, 22);
            this.lblTxCount.Name = "lblTxCount";
            this.lblTxCount.Size = new Size(50, 20);
            this.lblTxCount.Text = "0";

            this.btnClearData.Location = new Point(168, 17);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new Size(74, 23);
            this.btnClearData.Text = "清空";
            this.btnClearData.Click += new System.EventHandler(this.btnClearData_Click);

            this.groupBox2.Controls.Add(this.txtUartLog);
            this.groupBox2.Location = new Point(6, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(250, 370);
            this.groupBox2.Text = "数据";

            this.txtUartLog.Location = new Point(6, 20);
            this.txtUartLog.Multiline = true;
            this.txtUartLog.Name = "txtUartLog";
            this.txtUartLog.Size = new Size(238, 342);

            this.groupBox5.Controls.Add(this.btnx2);
            this.groupBox5.Controls.Add(this.btnx3);
            this.groupBox5.Controls.Add(this.btnx4);
            this.groupBox5.Controls.Add(this.btnx16);
            this.groupBox5.Location = new Point(262, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(360, 50);
            this.groupBox5.Text = "播放控制";

            this.btnx2.Location = new Point(6, 18);
            this.btnx2.Name = "btnx2";
            this.btnx2.Size = new Size(82, 23);
            this.btnx2.Text = "播放";

            this.btnx3.Location = new Point(94, 18);
            this.btnx3.Name = "btnx3";
            this.btnx3.Size = new Size(82, 23);
            this.btnx3.Text = "暂停";

            this.btnx4.Location = new Point(182, 18);
            this.btnx4.Name = "btnx4";
            this.btnx4.Size = new Size(82, 23);
            this.btnx4.Text = "停止";

            this.btnx16.Location = new Point(270, 18);
            this.btnx16.Name = "btnx16";
            this.btnx16.Size = new Size(82, 23);
            this.btnx16.Text = "结束播放";

            this.groupBox6.Controls.Add(this.btnx5);
            this.groupBox6.Controls.Add(this.btnx6);
            this.groupBox6.Controls.Add(this.btnx14);
            this.groupBox6.Controls.Add(this.btnx15);
            this.groupBox6.Controls.Add(this.txt7);
            this.groupBox6.Controls.Add(this.btny7);
            this.groupBox6.Controls.Add(this.cmbeq26);
            this.groupBox6.Controls.Add(this.cmb29);
            this.groupBox6.Location = new Point(262, 60);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(360, 80);
            this.groupBox6.Text = "曲目/EQ/通道";

            this.btnx5.Location = new Point(6, 18);
            this.btnx5.Name = "btnx5";
            this.btnx5.Size = new Size(82, 23);
            this.btnx5.Text = "上一曲";

            this.btnx6.Location = new Point(94, 18);
            this.btnx6.Name = "btnx6";
            this.btnx6.Size = new Size(82, 23);
            this.btnx6.Text = "下一曲";

            this.btnx14.Location = new Point(182, 18);
            this.btnx14.Name = "btnx14";
            this.btnx14.Size = new Size(82, 23);
            this.btnx14.Text = "上一目录";

            this.btnx15.Location = new Point(270, 18);
            this.btnx15.Name = "btnx15";
            this.btnx15.Size = new Size(82, 23);
            this.btnx15.Text = "下一目录";

            this.txt7.Location = new Point(6, 50);
            this.txt7.Name = "txt7";
            this.txt7.Size = new Size(60, 21);

            this.btny7.Location = new Point(70, 48);
            this.btny7.Name = "btny7";
            this.btny7.Size = new Size(82, 23);
            this.btny7.Text = "指定曲目";

            this.cmbeq26.Items.AddRange(new object[] {
            "NORMAL",
            "POP",
            "ROCK",
            "JAZZ",
            "CLASSIC"});
            this.cmbeq26.Location = new Point(162, 49);
            this.cmbeq26.Name = "cmbeq26";
            this.cmbeq26.Size = new Size(90, 20);
            this.cmbeq26.Text = "EQ";
            this.cmbeq26.DropDownClosed += new System.EventHandler(this.cmbDropDownClosedEventHandle);

            this.cmb29.Items.AddRange(new object[] {
            "MP3",
            "AUX",
            "MP3+AUX"});
            this.cmb29.Location = new Point(258, 49);
            this.cmb29.Name = "cmb29";
            this.cmb29.Size = new Size(90, 20);
            this.cmb29.Text = "通道";

            this.groupBox4.Controls.Add(this.btnp11_0);
            this.groupBox4.Controls.Add(this.btnp11_1);
            this.groupBox4.Controls.Add(this.btnp11_2);
            this.groupBox4.Controls.Add(this.cmb19);
            this.groupBox4.Controls.Add(this.btnx20);
            this.groupBox4.Controls.Add(this.btnx21);
            this.groupBox4.Location = new Point(262, 144);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(360, 50);
            this.groupBox4.Text = "盘符/音量";

            this.btnp11_0.Location = new Point(6, 18);
            this.btnp11_0.Name = "btnp11_0";
            this.btnp11_0.Size = new Size(55, 23);
            this.btnp11_0.Text = "USB";

            this.btnp11_1.Location = new Point(64, 18);
            this.btnp11_1.Name = "btnp11_1";
            this.btnp11_1.Size = new Size(55, 23);
            this.btnp11_1.Text = "TF";

            this.btnp11_2.Location = new Point(122, 18);
            this.btnp11_2.Name = "btnp11_2";
            this.btnp11_2.Size = new Size(55, 23);
            this.btnp11_2.Text = "FLASH";

            this.cmb19.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.cmb19.Location = new Point(183, 19);
            this.cmb19.Name = "cmb19";
            this.cmb19.Size = new Size(52, 20);
            this.cmb19.Text = "音量";

            this.btnx20.Location = new Point(239, 18);
            this.btnx20.Name = "btnx20";
            this.btnx20.Size = new Size(55, 23);
            this.btnx20.Text = "音量+";

            this.btnx21.Location = new Point(298, 18);
            this.btnx21.Name = "btnx21";
            this.btnx21.Size = new Size(55, 23);
            this.btnx21.Text = "音量-";

            this.groupBox8.Controls.Add(this.cmbz8);
            this.groupBox8.Controls.Add(this.txtz8);
            this.groupBox8.Controls.Add(this.btnz8);
            this.groupBox8.Location = new Point(262, 198);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(360, 50);
            this.groupBox8.Text = "路径播放";

            this.cmbz8.Items.AddRange(new object[] {
            "USB",
            "TF",
            "FLASH"});
            this.cmbz8.Location = new Point(6, 19);
            this.cmbz8.Name = "cmbz8";
            this.cmbz8.Size = new Size(70, 20);
            this.cmbz8.Text = "设备";

            this.txtz8.Location = new Point(82, 19);
            this.txtz8.Name = "txtz8";
            this.txtz8.Size = new Size(180, 21);

            this.btnz8.Location = new Point(268, 18);
            this.btnz8.Name = "btnz8";
            this.btnz8.Size = new Size(85, 23);
            this.btnz8.Text = "路径播放";

            this.groupBox9.Controls.Add(this.cmbz23);
            this.groupBox9.Controls.Add(this.txtz23);
            this.groupBox9.Controls.Add(this.btnz23);
            this.groupBox9.Controls.Add(this.txt22);
            this.groupBox9.Controls.Add(this.btnb22);
            this.groupBox9.Location = new Point(262, 252);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(360, 80);
            this.groupBox9.Text = "插播";

            this.cmbz23.Items.AddRange(new object[] {
            "USB",
            "TF",
            "FLASH"});
            this.cmbz23.Location = new Point(6, 19);
            this.cmbz23.Name = "cmbz23";
            this.cmbz23.Size = new Size(70, 20);
            this.cmbz23.Text = "设备";

            this.txtz23.Location = new Point(82, 19);
            this.txtz23.Name = "txtz23";
            this.txtz23.Size = new Size(180, 21);

            this.btnz23.Location = new Point(268, 18);
            this.btnz23.Name = "btnz23";
            this.btnz23.Size = new Size(85, 23);
            this.btnz23.Text = "插播路径";

            this.txt22.Location = new Point(82, 49);
            this.txt22.Name = "txt22";
            this.txt22.Size = new Size(180, 21);

            this.btnb22.Location = new Point(268, 48);
            this.btnb22.Name = "btnb22";
            this.btnb22.Size = new Size(85, 23);
            this.btnb22.Text = "插播曲目";

            this.groupBox7.Controls.Add(this.cmb24);
            this.groupBox7.Controls.Add(this.txt25);
            this.groupBox7.Controls.Add(this.btny25);
            this.groupBox7.Location = new Point(262, 336);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(360, 50);
            this.groupBox7.Text = "循环";

            this.cmb24.Items.AddRange(new object[] {
            "全盘循环",
            "单曲循环",
            "单曲停止",
            "全盘随机",
            "目录循环",
            "目录随机",
            "目录顺序",
            "顺序播放"});
            this.cmb24.Location = new Point(6, 19);
            this.cmb24.Name = "cmb24";
            this.cmb24.Size = new Size(120, 20);
            this.cmb24.Text = "循环模式";

            this.txt25.Location = new Point(132, 19);
            this.txt25.Name = "txt25";
            this.txt25.Size = new Size(130, 21);

            this.btny25.Location = new Point(268, 18);
            this.btny25.Name = "btny25";
            this.btny25.Size = new Size(85, 23);
            this.btny25.Text = "循环次数";

            this.grpRSpara.Controls.Add(this.txtDevParameter);
            this.grpRSpara.Controls.Add(this.btnRSa166);
            this.grpRSpara.Controls.Add(this.btnRSa167);
            this.grpRSpara.Controls.Add(this.btnRSa168);
            this.grpRSpara.Controls.Add(this.txtRS168);
            this.grpRSpara.Controls.Add(this.txtRS162);
            this.grpRSpara.Controls.Add(this.btnRSb162);
            this.grpRSpara.Controls.Add(this.cmRSBound);
            this.grpRSpara.Location = new Point(262, 390);
            this.grpRSpara.Name = "grpRSpara";
            this.grpRSpara.Size = new Size(360, 125);
            this.grpRSpara.Text = "RS485参数";

            this.txtDevParameter.Location = new Point(6, 20);
            this.txtDevParameter.Multiline = true;
            this.txtDevParameter.Name = "txtDevParameter";
            this.txtDevParameter.Size = new Size(150, 96);

            this.btnRSa166.Enabled = false;
            this.btnRSa166.Location = new Point(162, 18);
            this.btnRSa166.Name = "btnRSa166";
            this.btnRSa166.Size = new Size(90, 23);
            this.btnRSa166.Text = "查询参数";

            this.btnRSa167.Enabled = false;
            this.btnRSa167.Location = new Point(258, 18);
            this.btnRSa167.Name = "btnRSa167";
            this.btnRSa167.Size = new Size(90, 23);
            this.btnRSa167.Text = "查询A7";

            this.btnRSa168.Enabled = false;
            this.btnRSa168.Location = new Point(162, 46);
            this.btnRSa168.Name = "btnRSa168";
            this.btnRSa168.Size = new Size(90, 23);
            this.btnRSa168.Text = "查询版本";

            this.txtRS168.Location = new Point(258, 47);
            this.txtRS168.Name = "txtRS168";
            this.txtRS168.Size = new Size(90, 21);

            this.txtRS162.Location = new Point(162, 76);
            this.txtRS162.Name = "txtRS162";
            this.txtRS162.Size = new Size(90, 21);

            this.btnRSb162.Enabled = false;
            this.btnRSb162.Location = new Point(258, 74);
            this.btnRSb162.Name = "btnRSb162";
            this.btnRSb162.Size = new Size(90, 23);
            this.btnRSb162.Text = "设置地址";

            this.cmRSBound.Enabled = false;
            this.cmRSBound.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmRSBound.Location = new Point(162, 100);
            this.cmRSBound.Name = "cmRSBound";
            this.cmRSBound.Size = new Size(90, 20);
            this.cmRSBound.Text = "485波特率";

            this.groupBox3.Controls.Add(this.btnx1);
            this.groupBox3.Controls.Add(this.txt1);
            this.groupBox3.Controls.Add(this.btnx9);
            this.groupBox3.Controls.Add(this.txt9);
            this.groupBox3.Controls.Add(this.btnx10);
            this.groupBox3.Controls.Add(this.txt10);
            this.groupBox3.Controls.Add(this.btnx12);
            this.groupBox3.Controls.Add(this.txt12);
            this.groupBox3.Controls.Add(this.btnx13);
            this.groupBox3.Controls.Add(this.txt13);
            this.groupBox3.Controls.Add(this.btnx17);
            this.groupBox3.Controls.Add(this.txt17);
            this.groupBox3.Controls.Add(this.btnx18);
            this.groupBox3.Controls.Add(this.txt18);
            this.groupBox3.Controls.Add(this.btnx30);
            this.groupBox3.Controls.Add(this.txt30);
            this.groupBox3.Controls.Add(this.btnx36);
            this.groupBox3.Controls.Add(this.txt36);
            this.groupBox3.Controls.Add(this.btny31);
            this.groupBox3.Controls.Add(this.txt31);
            this.groupBox3.Controls.Add(this.btnx37);
            this.groupBox3.Controls.Add(this.btnx38);
            this.groupBox3.Controls.Add(this.textBox13);
            this.groupBox3.Controls.Add(this.txtf32_0);
            this.groupBox3.Controls.Add(this.txtf32_1);
            this.groupBox3.Controls.Add(this.txtf32_2);
            this.groupBox3.Controls.Add(this.txtf32_3);
            this.groupBox3.Controls.Add(this.btnf32);
            this.groupBox3.Controls.Add(this.btnx33);
            this.groupBox3.Controls.Add(this.txt34);
            this.groupBox3.Controls.Add(this.btny34);
            this.groupBox3.Controls.Add(this.txt35);
            this.groupBox3.Controls.Add(this.btny35);
            this.groupBox3.Location = new Point(628, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(360, 264);
            this.groupBox3.Text = "查询/复读";

            this.btnx1.Location = new Point(6, 18);
            this.btnx1.Name = "btnx1";
            this.btnx1.Size = new Size(104, 23);
            this.btnx1.Text = "查询播放状态";

            this.txt1.Location = new Point(114, 19);
            this.txt1.Name = "txt1";
            this.txt1.Size = new Size(60, 21);

            this.btnx9.Location = new Point(6, 48);
            this.btnx9.Name = "btnx9";
            this.btnx9.Size = new Size(104, 23);
            this.btnx9.Text = "查询在线盘符";

            this.txt9.Location = new Point(114, 49);
            this.txt9.Name = "txt9";
            this.txt9.Size = new Size(60, 21);

            this.btnx10.Location = new Point(6, 78);
            this.btnx10.Name = "btnx10";
            this.btnx10.Size = new Size(104, 23);
            this.btnx10.Text = "查询当前盘符";

            this.txt10.Location = new Point(114, 79);
            this.txt10.Name = "txt10";
            this.txt10.Size = new Size(60, 21);

            this.btnx12.Location = new Point(6, 108);
            this.btnx12.Name = "btnx12";
            this.btnx12.Size = new Size(104, 23);
            this.btnx12.Text = "查询总曲目";

            this.txt12.Location = new Point(114, 109);
            this.txt12.Name = "txt12";
            this.txt12.Size = new Size(60, 21);

            this.btnx13.Location = new Point(6, 138);
            this.btnx13.Name = "btnx13";
            this.btnx13.Size = new Size(104, 23);
            this.btnx13.Text = "查询当前曲目";

            this.txt13.Location = new Point(114, 139);
            this.txt13.Name = "txt13";
            this.txt13.Size = new Size(60, 21);

            this.btnx17.Location = new Point(182, 18);
            this.btnx17.Name = "btnx17";
            this.btnx17.Size = new Size(104, 23);
            this.btnx17.Text = "查询目录首曲目";

            this.txt17.Location = new Point(290, 19);
            this.txt17.Name = "txt17";
            this.txt17.Size = new Size(60, 21);

            this.btnx18.Location = new Point(182, 48);
            this.btnx18.Name = "btnx18";
            this.btnx18.Size = new Size(104, 23);
            this.btnx18.Text = "查询目录总曲目";

            this.txt18.Location = new Point(290, 49);
            this.txt18.Name = "txt18";
            this.txt18.Size = new Size(60, 21);

            this.btnx30.Location = new Point(182, 78);
            this.btnx30.Name = "btnx30";
            this.btnx30.Size = new Size(104, 23);
            this.btnx30.Text = "查询短文件名";

            this.txt30.Location = new Point(290, 79);
            this.txt30.Name = "txt30";
            this.txt30.Size = new Size(60, 21);

            this.btnx36.Location = new Point(182, 108);
            this.btnx36.Name = "btnx36";
            this.btnx36.Size = new Size(104, 23);
            this.btnx36.Text = "查询总时间";

            this.txt36.Location = new Point(290, 109);
            this.txt36.Name = "txt36";
            this.txt36.Size = new Size(60, 21);

            this.btny31.Location = new Point(182, 138);
            this.btny31.Name = "btny31";
            this.btny31.Size = new Size(104, 23);
            this.btny31.Text = "选曲不播放";

            this.txt31.Location = new Point(290, 139);
            this.txt31.Name = "txt31";
            this.txt31.Size = new Size(60, 21);

            this.btnx37.Location = new Point(6, 170);
            this.btnx37.Name = "btnx37";
            this.btnx37.Size = new Size(104, 23);
            this.btnx37.Text = "开启播放时间";

            this.btnx38.Location = new Point(114, 170);
            this.btnx38.Name = "btnx38";
            this.btnx38.Size = new Size(104, 23);
            this.btnx38.Text = "关闭播放时间";

            this.textBox13.Location = new Point(224, 171);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Size(124, 21);

            this.txtf32_0.Location = new Point(6, 201);
            this.txtf32_0.Name = "txtf32_0";
            this.txtf32_0.Size = new Size(40, 21);

            this.txtf32_1.Location = new Point(52, 201);
            this.txtf32_1.Name = "txtf32_1";
            this.txtf32_1.Size = new Size(40, 21);

            this.txtf32_2.Location = new Point(98, 201);
            this.txtf32_2.Name = "txtf32_2";
            this.txtf32_2.Size = new Size(40, 21);

            this.txtf32_3.Location = new Point(144, 201);
            this.txtf32_3.Name = "txtf32_3";
            this.txtf32_3.Size = new Size(40, 21);

            this.btnf32.Location = new Point(190, 200);
            this.btnf32.Name = "btnf32";
            this.btnf32.Size = new Size(78, 23);
            this.btnf32.Text = "A-B复读";

            this.btnx33.Location = new Point(272, 200);
            this.btnx33.Name = "btnx33";
            this.btnx33.Size = new Size(78, 23);
            this.btnx33.Text = "结束复读";

            this.txt34.Location = new Point(6, 231);
            this.txt34.Name = "txt34";
            this.txt34.Size = new Size(80, 21);

            this.btny34.Location = new Point(90, 230);
            this.btny34.Name = "btny34";
            this.btny34.Size = new Size(78, 23);
            this.btny34.Text = "快退";

            this.txt35.Location = new Point(182, 231);
            this.txt35.Name = "txt35";
            this.txt35.Size = new Size(80, 21);

            this.btny35.Location = new Point(266, 230);
            this.btny35.Name = "btny35";
            this.btny35.Size = new Size(78, 23);
            this.btny35.Text = "快进";

            this.grpMakeUp.Controls.Add(this.txtq1);
            this.grpMakeUp.Controls.Add(this.txtq2);
            this.grpMakeUp.Controls.Add(this.txtq3);
            this.grpMakeUp.Controls.Add(this.txtq4);
            this.grpMakeUp.Controls.Add(this.txtq5);
            this.grpMakeUp.Controls.Add(this.txtq6);
            this.grpMakeUp.Controls.Add(this.txtq7);
            this.grpMakeUp.Controls.Add(this.txtq8);
            this.grpMakeUp.Controls.Add(this.txtq9);
            this.grpMakeUp.Controls.Add(this.txtq10);
            this.grpMakeUp.Controls.Add(this.txtq11);
            this.grpMakeUp.Controls.Add(this.txtq12);
            this.grpMakeUp.Controls.Add(this.txtq13);
            this.grpMakeUp.Controls.Add(this.txtq14);
            this.grpMakeUp.Controls.Add(this.txtq15);
            this.grpMakeUp.Controls.Add(this.txtq16);
            this.grpMakeUp.Controls.Add(this.txtq17);
            this.grpMakeUp.Controls.Add(this.txtq18);
            this.grpMakeUp.Controls.Add(this.txtq19);
            this.grpMakeUp.Controls.Add(this.txtq20);
            this.grpMakeUp.Controls.Add(this.txtq21);
            this.grpMakeUp.Controls.Add(this.btna27);
            this.grpMakeUp.Controls.Add(this.btna28);
            this.grpMakeUp.Controls.Add(this.btna29);
            this.grpMakeUp.Location = new Point(628, 274);
            this.grpMakeUp.Name = "grpMakeUp";
            this.grpMakeUp.Size = new Size(360, 134);
            this.grpMakeUp.Text = "组合播放";

            this.txtq1.Location = new Point(6, 20);
            this.txtq1.Name = "txtq1";
            this.txtq1.Size = new Size(44, 21);

            this.txtq2.Location = new Point(56, 20);
            this.txtq2.Name = "txtq2";
            this.txtq2.Size = new Size(44, 21);

            this.txtq3.Location = new Point(106, 20);
            this.txtq3.Name = "txtq3";
            this.txtq3.Size = new Size(44, 21);

            this.txtq4.Location = new Point(156, 20);
            this.txtq4.Name = "txtq4";
            this.txtq4.Size = new Size(44, 21);

            this.txtq5.Location = new Point(206, 20);
            this.txtq5.Name = "txtq5";
            this.txtq5.Size = new Size(44, 21);

            this.txtq6.Location = new Point(256, 20);
            this.txtq6.Name = "txtq6";
            this.txtq6.Size = new Size(44, 21);

            this.txtq7.Location = new Point(306, 20);
            this.txtq7.Name = "txtq7";
            this.txtq7.Size = new Size(44, 21);

            this.txtq8.Location = new Point(6, 46);
            this.txtq8.Name = "txtq8";
            this.txtq8.Size = new Size(44, 21);

            this.txtq9.Location = new Point(56, 46);
            this.txtq9.Name = "txtq9";
            this.txtq9.Size = new Size(44, 21);

            this.txtq10.Location = new Point(106, 46);
            this.txtq10.Name = "txtq10";
            this.txtq10.Size = new Size(44, 21);

            this.txtq11.Location = new Point(156, 46);
            this.txtq11.Name = "txtq11";
            this.txtq11.Size = new Size(44, 21);

            this.txtq12.Location = new Point(206, 46);
            this.txtq12.Name = "txtq12";
            this.txtq12.Size = new Size(44, 21);

            this.txtq13.Location = new Point(256, 46);
            this.txtq13.Name = "txtq13";
            this.txtq13.Size = new Size(44, 21);

            this.txtq14.Location = new Point(306, 46);
            this.txtq14.Name = "txtq14";
            this.txtq14.Size = new Size(44, 21);

            this.txtq15.Location = new Point(6, 72);
            this.txtq15.Name = "txtq15";
            this.txtq15.Size = new Size(44, 21);

            this.txtq16.Location = new Point(56, 72);
            this.txtq16.Name = "txtq16";
            this.txtq16.Size = new Size(44, 21);

            this.txtq17.Location = new Point(106, 72);
            this.txtq17.Name = "txtq17";
            this.txtq17.Size = new Size(44, 21);

            this.txtq18.Location = new Point(156, 72);
            this.txtq18.Name = "txtq18";
            this.txtq18.Size = new Size(44, 21);

            this.txtq19.Location = new Point(206, 72);
            this.txtq19.Name = "txtq19";
            this.txtq19.Size = new Size(44, 21);

            this.txtq20.Location = new Point(256, 72);
            this.txtq20.Name = "txtq20";
            this.txtq20.Size = new Size(44, 21);

            this.txtq21.Location = new Point(306, 72);
            this.txtq21.Name = "txtq21";
            this.txtq21.Size = new Size(44, 21);

            this.btna27.Location = new Point(6, 100);
            this.btna27.Name = "btna27";
            this.btna27.Size = new Size(100, 23);
            this.btna27.Text = "组合播放";

            this.btna28.Location = new Point(112, 100);
            this.btna28.Name = "btna28";
            this.btna28.Size = new Size(100, 23);
            this.btna28.Text = "结束组合";

            this.btna29.Location = new Point(218, 100);
            this.btna29.Name = "btna29";
            this.btna29.Size = new Size(100, 23);
            this.btna29.Text = "清空";

            this.groupBox10.Controls.Add(this.label37);
            this.groupBox10.Controls.Add(this.cmbMPortList);
            this.groupBox10.Controls.Add(this.btnMRefresh);
            this.groupBox10.Controls.Add(this.label38);
            this.groupBox10.Controls.Add(this.cmbMBaudList);
            this.groupBox10.Controls.Add(this.btnMPortSwitch);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Controls.Add(this.txtMslvAddr);
            this.groupBox10.Location = new Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(250, 110);
            this.groupBox10.Text = "串口设置";

            this.label37.Location = new Point(8, 22);
            this.label37.Name = "label37";
            this.label37.Size = new Size(40, 20);
            this.label37.Text = "端口";

            this.cmbMPortList.Location = new Point(56, 19);
            this.cmbMPortList.Name = "cmbMPortList";
            this.cmbMPortList.Size = new Size(106, 20);

            this.btnMRefresh.Location = new Point(168, 18);
            this.btnMRefresh.Name = "btnMRefresh";
            this.btnMRefresh.Size = new Size(74, 23);
            this.btnMRefresh.Text = "刷新";

            this.label38.Location = new Point(8, 50);
            this.label38.Name = "label38";
            this.label38.Size = new Size(48, 20);
            this.label38.Text = "波特率";

            this.cmbMBaudList.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbMBaudList.Location = new Point(56, 47);
            this.cmbMBaudList.Name = "cmbMBaudList";
            this.cmbMBaudList.Size = new Size(106, 20);

            this.btnMPortSwitch.Location = new Point(168, 46);
            this.btnMPortSwitch.Name = "btnMPortSwitch";
            this.btnMPortSwitch.Size = new Size(74, 23);
            this.btnMPortSwitch.Text = "打开串口";

            this.label39.Location = new Point(8, 80);
            this.label39.Name = "label39";
            this.label39.Size = new Size(60, 20);
            this.label39.Text = "从站地址";

            this.txtMslvAddr.Location = new Point(70, 77);
            this.txtMslvAddr.Name = "txtMslvAddr";
            this.txtMslvAddr.Size = new Size(92, 21);

            this.groupBox14.Controls.Add(this.btnMx1);
            this.groupBox14.Controls.Add(this.txtMx1);
            this.groupBox14.Controls.Add(this.btnMx2);
            this.groupBox14.Controls.Add(this.txtMx2);
            this.groupBox14.Controls.Add(this.btnMx3);
            this.groupBox14.Controls.Add(this.txtMx3);
            this.groupBox14.Controls.Add(this.btnMx4);
            this.groupBox14.Controls.Add(this.txtMx4);
            this.groupBox14.Controls.Add(this.btnMx5);
            this.groupBox14.Controls.Add(this.txtMx5);
            this.groupBox14.Controls.Add(this.btnMx6);
            this.groupBox14.Controls.Add(this.txtMx6);
            this.groupBox14.Location = new Point(6, 120);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new Size(250, 200);
            this.groupBox14.Text = "读寄存器";

            this.btnMx1.Location = new Point(6, 18);
            this.btnMx1.Name = "btnMx1";
            this.btnMx1.Size = new Size(100, 23);
            this.btnMx1.Text = "读寄存器1";

            this.txtMx1.Location = new Point(112, 19);
            this.txtMx1.Name = "txtMx1";
            this.txtMx1.Size = new Size(130, 21);

            this.btnMx2.Location = new Point(6, 48);
            this.btnMx2.Name = "btnMx2";
            this.btnMx2.Size = new Size(100, 23);
            this.btnMx2.Text = "读寄存器2";

            this.txtMx2.Location = new Point(112, 49);
            this.txtMx2.Name = "txtMx2";
            this.txtMx2.Size = new Size(130, 21);

            this.btnMx3.Location = new Point(6, 78);
            this.btnMx3.Name = "btnMx3";
            this.btnMx3.Size = new Size(100, 23);
            this.btnMx3.Text = "读寄存器3";

            this.txtMx3.Location = new Point(112, 79);
            this.txtMx3.Name = "txtMx3";
            this.txtMx3.Size = new Size(130, 21);

            this.btnMx4.Location = new Point(6, 108);
            this.btnMx4.Name = "btnMx4";
            this.btnMx4.Size = new Size(100, 23);
            this.btnMx4.Text = "读寄存器4";

            this.txtMx4.Location = new Point(112, 109);
            this.txtMx4.Name = "txtMx4";
            this.txtMx4.Size = new Size(130, 21);

            this.btnMx5.Location = new Point(6, 138);
            this.btnMx5.Name = "btnMx5";
            this.btnMx5.Size = new Size(100, 23);
            this.btnMx5.Text = "读寄存器5";

            this.txtMx5.Location = new Point(112, 139);
            this.txtMx5.Name = "txtMx5";
            this.txtMx5.Size = new Size(130, 21);

            this.btnMx6.Location = new Point(6, 168);
            this.btnMx6.Name = "btnMx6";
            this.btnMx6.Size = new Size(100, 23);
            this.btnMx6.Text = "读寄存器6";

            this.txtMx6.Location = new Point(112, 169);
            this.txtMx6.Name = "txtMx6";
            this.txtMx6.Size = new Size(130, 21);

            this.grpMy06.Controls.Add(this.btnMy1);
            this.grpMy06.Controls.Add(this.btnMy2);
            this.grpMy06.Controls.Add(this.btnMy3);
            this.grpMy06.Controls.Add(this.btnMy5);
            this.grpMy06.Controls.Add(this.btnMy6);
            this.grpMy06.Controls.Add(this.btnMy15);
            this.grpMy06.Controls.Add(this.btnMy16);
            this.grpMy06.Controls.Add(this.cmbMy4);
            this.grpMy06.Controls.Add(this.cmbMy9);
            this.grpMy06.Controls.Add(this.cmbMy10);
            this.grpMy06.Controls.Add(this.cmbMy17);
            this.grpMy06.Controls.Add(this.txtMz7);
            this.grpMy06.Controls.Add(this.btnMz7);
            this.grpMy06.Controls.Add(this.txtMz8);
            this.grpMy06.Controls.Add(this.btnMz8);
            this.grpMy06.Controls.Add(this.txtMz11);
            this.grpMy06.Controls.Add(this.btnMz11);
            this.grpMy06.Controls.Add(this.txtMz14);
            this.grpMy06.Controls.Add(this.btnMz14);
            this.grpMy06.Location = new Point(262, 6);
            this.grpMy06.Name = "grpMy06";
            this.grpMy06.Size = new Size(360, 245);
            this.grpMy06.Text = "写寄存器";

            this.btnMy1.Location = new Point(6, 18);
            this.btnMy1.Name = "btnMy1";
            this.btnMy1.Size = new Size(110, 23);
            this.btnMy1.Text = "寄存器1写1";

            this.btnMy2.Location = new Point(6, 48);
            this.btnMy2.Name = "btnMy2";
            this.btnMy2.Size = new Size(110, 23);
            this.btnMy2.Text = "寄存器2写1";

            this.btnMy3.Location = new Point(6, 78);
            this.btnMy3.Name = "btnMy3";
            this.btnMy3.Size = new Size(110, 23);
            this.btnMy3.Text = "寄存器3写1";

            this.btnMy5.Location = new Point(6, 108);
            this.btnMy5.Name = "btnMy5";
            this.btnMy5.Size = new Size(110, 23);
            this.btnMy5.Text = "寄存器5写1";

            this.btnMy6.Location = new Point(6, 138);
            this.btnMy6.Name = "btnMy6";
            this.btnMy6.Size = new Size(110, 23);
            this.btnMy6.Text = "寄存器6写1";

            this.btnMy15.Location = new Point(6, 168);
            this.btnMy15.Name = "btnMy15";
            this.btnMy15.Size = new Size(110, 23);
            this.btnMy15.Text = "寄存器15写1";

            this.btnMy16.Location = new Point(6, 198);
            this.btnMy16.Name = "btnMy16";
            this.btnMy16.Size = new Size(110, 23);
            this.btnMy16.Text = "寄存器16写1";

            this.cmbMy4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.cmbMy4.Location = new Point(122, 19);
            this.cmbMy4.Name = "cmbMy4";
            this.cmbMy4.Size = new Size(110, 20);
            this.cmbMy4.Text = "寄存器4";

            this.cmbMy9.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbMy9.Location = new Point(238, 19);
            this.cmbMy9.Name = "cmbMy9";
            this.cmbMy9.Size = new Size(110, 20);
            this.cmbMy9.Text = "寄存器9";

            this.cmbMy10.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbMy10.Location = new Point(122, 49);
            this.cmbMy10.Name = "cmbMy10";
            this.cmbMy10.Size = new Size(110, 20);
            this.cmbMy10.Text = "寄存器10";

            this.cmbMy17.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbMy17.Location = new Point(238, 49);
            this.cmbMy17.Name = "cmbMy17";
            this.cmbMy17.Size = new Size(110, 20);
            this.cmbMy17.Text = "寄存器17";

            this.txtMz7.Location = new Point(122, 79);
            this.txtMz7.Name = "txtMz7";
            this.txtMz7.Size = new Size(110, 21);

            this.btnMz7.Location = new Point(238, 78);
            this.btnMz7.Name = "btnMz7";
            this.btnMz7.Size = new Size(110, 23);
            this.btnMz7.Text = "写寄存器7";

            this.txtMz8.Location = new Point(122, 109);
            this.txtMz8.Name = "txtMz8";
            this.txtMz8.Size = new Size(110, 21);

            this.btnMz8.Location = new Point(238, 108);
            this.btnMz8.Name = "btnMz8";
            this.btnMz8.Size = new Size(110, 23);
            this.btnMz8.Text = "写寄存器8";

            this.txtMz11.Location = new Point(122, 139);
            this.txtMz11.Name = "txtMz11";
            this.txtMz11.Size = new Size(110, 21);

            this.btnMz11.Location = new Point(238, 138);
            this.btnMz11.Name = "btnMz11";
            this.btnMz11.Size = new Size(110, 23);
            this.btnMz11.Text = "写寄存器11";

            this.txtMz14.Location = new Point(122, 169);
            this.txtMz14.Name = "txtMz14";
            this.txtMz14.Size = new Size(110, 21);

            this.btnMz14.Location = new Point(238, 168);
            this.btnMz14.Name = "btnMz14";
            this.btnMz14.Size = new Size(110, 23);
            this.btnMz14.Text = "写寄存器14";

            this.grpMa1.Controls.Add(this.txtMa1);
            this.grpMa1.Controls.Add(this.txtMa2);
            this.grpMa1.Controls.Add(this.txtMa3);
            this.grpMa1.Controls.Add(this.txtMa4);
            this.grpMa1.Controls.Add(this.txtMa5);
            this.grpMa1.Controls.Add(this.txtMa6);
            this.grpMa1.Controls.Add(this.txtMa7);
            this.grpMa1.Controls.Add(this.txtMa8);
            this.grpMa1.Controls.Add(this.txtMa9);
            this.grpMa1.Controls.Add(this.txtMa10);
            this.grpMa1.Controls.Add(this.txtMa11);
            this.grpMa1.Controls.Add(this.txtMa12);
            this.grpMa1.Controls.Add(this.txtMa13);
            this.grpMa1.Controls.Add(this.txtMa14);
            this.grpMa1.Controls.Add(this.txtMa15);
            this.grpMa1.Controls.Add(this.txtMa16);
            this.grpMa1.Controls.Add(this.txtMa17);
            this.grpMa1.Controls.Add(this.txtMa18);
            this.grpMa1.Controls.Add(this.txtMa19);
            this.grpMa1.Controls.Add(this.txtMa20);
            this.grpMa1.Controls.Add(this.txtMa21);
            this.grpMa1.Controls.Add(this.btnMa1);
            this.grpMa1.Controls.Add(this.btnMa2);
            this.grpMa1.Controls.Add(this.btnMy13);
            this.grpMa1.Location = new Point(262, 255);
            this.grpMa1.Name = "grpMa1";
            this.grpMa1.Size = new Size(360, 134);
            this.grpMa1.Text = "组合播放";

            this.txtMa1.Location = new Point(6, 20);
            this.txtMa1.Name = "txtMa1";
            this.txtMa1.Size = new Size(44, 21);

            this.txtMa2.Location = new Point(56, 20);
            this.txtMa2.Name = "txtMa2";
            this.txtMa2.Size = new Size(44, 21);

            this.txtMa3.Location = new Point(106, 20);
            this.txtMa3.Name = "txtMa3";
            this.txtMa3.Size = new Size(44, 21);

            this.txtMa4.Location = new Point(156, 20);
            this.txtMa4.Name = "txtMa4";
            this.txtMa4.Size = new Size(44, 21);

            this.txtMa5.Location = new Point(206, 20);
            this.txtMa5.Name = "txtMa5";
            this.txtMa5.Size = new Size(44, 21);

            this.txtMa6.Location = new Point(256, 20);
            this.txtMa6.Name = "txtMa6";
            this.txtMa6.Size = new Size(44, 21);

            this.txtMa7.Location = new Point(306, 20);
            this.txtMa7.Name = "txtMa7";
            this.txtMa7.Size = new Size(44, 21);

            this.txtMa8.Location = new Point(6, 46);
            this.txtMa8.Name = "txtMa8";
            this.txtMa8.Size = new Size(44, 21);

            this.txtMa9.Location = new Point(56, 46);
            this.txtMa9.Name = "txtMa9";
            this.txtMa9.Size = new Size(44, 21);

            this.txtMa10.Location = new Point(106, 46);
            this.txtMa10.Name = "txtMa10";
            this.txtMa10.Size = new Size(44, 21);

            this.txtMa11.Location = new Point(156, 46);
            this.txtMa11.Name = "txtMa11";
            this.txtMa11.Size = new Size(44, 21);

            this.txtMa12.Location = new Point(206, 46);
            this.txtMa12.Name = "txtMa12";
            this.txtMa12.Size = new Size(44, 21);

            this.txtMa13.Location = new Point(256, 46);
            this.txtMa13.Name = "txtMa13";
            this.txtMa13.Size = new Size(44, 21);

            this.txtMa14.Location = new Point(306, 46);
            this.txtMa14.Name = "txtMa14";
            this.txtMa14.Size = new Size(44, 21);

            this.txtMa15.Location = new Point(6, 72);
            this.txtMa15.Name = "txtMa15";
            this.txtMa15.Size = new Size(44, 21);

            this.txtMa16.Location = new Point(56, 72);
            this.txtMa16.Name = "txtMa16";
            this.txtMa16.Size = new Size(44, 21);

            this.txtMa17.Location = new Point(106, 72);
            this.txtMa17.Name = "txtMa17";
            this.txtMa17.Size = new Size(44, 21);

            this.txtMa18.Location = new Point(156, 72);
            this.txtMa18.Name = "txtMa18";
            this.txtMa18.Size = new Size(44, 21);

            this.txtMa19.Location = new Point(206, 72);
            this.txtMa19.Name = "txtMa19";
            this.txtMa19.Size = new Size(44, 21);

            this.txtMa20.Location = new Point(256, 72);
            this.txtMa20.Name = "txtMa20";
            this.txtMa20.Size = new Size(44, 21);

            this.txtMa21.Location = new Point(306, 72);
            this.txtMa21.Name = "txtMa21";
            this.txtMa21.Size = new Size(44, 21);

            this.btnMa1.Location = new Point(6, 100);
            this.btnMa1.Name = "btnMa1";
            this.btnMa1.Size = new Size(110, 23);
            this.btnMa1.Text = "写入组合";

            this.btnMa2.Location = new Point(122, 100);
            this.btnMa2.Name = "btnMa2";
            this.btnMa2.Size = new Size(110, 23);
            this.btnMa2.Text = "清空";

            this.btnMy13.Location = new Point(238, 100);
            this.btnMy13.Name = "btnMy13";
            this.btnMy13.Size = new Size(110, 23);
            this.btnMy13.Text = "寄存器13写1";

            this.groupBox13.Controls.Add(this.linlabTaoBaoLink);
            this.groupBox13.Controls.Add(this.uiLinkLabel1);
            this.groupBox13.Location = new Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new Size(250, 80);
            this.groupBox13.Text = "链接";

            this.linlabTaoBaoLink.Location = new Point(10, 25);
            this.linlabTaoBaoLink.Name = "linlabTaoBaoLink";
            this.linlabTaoBaoLink.Size = new Size(100, 20);
            this.linlabTaoBaoLink.Text = "店铺";
            this.linlabTaoBaoLink.Click += new System.EventHandler(this.linlabTaoBaoLink_Click);

            this.uiLinkLabel1.Location = new Point(10, 50);
            this.uiLinkLabel1.Name = "uiLinkLabel1";
            this.uiLinkLabel1.Size = new Size(100, 20);
            this.uiLinkLabel1.Text = "资料下载";
            this.uiLinkLabel1.Click += new System.EventHandler(this.uiLinkLabel1_Click);

            this.serialPort1.DataReceived += new SerialDataReceivedEventHandler(this.serialPort1_DataReceived);

            this.ClientSize = new Size(1004, 601);
            this.Controls.Add(this.tabMenu);
            this.Name = "Form1";
            this.Text = "MP3模块串口测试工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabMenu.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.FAQ.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.grpRSpara.ResumeLayout(false);
            this.grpRSpara.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpMakeUp.ResumeLayout(false);
            this.grpMakeUp.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.grpMy06.ResumeLayout(false);
            this.grpMy06.PerformLayout();
            this.grpMa1.ResumeLayout(false);
            this.grpMa1.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
