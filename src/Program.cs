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
            // Mono watches a folder tree by adding a watch per subfolder, which fails for a whole
            // disk such as "/"; the file explorer samples then run without live file updates.
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSamplesHost());
        }
    }
}
