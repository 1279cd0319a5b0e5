/*
 * Base class for the window tests: Run executes a test body on a new STA thread and rethrows its
 * failure, and Find fetches a named control at any depth. The constructor and Dispose both remove
 * the profile and the Export folder, so every test starts and ends with no saved state. Test
 * parallelization is off for the assembly because all tests share those two paths beside the
 * program.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviantArt_Information_Exporter.Tests
{
    // Runs test code on its own STA thread, as Windows Forms needs, and removes the profile and
    // Export folder that Form1 keeps beside the program before and after each test.
    public abstract class Ui : IDisposable
    {
        protected static readonly string ProfilePath = Path.Combine(Application.StartupPath, "profile.txt");
        /// <summary>
        /// Built with a backslash, not Path.Combine, and compared as exact text with what textBox3
        /// shows.
        /// </summary>
        protected static readonly string DefaultExportPath = Application.StartupPath + "\\Export";

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so this call
        /// clears state from an earlier run before the test.
        /// </summary>
        protected Ui()
        {
            Dispose();
        }

        public void Dispose()
        {
            File.Delete(ProfilePath);
            if (Directory.Exists(DefaultExportPath))
            {
                // Recursive, as exports leave files inside the folder.
                Directory.Delete(DefaultExportPath, true);
            }
        }

        protected static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            // Must be set before Start; Windows Forms controls and dialogs need an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                // Wrapped so the test thread fails, keeping the original exception and its stack
                // as InnerException.
                throw new Exception(error.Message, error);
            }
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. A missing name fails at [0] and a wrong type fails at
            // the cast.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
