/*
 * Shows biogas sensor readings and equipment states from a shared StateMachine, and lets the
 * operator switch the pump, valve and compressor. A timer started on Load copies the temperature,
 * pressure and status flags into text boxes on every tick, and colours each box with
 * tools.setupBackColor. Each command button holds its own on/off state in its caption: a click
 * sends the opposite command to the state machine and then flips the caption. A close by the user
 * only hides the form, so the instance and its timer live on and can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ContSys
{
    public class Biogas : Form
    {
        /// <summary>
        /// Every timer tick reads from this object and every button click writes to it. It is
        /// assigned before Load can start the timer.
        /// </summary>
        private StateMachine sm;

        public Biogas(StateMachine sm)
        {
            InitializeComponent();
            this.sm = sm;
        }

        private void Biogas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close is turned into Hide. Other close reasons, such as
            // application exit, let the form really close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void Biogas_FormClosed(object sender, FormClosedEventArgs e)
        {
            Hide();
        }

        private void Biogas_Load(object sender, EventArgs e)
        {
            // InitializeComponent sets no Interval, so the timer ticks at the WinForms default of
            // 100 ms.
            Refresh_Timer.Start();
        }

        private void Refresh_Timer_Tick(object sender, EventArgs e)
        {
            //BG Temp. / BG Pressure
            Temperature_textBox.Text = sm.BG_TEMPERATURE_SENSOR.ToString();
            // Readings are shown with a plain ToString and no format or unit conversion. The unit
            // labels beside the boxes are fixed text.
            Pressure_textBox.Text = sm.BG_PRESSURE_SENSOR.ToString();

            //PLC Connect
            if (sm.PLC_Connect) PLC_Connect_textBox.Text = "Connect";
            else PLC_Connect_textBox.Text = "Disconnect";
            // The same flag sets both the caption and the colour, so the two always agree.
            tools.setupBackColor(sm.PLC_Connect, PLC_Connect_textBox);

            // Valve
            if (sm.BG_VALVE_STATUS) Valve_Status_textBox.Text = "OPEN";
            else Valve_Status_textBox.Text = "CLOSE";
            tools.setupBackColor(sm.BG_VALVE_STATUS, Valve_Status_textBox);

            // Vaccum Pump
            if (sm.BG_PUMP_STATUS) Pump_Status_textBox.Text = "ON";
            else Pump_Status_textBox.Text = "OFF";
            tools.setupBackColor(sm.BG_PUMP_STATUS, Pump_Status_textBox);

            // Compressor Pump
            if (sm.BG_Compressor_STATUS) Compressor_Status_textBox.Text = "ON";
            else Compressor_Status_textBox.Text = "OFF";
            tools.setupBackColor(sm.BG_Compressor_STATUS, Compressor_Status_textBox);

        }

        private void CMD_ON_OFF_Pump_button_Click(object sender, EventArgs e)
        {
            // The caption is the toggle state. The initial "CMD OFF" makes the first click send
            // true. The exact string compare means renaming the caption in the designer changes
            // which command a click sends.
            if (CMD_ON_OFF_Pump_button.Text == "CMD OFF")
            {
                sm.BG_SET_PUMP_OnOff(true);
                CMD_ON_OFF_Pump_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ON_OFF_Pump_button);

            }
            else
            {
                sm.BG_SET_PUMP_OnOff(false);
                CMD_ON_OFF_Pump_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ON_OFF_Pump_button);
            }
        }

        private void CMD_ON_OFF_Valve_button_Click(object sender, EventArgs e)
        {
            // The valve starts as "CMD CLOSE", so the first click sends true, which the code shows
            // as "CMD OPEN".
            if (CMD_ON_OFF_Valve_button.Text == "CMD CLOSE")
            {
                sm.BG_SET_VALVE_OnOff(true);
                CMD_ON_OFF_Valve_button.Text = "CMD OPEN";
                tools.setupBackColor(true, CMD_ON_OFF_Valve_button);

            }
            else
            {
                sm.BG_SET_VALVE_OnOff(false);
                CMD_ON_OFF_Valve_button.Text = "CMD CLOSE";
                tools.setupBackColor(false, CMD_ON_OFF_Valve_button);

            }
        }

        private void CMD_ON_OFF_Compressor_button_Click(object sender, EventArgs e)
        {
            // Same caption-driven toggle as the pump, starting from "CMD OFF".
            if (CMD_ON_OFF_Compressor_button.Text == "CMD OFF")
            {
                sm.BG_SET_Compressor_OnOff(true);
                CMD_ON_OFF_Compressor_button.Text = "CMD ON";
                tools.setupBackColor(true, CMD_ON_OFF_Compressor_button);

            }
            else
            {
                sm.BG_SET_Compressor_OnOff(false);
                CMD_ON_OFF_Compressor_button.Text = "CMD OFF";
                tools.setupBackColor(false, CMD_ON_OFF_Compressor_button);

            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns Refresh_Timer, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PLC_Connect_textBox = new System.Windows.Forms.TextBox();
            this.Valve_Status_textBox = new System.Windows.Forms.TextBox();
            this.Temperature_textBox = new System.Windows.Forms.TextBox();
            this.Pressure_textBox = new System.Windows.Forms.TextBox();
            this.Refresh_Timer = new System.Windows.Forms.Timer(this.components);
            this.Pump_Status_textBox = new System.Windows.Forms.TextBox();
            this.CMD_ON_OFF_Pump_button = new System.Windows.Forms.Button();
            this.CMD_ON_OFF_Valve_button = new System.Windows.Forms.Button();
            this.Compressor_Status_textBox = new System.Windows.Forms.TextBox();
            this.CMD_ON_OFF_Compressor_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // PLC_Connect_textBox
            // 
            this.PLC_Connect_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.PLC_Connect_textBox.Location = new System.Drawing.Point(12, 22);
            this.PLC_Connect_textBox.Name = "PLC_Connect_textBox";
            this.PLC_Connect_textBox.Size = new System.Drawing.Size(80, 20);
            this.PLC_Connect_textBox.TabIndex = 131;
            this.PLC_Connect_textBox.Text = "Connect";
            this.PLC_Connect_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Valve_Status_textBox
            // 
            this.Valve_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Valve_Status_textBox.Location = new System.Drawing.Point(134, 282);
            this.Valve_Status_textBox.Name = "Valve_Status_textBox";
            this.Valve_Status_textBox.Size = new System.Drawing.Size(79, 20);
            this.Valve_Status_textBox.TabIndex = 135;
            this.Valve_Status_textBox.Text = "CLOSE";
            this.Valve_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Temperature_textBox
            // 
            this.Temperature_textBox.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.Temperature_textBox.Location = new System.Drawing.Point(36, 380);
            this.Temperature_textBox.Name = "Temperature_textBox";
            this.Temperature_textBox.Size = new System.Drawing.Size(68, 20);
            this.Temperature_textBox.TabIndex = 132;
            this.Temperature_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Pressure_textBox
            // 
            this.Pressure_textBox.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.Pressure_textBox.Location = new System.Drawing.Point(380, 276);
            this.Pressure_textBox.Name = "Pressure_textBox";
            this.Pressure_textBox.Size = new System.Drawing.Size(68, 20);
            this.Pressure_textBox.TabIndex = 136;
            this.Pressure_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Refresh_Timer
            // 
            this.Refresh_Timer.Tick += new System.EventHandler(this.Refresh_Timer_Tick);
            // 
            // Pump_Status_textBox
            // 
            this.Pump_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Pump_Status_textBox.Location = new System.Drawing.Point(50, 479);
            this.Pump_Status_textBox.Name = "Pump_Status_textBox";
            this.Pump_Status_textBox.Size = new System.Drawing.Size(68, 20);
            this.Pump_Status_textBox.TabIndex = 147;
            this.Pump_Status_textBox.Text = "OFF";
            this.Pump_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CMD_ON_OFF_Pump_button
            // 
            this.CMD_ON_OFF_Pump_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ON_OFF_Pump_button.Location = new System.Drawing.Point(50, 452);
            this.CMD_ON_OFF_Pump_button.Name = "CMD_ON_OFF_Pump_button";
            this.CMD_ON_OFF_Pump_button.Size = new System.Drawing.Size(68, 25);
            this.CMD_ON_OFF_Pump_button.TabIndex = 145;
            this.CMD_ON_OFF_Pump_button.Text = "CMD OFF";
            this.CMD_ON_OFF_Pump_button.UseVisualStyleBackColor = false;
            this.CMD_ON_OFF_Pump_button.Click += new System.EventHandler(this.CMD_ON_OFF_Pump_button_Click);
            // 
            // CMD_ON_OFF_Valve_button
            // 
            this.CMD_ON_OFF_Valve_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ON_OFF_Valve_button.Location = new System.Drawing.Point(134, 254);
            this.CMD_ON_OFF_Valve_button.Name = "CMD_ON_OFF_Valve_button";
            this.CMD_ON_OFF_Valve_button.Size = new System.Drawing.Size(79, 25);
            this.CMD_ON_OFF_Valve_button.TabIndex = 148;
            this.CMD_ON_OFF_Valve_button.Text = "CMD CLOSE";
            this.CMD_ON_OFF_Valve_button.UseVisualStyleBackColor = false;
            this.CMD_ON_OFF_Valve_button.Click += new System.EventHandler(this.CMD_ON_OFF_Valve_button_Click);
            // 
            // Compressor_Status_textBox
            // 
            this.Compressor_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Compressor_Status_textBox.Location = new System.Drawing.Point(1069, 240);
            this.Compressor_Status_textBox.Name = "Compressor_Status_textBox";
            this.Compressor_Status_textBox.Size = new System.Drawing.Size(68, 20);
            this.Compressor_Status_textBox.TabIndex = 150;
            this.Compressor_Status_textBox.Text = "OFF";
            this.Compressor_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CMD_ON_OFF_Compressor_button
            // 
            this.CMD_ON_OFF_Compressor_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ON_OFF_Compressor_button.Location = new System.Drawing.Point(1069, 213);
            this.CMD_ON_OFF_Compressor_button.Name = "CMD_ON_OFF_Compressor_button";
            this.CMD_ON_OFF_Compressor_button.Size = new System.Drawing.Size(68, 25);
            this.CMD_ON_OFF_Compressor_button.TabIndex = 149;
            this.CMD_ON_OFF_Compressor_button.Text = "CMD OFF";
            this.CMD_ON_OFF_Compressor_button.UseVisualStyleBackColor = false;
            this.CMD_ON_OFF_Compressor_button.Click += new System.EventHandler(this.CMD_ON_OFF_Compressor_button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(449, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 151;
            this.label1.Text = "mbar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(105, 383);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 152;
            this.label2.Text = "C";
            // 
            // Biogas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ContSys.Properties.Resources.Biogas03;
            this.ClientSize = new System.Drawing.Size(1304, 691);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Compressor_Status_textBox);
            this.Controls.Add(this.CMD_ON_OFF_Compressor_button);
            this.Controls.Add(this.CMD_ON_OFF_Valve_button);
            this.Controls.Add(this.Pump_Status_textBox);
            this.Controls.Add(this.CMD_ON_OFF_Pump_button);
            this.Controls.Add(this.Pressure_textBox);
            this.Controls.Add(this.Valve_Status_textBox);
            this.Controls.Add(this.Temperature_textBox);
            this.Controls.Add(this.PLC_Connect_textBox);
            this.Name = "Biogas";
            this.Text = "Biogas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Biogas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Biogas_FormClosed);
            this.Load += new System.EventHandler(this.Biogas_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox PLC_Connect_textBox;
        private System.Windows.Forms.TextBox Valve_Status_textBox;
        private System.Windows.Forms.TextBox Temperature_textBox;
        private System.Windows.Forms.TextBox Pressure_textBox;
        private System.Windows.Forms.Timer Refresh_Timer;
        private System.Windows.Forms.TextBox Pump_Status_textBox;
        private System.Windows.Forms.Button CMD_ON_OFF_Pump_button;
        private System.Windows.Forms.Button CMD_ON_OFF_Valve_button;
        private System.Windows.Forms.TextBox Compressor_Status_textBox;
        private System.Windows.Forms.Button CMD_ON_OFF_Compressor_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
