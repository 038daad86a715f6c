using System;
using System.Windows.Forms;

namespace eGrepAdv4Win
{
    static class Program
    {
        /// <summary>
        /// Starts the recorder on the game file named by the first argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args.Length > 0 ? args[0] : null));
        }
    }
}
