using System;
using System.Windows.Forms;

namespace CyvoTor
{
    static class Program
    {
        /// <summary>
        /// Opens the drive cleaner, or the unwanted files window when given "frmUnwantedFiles".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "frmUnwantedFiles")
            {
                Application.Run(new frmUnwantedFiles());
            }
            else
            {
                Application.Run(new frmDriveCleaner());
            }
        }
    }
}
