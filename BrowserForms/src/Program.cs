/*
 * Runs one BrowserForm on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace BrowserForms
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new BrowserForm());
        }
    }
}
