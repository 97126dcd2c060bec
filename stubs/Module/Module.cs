// Stand-in for the MP3 playback module, a device this machine does not have. socat runs it on the
// other end of the virtual serial line, the line on its standard input and output. It answers
// from its own small state: UART frames (AA cmd len data sum), the RS-485 envelope
// (EF AA address frame EF 55) and raw RS-485 commands (EF FF payload EF 55), and Modbus RTU
// functions 03, 06 and 16 as the slave whose address is its first argument (default 1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Modbus.Device;

namespace Mp3Module
{
    static class Program
    {
        static Stream input;
        static Stream output;
        static byte slave = 1;

        static byte status;             // 0 停止, 1 播放, 2 暂停
        static byte device;             // 0 USB, 1 TF, 2 FLASH
        static readonly int[] totals = { 120, 35, 8 };
        static int track = 1;
        static int playedSeconds;
        static byte volume = 20;
        static byte loopMode;
        static byte address = 1;
        static byte baudCode = 3;
        static bool playTime;
        static bool playTimeWrapped;
        static readonly ushort[] registers = new ushort[32];

        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                slave = byte.Parse(args[0]);
            }
            input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            registers[1] = (ushort)track;
            registers[2] = loopMode;
            registers[3] = status;
            registers[4] = volume;
            registers[5] = 0x03;
            registers[6] = device;
            new Thread(SendPlayTime) { IsBackground = true }.Start();

