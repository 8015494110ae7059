/*
 * Runs the message loop with FormSplash as the main form.
 */
using System;
using System.Windows.Forms;

namespace MiPod
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormSplash());
        }
    }
}
