using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ContSys
{
    /// <summary>
    /// The link to the plant's PLC over Modbus TCP, made once at start and shared by every screen.
    /// A background thread polls the PLC about every 500 ms and keeps its latest readings here;
    /// commands are written as single coils on the same connection, one request at a time with
    /// the poll. The register map is in the README.
    /// </summary>
    public class StateMachine
    {
        private const int PollInterval = 500;
        private const int ReplyTimeout = 1000;

        private readonly string address;
        private readonly int port;
        private readonly object link = new object();
        private TcpClient client;
        private NetworkStream stream;
        private ushort transaction;

        public bool PLC_Connect { get; private set; }

        public double BG_TEMPERATURE_SENSOR { get; private set; }
        public double BG_PRESSURE_SENSOR { get; private set; }
        public double FB_TEMPERATURE_SENSOR { get; private set; }

        public bool BG_PUMP_STATUS { get; private set; }
        public bool BG_VALVE_STATUS { get; private set; }
        public bool BG_Compressor_STATUS { get; private set; }
        public bool FB_LIGHTER_STATUS { get; private set; }
        public bool FB_Valve1_STATUS { get; private set; }
        public bool FB_Valve2_STATUS { get; private set; }
        public bool FB_Valve3_STATUS { get; private set; }
        public bool FB_Valve4_STATUS { get; private set; }

        public StateMachine(string address, int port)
        {
            this.address = address;
            this.port = port;
            new Thread(PollLoop) { IsBackground = true }.Start();
        }

        public void BG_SET_PUMP_OnOff(bool on) { WriteCoil(0, on); }
        public void BG_SET_VALVE_OnOff(bool on) { WriteCoil(1, on); }
        public void BG_SET_Compressor_OnOff(bool on) { WriteCoil(2, on); }
        public void FB_SET_LIGHTER_OnOff(bool on) { WriteCoil(3, on); }
        public void FB_SET_Valve1_OnOff(bool on) { WriteCoil(4, on); }
        public void FB_SET_Valve2_OnOff(bool on) { WriteCoil(5, on); }
        public void FB_SET_Valve3_OnOff(bool on) { WriteCoil(6, on); }
        public void FB_SET_Valve4_OnOff(bool on) { WriteCoil(7, on); }
        public void FB_SET_Two_Valves_OnOff(bool on) { WriteCoil(8, on); }

        private void PollLoop()
        {
            while (true)
            {
                Poll();
                Thread.Sleep(PollInterval);
            }
        }

        /// <summary>
        /// Connects when not connected, then reads discrete inputs 0-7 and input registers 0-2.
        /// Any failure drops the connection, and the next poll tries again.
        /// </summary>
        private void Poll()
        {
            lock (link)
            {
                try
                {
                    if (stream == null) Connect();
                    byte[] inputs = Request(2, 0, 8);
                    byte[] registers = Request(4, 0, 3);

                    BG_PUMP_STATUS = Bit(inputs, 0);
                    BG_VALVE_STATUS = Bit(inputs, 1);
                    BG_Compressor_STATUS = Bit(inputs, 2);
                    FB_LIGHTER_STATUS = Bit(inputs, 3);
                    FB_Valve1_STATUS = Bit(inputs, 4);
                    FB_Valve2_STATUS = Bit(inputs, 5);
                    FB_Valve3_STATUS = Bit(inputs, 6);
                    FB_Valve4_STATUS = Bit(inputs, 7);

                    BG_TEMPERATURE_SENSOR = Register(registers, 0);
                    BG_PRESSURE_SENSOR = Register(registers, 1);
                    FB_TEMPERATURE_SENSOR = Register(registers, 2);
                    PLC_Connect = true;
                }
                catch (Exception)
                {
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// A command is dropped when the PLC is not connected; a failed write drops the connection.
        /// </summary>
        private void WriteCoil(int coil, bool on)
        {
            lock (link)
            {
                if (stream == null) return;
                try
                {
                    Request(5, coil, on ? 0xFF00 : 0x0000);
                }
                catch (Exception)
                {
                    Disconnect();
                }
            }
        }

        private void Connect()
        {
            client = new TcpClient();
            if (!client.ConnectAsync(address, port).Wait(ReplyTimeout)) throw new IOException("PLC connect timed out");
            stream = client.GetStream();
            stream.ReadTimeout = ReplyTimeout;
            stream.WriteTimeout = ReplyTimeout;
        }

        private void Disconnect()
        {
            if (client != null) client.Close();
            client = null;
            stream = null;
            PLC_Connect = false;
        }

        /// <summary>
        /// Sends one request of unit 1 (MBAP header, function, two 16-bit words) and returns the
        /// PDU of its answer.
        /// </summary>
        private byte[] Request(byte function, int start, int value)
        {
            transaction++;
            byte[] request = { (byte)(transaction >> 8), (byte)transaction, 0, 0, 0, 6, 1,
                function, (byte)(start >> 8), (byte)start, (byte)(value >> 8), (byte)value };
            stream.Write(request, 0, request.Length);

            byte[] header = ReadExactly(7);
            byte[] pdu = ReadExactly(((header[4] << 8) | header[5]) - 1);
            if (header[0] != request[0] || header[1] != request[1] || pdu[0] != function)
                throw new IOException("PLC refused function " + function);
            return pdu;
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) throw new IOException("PLC closed the connection");
                read += n;
            }
            return buffer;
        }

        // pdu: function, byte count, then the data.
        private static bool Bit(byte[] pdu, int index)
        {
            return (pdu[2 + index / 8] & (1 << (index % 8))) != 0;
        }

        // Each register holds tenths, signed: 253 reads 25.3.
        private static double Register(byte[] pdu, int index)
        {
            return (short)((pdu[2 + 2 * index] << 8) | pdu[3 + 2 * index]) / 10.0;
        }
    }
}
