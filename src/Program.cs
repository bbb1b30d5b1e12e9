using System;
using System.Windows.Forms;

namespace EvtaTro
{
    static class Program
    {
        /// <summary>
        /// The main window starts minimized, with only the tray icon showing.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EvtaTroForm());
        }
    }
}
