/*
 * Starts the Windows Forms message loop with MainFrm as the main window.
 */
using System;
using System.Windows.Forms;

namespace raldeLio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrm());
        }
    }
}
