/*
 * Checks the program's real start: it invokes the assembly's entry point on an STA thread and lets
 * a timer inspect the open window half a second later. The timer stores what it sees and any
 * exception, then ends the message loop so Main returns and the asserts can run on the test
 * thread.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DeviantArt_Information_Exporter.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void ProgramStartOpensWindowOnWelcomeTab()
        {
            Exception error = null;
            string formType = null, version = null;
            // Each flag starts opposite to its expected value, so a passing assert shows it was
            // really read.
            bool welcome = false, exporter = true, demo = false, options = false;
            Run(() =>
            {
                // This Timer is the Windows Forms one; it ticks on the message loop that Main
                // starts.
                Timer timer = new Timer { Interval = 500 };
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    // The catch lets ExitThread below run even when a control is not found, so the
                    // loop still ends.
                    try
                    {
                        Form form = Application.OpenForms[0];
                        formType = form.GetType().Name;
                        welcome = Find<Panel>(form, "panelTab1").Visible;
                        exporter = Find<Panel>(form, "panelTab2").Visible;
                        version = Find<Label>(form, "labelVersion").Text;
                        demo = Find<Label>(form, "label4").Visible;
                        options = Find<Panel>(form, "panelOptions").BackgroundImage != null;
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // Ends the message loop on this thread, so Main returns and Run's Join
                    // completes.
                    Application.ExitThread();
                };
                timer.Start();
                // Main has no parameters, hence the null arguments. The call blocks until
                // ExitThread.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            });

            Assert.Null(error);
            Assert.Equal("Form1", formType);
            Assert.True(welcome);
            Assert.False(exporter);
            // Only the start is checked; the label may carry more text after it.
            Assert.StartsWith("Created: 11.05.2021 - Updated: 19.08.2021 (TEST)", version);
            Assert.True(demo);
            Assert.True(options);
        }
    }
}
