/*
 * Start screen that opens the biogas and fuel burner windows from two picture boxes. Both windows
 * are built once with the shared StateMachine and reused.
 */
using System;
using System.Windows.Forms;

namespace ContSys
{
    public partial class MainPage : Form
    {
        Biogas biogas_window;
        Fuel_Burner fuel_burner_Window;
        private StateMachine sm;
        public MainPage()
        {
            InitializeComponent();
        }

        public MainPage(StateMachine sm)
        {
            InitializeComponent();
            this.sm = sm;
            biogas_window = new Biogas(sm);
            fuel_burner_Window = new Fuel_Burner(sm);
        }

        private void Biogas_pictureBox_Click(object sender, EventArgs e)
        {
            // Show plus BringToFront reopens a hidden window, or raises one behind others, without
            // creating another.
            biogas_window.Show();
            biogas_window.BringToFront();
        }

        private void Fuel_Burner_pictureBox_Click(object sender, EventArgs e)
        {
            fuel_burner_Window.Show();
            fuel_burner_Window.BringToFront();
        }
    }
}
