/*
 * Runs frmQuaveRel as the main window of the message loop.
 */
using System;
using System.Windows.Forms;

namespace DocToRtfAndRtfTodoc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmQuaveRel());
        }
    }
}
