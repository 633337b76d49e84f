using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point of the samples browser.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSamplesHost());
        }
    }
}
