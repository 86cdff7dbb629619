/*
 * Runs the main window, passing it the command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace E8conf101
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new BasicFormE8conf101(args));
        }
    }
}
