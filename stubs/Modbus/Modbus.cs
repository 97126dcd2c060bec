// Stand-in for the NModbus4 library, which the package registry here does not serve. It holds only
// what Form1 calls and does real Modbus RTU over the port it is given: functions 03, 06 and 16,
// CRC-16 (poly A001, init FFFF, low byte first), replies read within ReadTimeout and checked,
// Retries further tries after WaitToRetryMilliseconds.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Modbus
{
    /// <summary>
    /// The slave answered with an exception reply (function | 0x80).
    /// </summary>
    public class SlaveException : Exception
    {
        public SlaveException(byte function, byte code)
            : base("Modbus从站异常应答：功能码 " + function.ToString("X2") + "，异常码 " + code.ToString("X2"))
        {
        }
    }
}

namespace Modbus.Device
{
    public class ModbusTransport
    {
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public int Retries { get; set; }
        public int WaitToRetryMilliseconds { get; set; }
    }

    public class ModbusSerialMaster
    {
        private readonly SerialPort port;

        private ModbusSerialMaster(SerialPort port)
        {
            this.port = port;
            Transport = new ModbusTransport();
        }

        public ModbusTransport Transport { get; private set; }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusSerialMaster(serialPort);
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] reply = Request(slaveAddress, 0x03, Words(startAddress, numberOfPoints), 3 + 2 * numberOfPoints);
            if (reply[2] != 2 * numberOfPoints)
            {
                throw new IOException("Modbus应答长度错误");
            }
            ushort[] values = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                values[i] = (ushort)(reply[3 + 2 * i] << 8 | reply[4 + 2 * i]);
            }
            return values;
        }

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            Request(slaveAddress, 0x06, Words(registerAddress, value), 6);
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            List<byte> request = new List<byte>(Words(startAddress, (ushort)data.Length));
            request.Add((byte)(data.Length * 2));
            request.AddRange(Words(data));
            Request(slaveAddress, 0x10, request.ToArray(), 6);
        }

        /// <summary>
        /// CRC-16 of the first count bytes: poly A001, init FFFF. The frame carries it low byte first.
        /// </summary>
        public static ushort Crc16(IList<byte> data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)(crc >> 1 ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        private static byte[] Words(params ushort[] words)
        {
            byte[] bytes = new byte[words.Length * 2];
            for (int i = 0; i < words.Length; i++)
            {
                bytes[2 * i] = (byte)(words[i] >> 8);
                bytes[2 * i + 1] = (byte)words[i];
            }
            return bytes;
        }

        /// <summary>
        /// Sends slave, function, data and CRC, and returns the checked reply without its CRC.
        /// replyLength counts the reply's bytes before the CRC.
        /// </summary>
        private byte[] Request(byte slave, byte function, byte[] data, int replyLength)
        {
            List<byte> frame = new List<byte> { slave, function };
            frame.AddRange(data);
            ushort crc = Crc16(frame, frame.Count);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));

            port.ReadTimeout = Transport.ReadTimeout;
            port.WriteTimeout = Transport.WriteTimeout;
            Exception failure = null;
            for (int attempt = 0; attempt <= Transport.Retries; attempt++)
            {
                if (attempt > 0)
                {
                    Thread.Sleep(Transport.WaitToRetryMilliseconds);
                }
                port.DiscardInBuffer();
                port.Write(frame.ToArray(), 0, frame.Count);
                try
                {
                    byte[] reply = ReadExactly(2);
                    if (reply[1] == (function | 0x80))
                    {
                        byte[] exception = Checked(reply, 1);
                        throw new SlaveException(function, exception[2]);
                    }
                    reply = Checked(reply, replyLength - 2);
                    if (reply[0] != slave || reply[1] != function)
                    {
                        throw new IOException("Modbus应答从站或功能码不符");
                    }
                    return reply;
                }
                catch (TimeoutException ex)
                {
                    failure = ex;
                }
                catch (IOException ex)
                {
                    failure = ex;
                }
            }
            throw failure;
        }

        /// <summary>
        /// Reads the rest of a reply and its CRC after the bytes in head, checks the CRC and returns
        /// the reply without it.
        /// </summary>
        private byte[] Checked(byte[] head, int rest)
        {
            List<byte> reply = new List<byte>(head);
            reply.AddRange(ReadExactly(rest + 2));
            ushort crc = Crc16(reply, reply.Count - 2);
            if (reply[reply.Count - 2] != (byte)crc || reply[reply.Count - 1] != (byte)(crc >> 8))
            {
                throw new IOException("Modbus应答CRC错误");
            }
            return reply.GetRange(0, reply.Count - 2).ToArray();
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                read += port.Read(buffer, read, count - read);
            }
            return buffer;
        }
    }
}
