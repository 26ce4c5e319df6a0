/*
 * Entry point that shows the OptionsFileEditorViewer form until it closes.
 */
using System;
using System.Windows.Forms;

namespace ObleZa.SilentHunter5
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new OptionsFileEditorViewer());
        }
    }
}
