using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Modbus.Device;
using SerialHost;
using Xunit;

namespace UART.Tests
{
    /// <summary>
    /// Shows Form1 as Program does and plays the module on the other end of the virtual serial
    /// line (/tmp/uart-module, linked to /dev/ttyUSB0 by run.sh).
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        protected readonly Form1 form = new Form1();
        protected readonly SerialPort module = new SerialPort("/tmp/uart-module") { ReadTimeout = 3000 };
        protected readonly SerialPort port;

        protected FormTest()
        {
            form.Show();
            Application.DoEvents();
            port = (SerialPort)typeof(Form1).GetField("serialPort1", Hidden).GetValue(form);
            module.Open();
            module.DiscardInBuffer();
        }

        public void Dispose()
        {
            form.Dispose();
            module.Close();
        }

        protected T Get<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        protected void Type(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        protected void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        protected void Raise(Control control, string handler, EventArgs e)
        {
            control.GetType().GetMethod(handler, Hidden).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Chooses an entry and closes the drop-down, as a user does.
        /// </summary>
        protected void Choose(string name, int index)
        {
            ComboBox cmb = Get<ComboBox>(name);
            cmb.SelectedIndex = index;
            Raise(cmb, "OnDropDownClosed", EventArgs.Empty);
        }

        protected void SelectTab(int index)
        {
            Get<TabControl>("tabMenu").SelectedIndex = index;
            Application.DoEvents();
        }

        protected void Open(string switchButton = "btnPortSwitch", string list = "cmbPortList")
        {
            Get<ComboBox>(list).SelectedItem = "/dev/ttyUSB0";
            Click(switchButton);
            Assert.True(port.IsOpen);
        }

        /// <summary>
        /// Runs act and closes the message box it shows (the box's modal loop still runs a
        /// Windows Forms timer); returns the box's text, or null when none was shown.
        /// </summary>
        protected string Message(Action act)
        {
            string text = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        text = (string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                act();
            }
            return text;
        }

        protected static byte[] Bytes(string hex)
        {
            return hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        protected static string Hex(byte[] bytes)
        {
            return string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// A Modbus RTU frame: the bytes given and their CRC.
        /// </summary>
        protected static string Rtu(string hex)
        {
            byte[] bytes = Bytes(hex);
            ushort crc = ModbusSerialMaster.Crc16(bytes, bytes.Length);
            return hex + " " + Hex(new[] { (byte)crc, (byte)(crc >> 8) });
        }

        protected string Received(int count)
        {
            byte[] bytes = new byte[count];
            for (int n = 0; n < count; )
            {
                n += module.Read(bytes, n, count - n);
            }
            return Hex(bytes);
        }

        /// <summary>
        /// Runs act and asserts that the module received exactly these bytes.
        /// </summary>
        protected void AssertSends(string hex, Action act)
        {
            act();
            Assert.Equal(hex, Received(Bytes(hex).Length));
            Thread.Sleep(50);
            Assert.Equal(0, module.BytesToRead);
        }

        protected void AssertSendsNothing(Action act)
        {
            act();
            Thread.Sleep(100);
            Assert.Equal(0, module.BytesToRead);
        }

        /// <summary>
        /// Writes the module's reply and raises DataReceived as the launcher does.
        /// </summary>
        protected void Reply(string hex)
        {
            byte[] bytes = Bytes(hex);
            module.Write(bytes, 0, bytes.Length);
            for (int i = 0; i < 200 && port.BytesToRead < bytes.Length; i++)
            {
                Thread.Sleep(10);
            }
            Launcher.RaiseDataReceived(port);
        }

        /// <summary>
        /// Answers as the Modbus slave from another thread while act blocks for the reply; asserts
        /// the request and returns the message box that act showed, if any.
        /// </summary>
        protected string AsSlave(string request, string reply, Action act)
        {
            Task<string> slave = Task.Run(() =>
            {
                string got = Received(Bytes(request).Length);
                if (reply != null)
                {
                    module.Write(Bytes(reply), 0, Bytes(reply).Length);
                }
                return got;
            });
            string message = Message(act);
            Assert.Equal(request, slave.Result);
            return message;
        }
    }
}
