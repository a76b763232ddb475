namespace ContSys
{
    partial class Fuel_Burner
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.Windows.Forms.TextBox FB_TEMPERATURE_SENSOR_textBox;
        private System.Windows.Forms.TextBox Valve2_Status_textBox;
        private System.Windows.Forms.TextBox Valve1_Status_textBox;
        private System.Windows.Forms.TextBox Lighter_Status_textBox;
        private System.Windows.Forms.Button CMD_ON_OFF_Lighter_button;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer RefreshTimer;
        private System.Windows.Forms.TextBox PLC_Connect_textBox;
        private System.Windows.Forms.Button CMD_ONOFF_Valve2_button;
        private System.Windows.Forms.Button CMD_ONOFF_Valve1_button;
        private System.Windows.Forms.Button CMD_ON_OFF_Two_Valves_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CMD_ONOFF_Valve3_button;
        private System.Windows.Forms.TextBox Valve3_Status_textBox;
        private System.Windows.Forms.Button CMD_ONOFF_Valve4_button;
        private System.Windows.Forms.TextBox Valve4_Status_textBox;
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FB_TEMPERATURE_SENSOR_textBox = new System.Windows.Forms.TextBox();
            this.Valve2_Status_textBox = new System.Windows.Forms.TextBox();
            this.Valve1_Status_textBox = new System.Windows.Forms.TextBox();
            this.Lighter_Status_textBox = new System.Windows.Forms.TextBox();
            this.CMD_ON_OFF_Lighter_button = new System.Windows.Forms.Button();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.PLC_Connect_textBox = new System.Windows.Forms.TextBox();
            this.CMD_ONOFF_Valve2_button = new System.Windows.Forms.Button();
            this.CMD_ONOFF_Valve1_button = new System.Windows.Forms.Button();
            this.CMD_ON_OFF_Two_Valves_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CMD_ONOFF_Valve3_button = new System.Windows.Forms.Button();
            this.Valve3_Status_textBox = new System.Windows.Forms.TextBox();
            this.CMD_ONOFF_Valve4_button = new System.Windows.Forms.Button();
            this.Valve4_Status_textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // FB_TEMPERATURE_SENSOR_textBox
            // 
            this.FB_TEMPERATURE_SENSOR_textBox.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.FB_TEMPERATURE_SENSOR_textBox.Location = new System.Drawing.Point(849, 433);
            this.FB_TEMPERATURE_SENSOR_textBox.Name = "FB_TEMPERATURE_SENSOR_textBox";
            this.FB_TEMPERATURE_SENSOR_textBox.Size = new System.Drawing.Size(58, 20);
            this.FB_TEMPERATURE_SENSOR_textBox.TabIndex = 140;
            this.FB_TEMPERATURE_SENSOR_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Valve2_Status_textBox
            // 
            this.Valve2_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Valve2_Status_textBox.Location = new System.Drawing.Point(571, 216);
            this.Valve2_Status_textBox.Name = "Valve2_Status_textBox";
            this.Valve2_Status_textBox.Size = new System.Drawing.Size(60, 20);
            this.Valve2_Status_textBox.TabIndex = 139;
            this.Valve2_Status_textBox.Text = "Close";
            this.Valve2_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Valve1_Status_textBox
            // 
            this.Valve1_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Valve1_Status_textBox.Location = new System.Drawing.Point(467, 92);
            this.Valve1_Status_textBox.Name = "Valve1_Status_textBox";
            this.Valve1_Status_textBox.Size = new System.Drawing.Size(60, 20);
            this.Valve1_Status_textBox.TabIndex = 143;
            this.Valve1_Status_textBox.Text = "Close";
            this.Valve1_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Lighter_Status_textBox
            // 
            this.Lighter_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Lighter_Status_textBox.Location = new System.Drawing.Point(910, 602);
            this.Lighter_Status_textBox.Name = "Lighter_Status_textBox";
            this.Lighter_Status_textBox.Size = new System.Drawing.Size(60, 20);
            this.Lighter_Status_textBox.TabIndex = 147;
            this.Lighter_Status_textBox.Text = "OFF";
            this.Lighter_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CMD_ON_OFF_Lighter_button
            // 
            this.CMD_ON_OFF_Lighter_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ON_OFF_Lighter_button.Location = new System.Drawing.Point(910, 625);
            this.CMD_ON_OFF_Lighter_button.Name = "CMD_ON_OFF_Lighter_button";
            this.CMD_ON_OFF_Lighter_button.Size = new System.Drawing.Size(60, 25);
            this.CMD_ON_OFF_Lighter_button.TabIndex = 146;
            this.CMD_ON_OFF_Lighter_button.Text = "CMD OFF";
            this.CMD_ON_OFF_Lighter_button.UseVisualStyleBackColor = false;
            this.CMD_ON_OFF_Lighter_button.Click += new System.EventHandler(this.CMD_ON_OFF_Lighter_button_Click);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // PLC_Connect_textBox
            // 
            this.PLC_Connect_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.PLC_Connect_textBox.Location = new System.Drawing.Point(12, 12);
            this.PLC_Connect_textBox.Name = "PLC_Connect_textBox";
            this.PLC_Connect_textBox.Size = new System.Drawing.Size(80, 20);
            this.PLC_Connect_textBox.TabIndex = 151;
            this.PLC_Connect_textBox.Text = "Connect";
            this.PLC_Connect_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CMD_ONOFF_Valve2_button
            // 
            this.CMD_ONOFF_Valve2_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ONOFF_Valve2_button.Location = new System.Drawing.Point(571, 239);
            this.CMD_ONOFF_Valve2_button.Name = "CMD_ONOFF_Valve2_button";
            this.CMD_ONOFF_Valve2_button.Size = new System.Drawing.Size(60, 25);
            this.CMD_ONOFF_Valve2_button.TabIndex = 152;
            this.CMD_ONOFF_Valve2_button.Text = "CMD OFF";
            this.CMD_ONOFF_Valve2_button.UseVisualStyleBackColor = false;
            this.CMD_ONOFF_Valve2_button.Click += new System.EventHandler(this.CMD_ONOFF_Valve2_button_Click);
            // 
            // CMD_ONOFF_Valve1_button
            // 
            this.CMD_ONOFF_Valve1_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ONOFF_Valve1_button.Location = new System.Drawing.Point(466, 115);
            this.CMD_ONOFF_Valve1_button.Name = "CMD_ONOFF_Valve1_button";
            this.CMD_ONOFF_Valve1_button.Size = new System.Drawing.Size(60, 25);
            this.CMD_ONOFF_Valve1_button.TabIndex = 153;
            this.CMD_ONOFF_Valve1_button.Text = "CMD OFF";
            this.CMD_ONOFF_Valve1_button.UseVisualStyleBackColor = false;
            this.CMD_ONOFF_Valve1_button.Click += new System.EventHandler(this.CMD_ONOFF_Valve1_button_Click);
            // 
            // CMD_ON_OFF_Two_Valves_button
            // 
            this.CMD_ON_OFF_Two_Valves_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ON_OFF_Two_Valves_button.Location = new System.Drawing.Point(31, 126);
            this.CMD_ON_OFF_Two_Valves_button.Name = "CMD_ON_OFF_Two_Valves_button";
            this.CMD_ON_OFF_Two_Valves_button.Size = new System.Drawing.Size(60, 25);
            this.CMD_ON_OFF_Two_Valves_button.TabIndex = 154;
            this.CMD_ON_OFF_Two_Valves_button.Text = "CMD OFF";
            this.CMD_ON_OFF_Two_Valves_button.UseVisualStyleBackColor = false;
            this.CMD_ON_OFF_Two_Valves_button.Click += new System.EventHandler(this.CMD_ON_OFF_Two_Valves_button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 155;
            this.label1.Text = "Two Valves";
            // 
            // CMD_ONOFF_Valve3_button
            // 
            this.CMD_ONOFF_Valve3_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ONOFF_Valve3_button.Location = new System.Drawing.Point(320, 469);
            this.CMD_ONOFF_Valve3_button.Name = "CMD_ONOFF_Valve3_button";
            this.CMD_ONOFF_Valve3_button.Size = new System.Drawing.Size(60, 25);
            this.CMD_ONOFF_Valve3_button.TabIndex = 157;
            this.CMD_ONOFF_Valve3_button.Text = "CMD OFF";
            this.CMD_ONOFF_Valve3_button.UseVisualStyleBackColor = false;
            this.CMD_ONOFF_Valve3_button.Click += new System.EventHandler(this.CMD_ONOFF_Valve3_button_Click);
            // 
            // Valve3_Status_textBox
            // 
            this.Valve3_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Valve3_Status_textBox.Location = new System.Drawing.Point(321, 446);
            this.Valve3_Status_textBox.Name = "Valve3_Status_textBox";
            this.Valve3_Status_textBox.Size = new System.Drawing.Size(60, 20);
            this.Valve3_Status_textBox.TabIndex = 156;
            this.Valve3_Status_textBox.Text = "Close";
            this.Valve3_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CMD_ONOFF_Valve4_button
            // 
            this.CMD_ONOFF_Valve4_button.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CMD_ONOFF_Valve4_button.Location = new System.Drawing.Point(176, 597);
            this.CMD_ONOFF_Valve4_button.Name = "CMD_ONOFF_Valve4_button";
            this.CMD_ONOFF_Valve4_button.Size = new System.Drawing.Size(60, 25);
            this.CMD_ONOFF_Valve4_button.TabIndex = 159;
            this.CMD_ONOFF_Valve4_button.Text = "CMD OFF";
            this.CMD_ONOFF_Valve4_button.UseVisualStyleBackColor = false;
            this.CMD_ONOFF_Valve4_button.Click += new System.EventHandler(this.CMD_ONOFF_Valve4_button_Click);
            // 
            // Valve4_Status_textBox
            // 
            this.Valve4_Status_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.Valve4_Status_textBox.Location = new System.Drawing.Point(177, 574);
            this.Valve4_Status_textBox.Name = "Valve4_Status_textBox";
            this.Valve4_Status_textBox.Size = new System.Drawing.Size(60, 20);
            this.Valve4_Status_textBox.TabIndex = 158;
            this.Valve4_Status_textBox.Text = "Close";
            this.Valve4_Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Fuel_Burner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ContSys.Properties.Resources.FB_GUI_10;
            this.ClientSize = new System.Drawing.Size(1304, 691);
            this.Controls.Add(this.CMD_ONOFF_Valve4_button);
            this.Controls.Add(this.Valve4_Status_textBox);
            this.Controls.Add(this.CMD_ONOFF_Valve3_button);
            this.Controls.Add(this.Valve3_Status_textBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CMD_ON_OFF_Two_Valves_button);
            this.Controls.Add(this.CMD_ONOFF_Valve1_button);
            this.Controls.Add(this.CMD_ONOFF_Valve2_button);
            this.Controls.Add(this.PLC_Connect_textBox);
            this.Controls.Add(this.Lighter_Status_textBox);
            this.Controls.Add(this.CMD_ON_OFF_Lighter_button);
            this.Controls.Add(this.Valve1_Status_textBox);
            this.Controls.Add(this.FB_TEMPERATURE_SENSOR_textBox);
            this.Controls.Add(this.Valve2_Status_textBox);
            this.Name = "Fuel_Burner";
            this.Text = "Fuel_Burner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fuel_Burner_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fuel_Burner_FormClosed);
            this.Load += new System.EventHandler(this.Fuel_Burner_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
