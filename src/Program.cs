using System;
using System.Windows.Forms;

namespace CreateLINK
{
    static class Program
    {
        /// <summary>
        /// m_UsbWatcher_DeviceInserted takes no more pens once the count of connected pens reaches this.
        /// </summary>
        public const int c_nMaxSimultaneousPenConnections = 1;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form());
        }
    }
}