            while (true)
            {
                int first = Next();
                if (first == 0xAA)
                {
                    Send(Answer(ReadFrame(), false), false);
                }
                else if (first == 0xEF)
                {
                    int kind = Next();
                    if (kind == 0xAA)
                    {
                        byte to = Next();
                        byte[] frame = Next() == 0xAA ? ReadFrame() : null;
                        if (Next() == 0xEF && Next() == 0x55 && to == address)
                        {
                            Send(Answer(frame, true), true);
                        }
                    }
                    else if (kind == 0xFF)
                    {
                        Raw(ReadUntilEnd());
                    }
                }
                else if (first == slave)
                {
                    ModbusRequest();
                }
            }
        }

        static byte Next()
        {
            int b = input.ReadByte();
            if (b < 0)
            {
                Environment.Exit(0);
            }
            return (byte)b;
        }

        /// <summary>
        /// Reads command, length, data and sum after AA; null when the sum is wrong.
        /// </summary>
        static byte[] ReadFrame()
        {
            List<byte> frame = new List<byte> { 0xAA, Next() };
            byte length = Next();
            frame.Add(length);
            for (int i = 0; i <= length; i++)
            {
                frame.Add(Next());
            }
            return Sum(frame, frame.Count - 1) == frame[frame.Count - 1] ? frame.ToArray() : null;
        }

        static byte Sum(IList<byte> bytes, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += bytes[i];
            }
            return sum;
        }

        static byte[] Reply(byte command, params byte[] data)
        {
            List<byte> frame = new List<byte> { 0xAA, command, (byte)data.Length };
            frame.AddRange(data);
            frame.Add(Sum(frame, frame.Count));
            return frame.ToArray();
        }

        static byte[] Word(int value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// Acts on a UART frame and returns the reply, or null for a command without one.
        /// </summary>
        static byte[] Answer(byte[] frame, bool wrapped)
        {
            if (frame == null)
            {
                return null;
            }
            int length = totals[device] + 60 + track * 7 % 180;
            int folderFirst = (track - 1) / 10 * 10 + 1;
            switch (frame[1])
            {
                case 0x01: return Reply(0x01, status);
                case 0x02: status = 1; break;
                case 0x03: status = 2; break;
                case 0x04:
                case 0x10: status = 0; playedSeconds = 0; break;
                case 0x05: Select(track > 1 ? track - 1 : totals[device]); break;
                case 0x06: Select(track < totals[device] ? track + 1 : 1); break;
                case 0x07: Select(frame[3] << 8 | frame[4]); status = 1; break;
                case 0x09: return Reply(0x09, 0x03);
                case 0x0A: return Reply(0x0A, device);
                case 0x0B: device = frame[3] <= 2 ? frame[3] : device; Select(1); break;
                case 0x0C: return Reply(0x0C, Word(totals[device]));
                case 0x0D: return Reply(0x0D, Word(track));
                case 0x0E: Select(Math.Max(1, folderFirst - 10)); break;
                case 0x0F: Select(folderFirst + 10 <= totals[device] ? folderFirst + 10 : 1); break;
                case 0x11: return Reply(0x11, Word(folderFirst));
                case 0x12: return Reply(0x12, Word(Math.Min(10, totals[device] - folderFirst + 1)));
                case 0x13: volume = frame[3]; break;
                case 0x14: volume = (byte)Math.Min(30, volume + 1); break;
                case 0x15: volume = (byte)Math.Max(0, volume - 1); break;
                case 0x18: loopMode = frame[3]; break;
                case 0x1E: return Reply(0x1E, Encoding.ASCII.GetBytes(track.ToString("D5") + "MP3"));
                case 0x1F: Select(frame[3] << 8 | frame[4]); status = 0; break;
                case 0x22: playedSeconds = Math.Max(0, playedSeconds - (frame[3] << 8 | frame[4])); break;
                case 0x23: playedSeconds += frame[3] << 8 | frame[4]; break;
                case 0x24: return Reply(0x24, (byte)(length / 3600), (byte)(length / 60 % 60), (byte)(length % 60));
                case 0x25: playTime = true; playTimeWrapped = wrapped; break;
                case 0x26: playTime = false; break;
            }
            return null;
        }

        static void Select(int number)
        {
            track = number;
            playedSeconds = 0;
        }

        static void Send(byte[] reply, bool wrapped)
        {
            if (reply == null)
            {
                return;
            }
            List<byte> bytes = new List<byte>();
            if (wrapped)
            {
                bytes.AddRange(new byte[] { 0xEF, 0xAA, address });
            }
            bytes.AddRange(reply);
            if (wrapped)
            {
                bytes.AddRange(new byte[] { 0xEF, 0x55 });
            }
            lock (output)
            {
                output.Write(bytes.ToArray(), 0, bytes.Count);
                output.Flush();
            }
        }

        static void SendPlayTime()
        {
            while (true)
            {
                Thread.Sleep(1000);
                if (status == 1)
                {
                    playedSeconds++;
                }
                if (playTime)
                {
                    Send(Reply(0x25, (byte)(playedSeconds / 3600), (byte)(playedSeconds / 60 % 60), (byte)(playedSeconds % 60)), playTimeWrapped);
                }
            }
        }

        static List<byte> ReadUntilEnd()
        {
            List<byte> payload = new List<byte>();
            while (payload.Count < 2 || payload[payload.Count - 2] != 0xEF || payload[payload.Count - 1] != 0x55)
            {
                payload.Add(Next());
            }
            return payload.GetRange(0, payload.Count - 2);
        }

        /// <summary>
        /// Raw RS-485: FF A6 33 asks the parameters, FF A8 33 the version; address A2 value sets the
        /// address and address A1 index the baud code.
        /// </summary>
        static void Raw(List<byte> payload)
        {
            byte[] reply = null;
            if (payload.Count != 3)
            {
                return;
            }
            if (payload[0] == 0xFF && payload[1] == 0xA6 && payload[2] == 0x33)
            {
                reply = new byte[] { 0xA1, baudCode, 0, address, 0, volume, 0, loopMode, 0xA5, 0x5A };
            }
            else if (payload[0] == 0xFF && payload[1] == 0xA8 && payload[2] == 0x33)
            {
                reply = new byte[] { 0xA1, 1, 0, 2, 0xA5, 0x5A };
            }
            else if (payload[0] == address && payload[1] == 0xA2)
            {
                address = payload[2];
            }
            else if (payload[0] == address && payload[1] == 0xA1)
            {
                baudCode = payload[2];
            }
            Send(reply, false);
        }

        /// <summary>
        /// Reads a request after its slave address, checks its CRC and answers functions 03, 06
        /// and 16; an address outside the table gets exception 02.
        /// </summary>
        static void ModbusRequest()
        {
            List<byte> request = new List<byte> { slave, Next() };
            byte function = request[1];
            // Other function codes get no reply in this stub, unlike a Modbus RTU slave, which
            // answers them with exception 01.
            if (function != 0x03 && function != 0x06 && function != 0x10)
            {
                return;
            }
            for (int i = 0; i < 4; i++)
            {
                request.Add(Next());
            }
            if (function == 0x10)
            {
                request.Add(Next());
                for (int i = 0; i < request[6]; i++)
                {
                    request.Add(Next());
                }
            }
            request.Add(Next());
            request.Add(Next());
            ushort crc = ModbusSerialMaster.Crc16(request, request.Count - 2);
            if (request[request.Count - 2] != (byte)crc || request[request.Count - 1] != (byte)(crc >> 8))
            {
                return;
            }

            int start = request[2] << 8 | request[3];
            int count = function == 0x06 ? 1 : request[4] << 8 | request[5];
            List<byte> reply = new List<byte> { slave, function };
            if (start + count > registers.Length)
            {
                reply[1] |= 0x80;
                reply.Add(0x02);
            }
            else if (function == 0x03)
            {
                reply.Add((byte)(count * 2));
                for (int i = 0; i < count; i++)
                {
                    reply.AddRange(Word(registers[start + i]));
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    int at = function == 0x06 ? 4 : 7 + 2 * i;
                    registers[start + i] = (ushort)(request[at] << 8 | request[at + 1]);
                }
                reply.AddRange(request.GetRange(2, 4));
            }
            crc = ModbusSerialMaster.Crc16(reply, reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            Send(reply.ToArray(), false);
        }
    }
}
