/*
 * Runs Form1 as the main window of a Windows Forms message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace DeviantArt_Information_Exporter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
