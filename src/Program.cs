using System;
using System.Configuration;
using System.Windows.Forms;

namespace ContSys
{
    static class Program
    {
        /// <summary>
        /// Makes the one StateMachine, linked to the PLC of the settings, and opens the start page
        /// that shares it with both screens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            StateMachine sm = new StateMachine(ConfigurationManager.AppSettings["PLC_Address"],
                int.Parse(ConfigurationManager.AppSettings["PLC_Port"]));
            Application.Run(new MainPage(sm));
        }
    }
}
