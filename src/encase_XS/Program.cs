/*
 * Runs the encase_XS main form on the thread's message loop.
 */
using System;
using System.Windows.Forms;

namespace encase_XS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new encase_XS());
        }
    }
}
