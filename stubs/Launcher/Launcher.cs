// Stand-in for the serial event thread that .NET gives SerialPort and Mono lacks: Mono never
// raises SerialPort.DataReceived. This launcher runs the program's own entry point unchanged and,
// on a thread of its own, raises Form1's serialPort1.DataReceived with SerialData.Chars while the
// port is open and new bytes wait in it, the way .NET does.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UART;

namespace SerialHost
{
    public static class Launcher
    {
        [STAThread]
        static void Main()
        {
            new Thread(WatchPort) { IsBackground = true }.Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Raises the port's DataReceived through Mono's internal SerialPort.OnDataReceived.
        /// </summary>
        public static void RaiseDataReceived(SerialPort port)
        {
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(port, new[] { args });
        }

        private static void WatchPort()
        {
            FieldInfo field = typeof(Form1).GetField("serialPort1", BindingFlags.NonPublic | BindingFlags.Instance);
            int seen = 0;
            while (true)
            {
                Thread.Sleep(10);
                int waiting = 0;
                try
                {
                    Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                    SerialPort port = form == null ? null : (SerialPort)field.GetValue(form);
                    waiting = port != null && port.IsOpen ? port.BytesToRead : 0;
                    if (waiting > 0 && waiting != seen)
                    {
                        RaiseDataReceived(port);
                    }
                }
                catch (InvalidOperationException)
                {
                    // The form list changed while it was read: look again.
                }
                catch (System.IO.IOException)
                {
                    // The port closed while it was read: look again.
                }
                seen = waiting;
            }
        }
    }
}
