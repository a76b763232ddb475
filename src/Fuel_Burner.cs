/*
 * Operator window for the fuel burner. It keeps the StateMachine passed in by its creator, and
 * once loaded a timer polls that object to show the temperature reading, the PLC connection, four
 * valve states and the lighter state. Each command button flips between sending true and false to
 * a matching StateMachine setter. It picks which by its own caption, not by the polled status. A
 * close by the user hides the window, so the same instance can be shown again.
 */
using System;
using System.Windows.Forms;
using static System.Windows.Forms.DataFormats;

namespace ContSys
{
    public partial class Fuel_Burner : Form
    {
        /// <summary>
        /// The same instance is given to every window MainPage builds, so reads on each tick and
        /// all commands go through one shared object.
        /// </summary>
        private StateMachine sm;
        public Fuel_Burner(StateMachine sm)
        {
            InitializeComponent();
            this.sm = sm;
        }
        private void Fuel_Burner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user becomes a hide; closes for other reasons, such as
            // the application exiting, go ahead so the form can be released.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;  // Cancels the close
                this.Hide();      // Hides the window instead
            }
        }
        private void Fuel_Burner_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Hide();
        }
        private void Fuel_Burner_Load(object sender, EventArgs e)
        {
            // The timer starts on Load, not in the constructor. The designer sets no Interval, so
            // it ticks at the WinForms default of 100 ms. Nothing stops it, so polling goes on
            // while the window is hidden.
            RefreshTimer.Start();
        }
        /// <summary>
        /// Every display is rewritten from the StateMachine on each tick, so the boxes show
        /// read-back state. For example, Valve1 shows Open only while FB_Valve1_STATUS is true,
        /// whatever the buttons last sent.
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            FB_TEMPERATURE_SENSOR_textBox.Text = sm.FB_TEMPERATURE_SENSOR.ToString();

            if (sm.PLC_Connect) PLC_Connect_textBox.Text = "Connect";  
            else PLC_Connect_textBox.Text = "Disconnect";
            // The same flag that chose the text is passed here, so caption and color always change
            // together.
            tools.setupBackColor(sm.PLC_Connect, PLC_Connect_textBox);

            if (sm.FB_Valve1_STATUS) Valve1_Status_textBox.Text = "Open"; 
            else Valve1_Status_textBox.Text = "Close";
            tools.setupBackColor(sm.FB_Valve1_STATUS, Valve1_Status_textBox);

            if (sm.FB_Valve2_STATUS) Valve2_Status_textBox.Text = "Open";
            else Valve2_Status_textBox.Text = "Close";
            tools.setupBackColor(sm.FB_Valve2_STATUS, Valve2_Status_textBox);

            if (sm.FB_Valve3_STATUS) Valve3_Status_textBox.Text = "Open";
            else Valve3_Status_textBox.Text = "Close";
            tools.setupBackColor(sm.FB_Valve3_STATUS, Valve3_Status_textBox);

            if (sm.FB_Valve4_STATUS) Valve4_Status_textBox.Text = "Open";
            else Valve4_Status_textBox.Text = "Close";
            tools.setupBackColor(sm.FB_Valve4_STATUS, Valve4_Status_textBox);

            if (sm.FB_LIGHTER_STATUS) Lighter_Status_textBox.Text = "ON";
            else Lighter_Status_textBox.Text = "OFF";
            tools.setupBackColor(sm.FB_LIGHTER_STATUS, Lighter_Status_textBox);
        }

        /// <summary>
        /// The caption holds the toggle state. The designer starts it at CMD OFF, so the first
        /// click sends true and relabels to CMD ON, and the second sends false. It tracks commands
        /// sent, not the lighter status shown above it.
        /// </summary>
        private void CMD_ON_OFF_Lighter_button_Click(object sender, EventArgs e)
        {
            if(CMD_ON_OFF_Lighter_button.Text == "CMD OFF")
            {
                sm.FB_SET_LIGHTER_OnOff(true);
                CMD_ON_OFF_Lighter_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ON_OFF_Lighter_button);
            }
            else
            {
                sm.FB_SET_LIGHTER_OnOff(false);
                CMD_ON_OFF_Lighter_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ON_OFF_Lighter_button);
            }
        }

        /// <summary>
        /// Same caption-driven toggle as the lighter button, applied to valve 2; valves 1, 3 and 4
        /// below follow the identical pattern.
        /// </summary>
        private void CMD_ONOFF_Valve2_button_Click(object sender, EventArgs e)
        {
            if (CMD_ONOFF_Valve2_button.Text == "CMD OFF")
            {
                sm.FB_SET_Valve2_OnOff(true);
                CMD_ONOFF_Valve2_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ONOFF_Valve2_button);
            }
            else
            {
                sm.FB_SET_Valve2_OnOff(false);
                CMD_ONOFF_Valve2_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ONOFF_Valve2_button);
            }
        }

        private void CMD_ONOFF_Valve1_button_Click(object sender, EventArgs e)
        {
            if (CMD_ONOFF_Valve1_button.Text == "CMD OFF")
            {
                sm.FB_SET_Valve1_OnOff(true);
                CMD_ONOFF_Valve1_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ONOFF_Valve1_button);
            }
            else
            {
                sm.FB_SET_Valve1_OnOff(false);
                CMD_ONOFF_Valve1_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ONOFF_Valve1_button);
            }
        }

        /// <summary>
        /// Toggles on its own caption alone; the single-valve buttons are not relabelled when this
        /// one is pressed.
        /// </summary>
        private void CMD_ON_OFF_Two_Valves_button_Click(object sender, EventArgs e)
        {
            if (CMD_ON_OFF_Two_Valves_button.Text == "CMD OFF")
            {
                sm.FB_SET_Two_Valves_OnOff(true);
                CMD_ON_OFF_Two_Valves_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ON_OFF_Two_Valves_button);
            }
            else
            {
                sm.FB_SET_Two_Valves_OnOff(false);
                CMD_ON_OFF_Two_Valves_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ON_OFF_Two_Valves_button);
            }
        }

        private void CMD_ONOFF_Valve3_button_Click(object sender, EventArgs e)
        {
            if (CMD_ONOFF_Valve3_button.Text == "CMD OFF")
            {
                sm.FB_SET_Valve3_OnOff(true);
                CMD_ONOFF_Valve3_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ONOFF_Valve3_button);
            }
            else
            {
                sm.FB_SET_Valve3_OnOff(false);
                CMD_ONOFF_Valve3_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ONOFF_Valve3_button);
            }
        }

        private void CMD_ONOFF_Valve4_button_Click(object sender, EventArgs e)
        {
            if (CMD_ONOFF_Valve4_button.Text == "CMD OFF")
            {
                sm.FB_SET_Valve4_OnOff(true);
                CMD_ONOFF_Valve4_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ONOFF_Valve4_button);
            }
            else
            {
                sm.FB_SET_Valve4_OnOff(false);
                CMD_ONOFF_Valve4_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ONOFF_Valve4_button);
            }
        }
    }
}
