using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ContSys.Tests
{
    /// <summary>
    /// Each job through the real forms, linked by a real StateMachine to the PLC stand-in on a free
    /// loopback port.
    /// </summary>
    public class ContSysTests : IDisposable
    {
        private readonly int port = FreePort();
        private readonly PlcStandIn plc;

        public ContSysTests()
        {
            plc = new PlcStandIn(port);
        }

        public void Dispose()
        {
            plc.Stop();
            // ToArray takes a copy first, because disposing a form removes it from
            // Application.OpenForms while the loop is running.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
        }

        [Fact]
        public void Start_opens_MainPage_linked_to_the_PLC_of_the_settings()
        {
            // The build output is copied to a folder named after the port, so editing the config
            // leaves the built ContSys.exe.config untouched.
            string dir = Path.Combine(Path.GetTempPath(), "ContSys-" + port);
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(typeof(MainPage).Assembly.Location)))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
            string configFile = Path.Combine(dir, "ContSys.exe.config");
            XDocument config = XDocument.Load(configFile);
            // Single throws unless the config has exactly one add element with key PLC_Port.
            XElement portSetting = config.Descendants("add").Single(a => (string)a.Attribute("key") == "PLC_Port");
            portSetting.SetAttributeValue("value", port);
            config.Save(configFile);

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            using (Process program = Process.Start("mono", Path.Combine(dir, "ContSys.exe")))
            {
                try
                {
                    // Pending turns true once the program's first poll has connected.
                    WaitFor(() => listener.Pending());
                    // The process must still be running after that connection, which means Main
                    // reached Application.Run without failing.
                    Assert.False(program.HasExited);
                }
                finally
                {
                    program.Kill();
                    listener.Stop();
                    Directory.Delete(dir, true);
                }
            }
        }

        [Theory]
        [InlineData("Biogas_pictureBox", "Biogas")]
        [InlineData("Fuel_Burner_pictureBox", "Fuel_Burner")]
        public void A_picture_opens_its_one_screen_and_closing_it_only_hides_it(string picture, string screen)
        {
            MainPage page = new MainPage(new StateMachine("127.0.0.1", port));
            Form first = Open(page, picture, screen);
            Assert.True(first.Visible);

            first.Close();
            // Closing must only hide the form, so it stays undisposed and a second click can show
            // it again.
            Assert.False(first.Visible);
            Assert.False(first.IsDisposed);

            // Assert.Same checks that the second click gives back the very same form instance, not
            // a new one.
            Assert.Same(first, Open(page, picture, screen));
            Assert.True(first.Visible);
        }

        [Fact]
        public void Biogas_shows_the_polled_readings()
        {
            // Registers hold tenths: 253 shows 25.3 and 10130 shows 1013.0. Inputs[1] is the valve
            // bit.
            plc.Registers[0] = 253;
            plc.Registers[1] = 10130;
            plc.Inputs[1] = true;
            Form biogas = Open(ConnectedPage(), "Biogas_pictureBox", "Biogas");
            WaitFor(() => biogas.Controls["Temperature_textBox"].Text != "");

            // The expected text is also made with double.ToString, so the check still holds in
            // cultures that use a decimal comma.
            Assert.Equal(25.3.ToString(), biogas.Controls["Temperature_textBox"].Text);
            Assert.Equal(1013.0.ToString(), biogas.Controls["Pressure_textBox"].Text);
            AssertStatus(biogas, "PLC_Connect_textBox", "Connect", true);
            AssertStatus(biogas, "Valve_Status_textBox", "OPEN", true);
            AssertStatus(biogas, "Pump_Status_textBox", "OFF", false);
            AssertStatus(biogas, "Compressor_Status_textBox", "OFF", false);
        }

        [Fact]
        public void Biogas_commands_reach_the_PLC_and_its_report_comes_back()
        {
            Form biogas = Open(ConnectedPage(), "Biogas_pictureBox", "Biogas");
            // Coil 0 is switched on and later switched off again, so both directions of a command
            // are tested.
            Command(biogas, "CMD_ON_OFF_Pump_button", "CMD ON", 0, "Pump_Status_textBox", "ON");
            Command(biogas, "CMD_ON_OFF_Valve_button", "CMD OPEN", 1, "Valve_Status_textBox", "OPEN");
            Command(biogas, "CMD_ON_OFF_Compressor_button", "CMD ON", 2, "Compressor_Status_textBox", "ON");
            Command(biogas, "CMD_ON_OFF_Pump_button", "CMD OFF", 0, "Pump_Status_textBox", "OFF");
        }

        [Fact]
        public void Fuel_Burner_shows_the_polled_readings()
        {
            // 612 tenths reads 61.2. Inputs 3 and 5 are the lighter and Valve2.
            plc.Registers[2] = 612;
            plc.Inputs[3] = true;
            plc.Inputs[5] = true;
            Form burner = Open(ConnectedPage(), "Fuel_Burner_pictureBox", "Fuel_Burner");
            WaitFor(() => burner.Controls["FB_TEMPERATURE_SENSOR_textBox"].Text != "");

            Assert.Equal(61.2.ToString(), burner.Controls["FB_TEMPERATURE_SENSOR_textBox"].Text);
            AssertStatus(burner, "PLC_Connect_textBox", "Connect", true);
            AssertStatus(burner, "Lighter_Status_textBox", "ON", true);
            AssertStatus(burner, "Valve1_Status_textBox", "Close", false);
            AssertStatus(burner, "Valve2_Status_textBox", "Open", true);
            AssertStatus(burner, "Valve3_Status_textBox", "Close", false);
            AssertStatus(burner, "Valve4_Status_textBox", "Close", false);
        }

        [Fact]
        public void Fuel_Burner_commands_reach_the_PLC_and_its_report_comes_back()
        {
            Form burner = Open(ConnectedPage(), "Fuel_Burner_pictureBox", "Fuel_Burner");
            Command(burner, "CMD_ON_OFF_Lighter_button", "CMD ON", 3, "Lighter_Status_textBox", "ON");
            Command(burner, "CMD_ONOFF_Valve1_button", "CMD ON", 4, "Valve1_Status_textBox", "Open");
            Command(burner, "CMD_ONOFF_Valve2_button", "CMD ON", 5, "Valve2_Status_textBox", "Open");
            Command(burner, "CMD_ONOFF_Valve3_button", "CMD ON", 6, "Valve3_Status_textBox", "Open");
            Command(burner, "CMD_ONOFF_Valve4_button", "CMD ON", 7, "Valve4_Status_textBox", "Open");
            Command(burner, "CMD_ON_OFF_Two_Valves_button", "CMD ON", 8, null, null);
            Command(burner, "CMD_ON_OFF_Lighter_button", "CMD OFF", 3, "Lighter_Status_textBox", "OFF");
        }

        [Fact]
        public void Without_a_PLC_both_screens_say_Disconnect_and_the_link_comes_back_by_itself()
        {
            MainPage page = new MainPage(new StateMachine("127.0.0.1", port));
            Form biogas = Open(page, "Biogas_pictureBox", "Biogas");
            Form burner = Open(page, "Fuel_Burner_pictureBox", "Fuel_Burner");
            Func<string, bool> bothSay = text => biogas.Controls["PLC_Connect_textBox"].Text == text
                && burner.Controls["PLC_Connect_textBox"].Text == text;
            WaitFor(() => bothSay("Disconnect"));
            Assert.Equal(Color.Red, burner.Controls["PLC_Connect_textBox"].BackColor);
            ((Button)biogas.Controls["CMD_ON_OFF_Pump_button"]).PerformClick();

            plc.Start();
            WaitFor(() => bothSay("Connect"));
            Assert.Equal(Color.Green, burner.Controls["PLC_Connect_textBox"].BackColor);
            // The pump click made while disconnected was dropped by WriteCoil, so coil 0 stays off
            // even after the link comes up.
            Assert.False(plc.Coils[0]);

            // Stop closes the live connection; the next poll fails, Disconnect runs, and the
            // following poll reconnects once Start is called again.
            plc.Stop();
            WaitFor(() => bothSay("Disconnect"));
            plc.Start();
            WaitFor(() => bothSay("Connect"));
        }

        private MainPage ConnectedPage()
        {
            plc.Start();
            StateMachine sm = new StateMachine("127.0.0.1", port);
            // Waiting for PLC_Connect before building the page means the screens' first refresh
            // already sees live readings.
            WaitFor(() => sm.PLC_Connect);
            return new MainPage(sm);
        }

        /// <summary>Clicks a picture of the start page and returns the screen it shows.</summary>
        private static Form Open(MainPage page, string picture, string screen)
        {
            // OnClick is protected on Control, so it is called through reflection to raise the
            // picture's Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page.Controls[picture], new object[] { EventArgs.Empty });
            // Application.OpenForms finds the form by its Name, which returns null if the click
            // showed no form of that name.
            return Application.OpenForms[screen];
        }

        /// <summary>
        /// Clicks a CMD button; on is what the caption says it sent. The coil is set at once, and
        /// the status box, where there is one, shows what the PLC reports after the next poll.
        /// </summary>
        private void Command(Form screen, string button, string caption, int coil, string status, string report)
        {
            // CMD ON and CMD OPEN both mean on, and only CMD OFF means off.
            bool on = caption != "CMD OFF";
            ((Button)screen.Controls[button]).PerformClick();
            Assert.Equal(caption, screen.Controls[button].Text);
            Assert.Equal(on ? Color.Green : Color.Red, screen.Controls[button].BackColor);
            // The coil can be checked straight after the click, because WriteCoil sends and waits
            // for its answer before the click handler returns.
            Assert.Equal(on, plc.Coils[coil]);
            if (status == null) return;
            WaitFor(() => screen.Controls[status].Text == report);
            AssertStatus(screen, status, report, on);
        }

        private static void AssertStatus(Form screen, string box, string text, bool green)
        {
            Assert.Equal(text, screen.Controls[box].Text);
            Assert.Equal(green ? Color.Green : Color.Red, screen.Controls[box].BackColor);
        }

        /// <summary>Pumps the forms' messages, so that their refresh timers tick, until it holds.</summary>
        private static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Gives up after 20 seconds, which is about 40 poll intervals of 500 ms.
                Assert.True(watch.ElapsedMilliseconds < 20000, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port, which is read back and then released for
            // the test to use.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
