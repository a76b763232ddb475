namespace ContSys
{
    partial class MainPage
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.Windows.Forms.PictureBox Fuel_Burner_pictureBox;
        private System.Windows.Forms.PictureBox Biogas_pictureBox;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Biogas;
        private System.Windows.Forms.Label label1;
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
            this.Fuel_Burner_pictureBox = new System.Windows.Forms.PictureBox();
            this.Biogas_pictureBox = new System.Windows.Forms.PictureBox();
            this.Biogas = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Burner_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Biogas_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Fuel_Burner_pictureBox
            // 
            this.Fuel_Burner_pictureBox.BackgroundImage = global::ContSys.Properties.Resources.FB_GUI_03;
            this.Fuel_Burner_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Fuel_Burner_pictureBox.Location = new System.Drawing.Point(673, 215);
            this.Fuel_Burner_pictureBox.Name = "Fuel_Burner_pictureBox";
            this.Fuel_Burner_pictureBox.Size = new System.Drawing.Size(408, 261);
            this.Fuel_Burner_pictureBox.TabIndex = 5;
            this.Fuel_Burner_pictureBox.TabStop = false;
            this.Fuel_Burner_pictureBox.Click += new System.EventHandler(this.Fuel_Burner_pictureBox_Click);
            // 
            // Biogas_pictureBox
            // 
            this.Biogas_pictureBox.BackgroundImage = global::ContSys.Properties.Resources.Biogas03;
            this.Biogas_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Biogas_pictureBox.Location = new System.Drawing.Point(214, 215);
            this.Biogas_pictureBox.Name = "Biogas_pictureBox";
            this.Biogas_pictureBox.Size = new System.Drawing.Size(408, 261);
            this.Biogas_pictureBox.TabIndex = 4;
            this.Biogas_pictureBox.TabStop = false;
            this.Biogas_pictureBox.Click += new System.EventHandler(this.Biogas_pictureBox_Click);
            // 
            // Biogas
            // 
            this.Biogas.AutoSize = true;
            this.Biogas.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Biogas.Location = new System.Drawing.Point(310, 160);
            this.Biogas.Name = "Biogas";
            this.Biogas.Size = new System.Drawing.Size(209, 73);
            this.Biogas.TabIndex = 6;
            this.Biogas.Text = "Biogas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(719, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(336, 73);
            this.label1.TabIndex = 7;
            this.label1.Text = "Fuel Burner";
            // 
            // MainPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1304, 691);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Biogas);
            this.Controls.Add(this.Fuel_Burner_pictureBox);
            this.Controls.Add(this.Biogas_pictureBox);
            this.Name = "MainPage";
            this.Text = "MainPage";
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Burner_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Biogas_pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
