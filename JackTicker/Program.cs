using System;
using System.Windows.Forms;
using PridaZa;

namespace JackTicker
{
    static class Program
    {
        /// <summary>
        /// Starts the ticker strip with the stored settings. The strip makes its own settings
        /// dialog when its menu asks for one.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new TickerForm(new Pref(), null));
        }
    }
}
