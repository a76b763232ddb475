// A stand-in for the plant's PLC, which no machine here has: a Modbus TCP server on 127.0.0.1 holding
// 9 coils, 8 discrete inputs and 3 input registers, answering the functions StateMachine sends.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
    public class PlcStandIn
    {
        public readonly bool[] Coils = new bool[9];
        public readonly bool[] Inputs = new bool[8];
        public readonly short[] Registers = new short[3];
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>PlcStandIn.exe PORT BG_TEMP BG_PRESSURE FB_TEMP, the registers in tenths.</summary>
        static void Main(string[] args)
        {
            PlcStandIn plc = new PlcStandIn(int.Parse(args[0]));
            for (int i = 1; i < args.Length; i++) plc.Registers[i - 1] = short.Parse(args[i]);
            plc.Start();
            Console.WriteLine("PLC stand-in on 127.0.0.1:{0}; type REGISTER VALUE to change an input register", args[0]);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    lock (plc) plc.Registers[int.Parse(words[0])] = short.Parse(words[1]);
                }
                catch (Exception)
                {
                    Console.WriteLine("usage: REGISTER VALUE, register 0-2, value in tenths");
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }

        public PlcStandIn(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>Stops listening and drops every connection, as a PLC that goes down.</summary>
        public void Stop()
        {
            listener.Stop();
            lock (clients) foreach (TcpClient client in clients) client.Close();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    byte[] header = Read(stream, 7);
                    byte[] answer = Answer(Read(stream, ((header[4] << 8) | header[5]) - 1));
                    byte[] reply = new byte[7 + answer.Length];
                    Array.Copy(header, reply, 4);
                    reply[4] = (byte)((answer.Length + 1) >> 8);
                    reply[5] = (byte)(answer.Length + 1);
                    reply[6] = header[6];
                    answer.CopyTo(reply, 7);
                    stream.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception)
            {
                // The client left, or the stand-in was stopped.
            }
            finally
            {
                client.Close();
                lock (clients) clients.Remove(client);
            }
        }

        private static byte[] Read(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) throw new System.IO.IOException("closed");
                read += n;
            }
            return buffer;
        }

        /// <summary>
        /// Reads discrete inputs (2) and input registers (4), and writes a single coil (5), echoing
        /// the request. As the plant would, coil i (0-7) sets discrete input i; coil 8, the valve
        /// pair, is only held.
        /// </summary>
        private byte[] Answer(byte[] pdu)
        {
            int start = (pdu[1] << 8) | pdu[2], value = (pdu[3] << 8) | pdu[4];
            lock (this)
            {
                switch (pdu[0])
                {
                    case 2:
                        byte[] bits = new byte[2 + (value + 7) / 8];
                        bits[0] = 2;
                        bits[1] = (byte)(bits.Length - 2);
                        // Addresses past the end of Inputs or Registers are not checked in this
                        // stub: the array index throws, Serve's catch closes the connection and no
                        // reply is sent, whereas a Modbus server answers with exception code 2
                        // (illegal data address).
                        for (int i = 0; i < value; i++)
                            if (Inputs[start + i]) bits[2 + i / 8] |= (byte)(1 << (i % 8));
                        return bits;
                    case 4:
                        byte[] words = new byte[2 + 2 * value];
                        words[0] = 4;
                        words[1] = (byte)(2 * value);
                        for (int i = 0; i < value; i++)
                        {
                            words[2 + 2 * i] = (byte)(Registers[start + i] >> 8);
                            words[3 + 2 * i] = (byte)Registers[start + i];
                        }
                        return words;
                    case 5:
                        // Any value other than 0xFF00 switches the coil off in this stub, whereas
                        // Modbus answers a write single coil value other than 0xFF00 or 0x0000
                        // with exception code 3.
                        Coils[start] = value == 0xFF00;
                        if (start < Inputs.Length) Inputs[start] = Coils[start];
                        Console.WriteLine("coil {0} = {1}", start, Coils[start] ? "ON" : "OFF");
                        return pdu;
                    default:
                        return new byte[] { (byte)(pdu[0] | 0x80), 1 };
                }
            }
        }
    }
}
