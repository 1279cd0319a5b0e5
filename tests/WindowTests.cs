/*
 * Tests the window's own behaviour: tab switching, the custom title bar buttons, dragging to move
 * and resize, the border style option, the saved profile, and the export path buttons. Because
 * window-manager changes arrive later, Settle and Settled pump messages with Application.DoEvents
 * before values are read. Drag places the real mouse pointer and then calls the control's
 * protected OnMouseMove, so the form sees a move with a button held. SetPath drives the modal
 * folder dialog through a timer that fires inside the dialog's own message loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DeviantArt_Information_Exporter.Tests
{
    // The window's own jobs: tabs, title bar, window style, profile and export path.
    public class WindowTests : Ui
    {
        // Lets the window manager and the form handle what a click asked for: up to five seconds
        // until the value is the one expected, and then it is returned.
        private static T Settled<T>(T expected, Func<T> value)
        {
            // At most 100 rounds of 50 ms, so about five seconds. The final value is returned even
            // on a mismatch, so the assert reports what was actually there.
            for (int i = 0; i < 100 && !Equals(expected, value()); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return value();
        }

        /// <summary>
        /// A fixed half second of message pumping: 10 rounds of 50 ms.
        /// </summary>
        private static void Settle()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The form is not disposed here; each caller either uses a using block or closes it.
        /// </summary>
        private static Form1 Shown()
        {
            Form1 form = new Form1();
            form.Show();
            Settle();
            return form;
        }

        // Moves the mouse pointer to (x, y) past the start and sends the control a mouse move with
        // the button. The start lies over the Welcome tab's panel, so the pointer's own moves reach
        // neither the title bar nor the grip.
        private static void Drag(Control control, MouseButtons button, Point start, int x, int y)
        {
            // The event's own coordinates are zero, so any movement the form makes must come from
            // this pointer position.
            Cursor.Position = new Point(start.X + x, start.Y + y);
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 0, 0, 0, 0) });
            Settle();
        }

        [Fact]
        public void TabButtonsSwitchPanels()
        {
            Run(() =>
            {
                using (Form1 form = Shown())
                {
                    Panel welcome = Find<Panel>(form, "panelTab1"), exporter = Find<Panel>(form, "panelTab2");

                    Find<Button>(form, "buttonTab2").PerformClick();
                    Assert.True(exporter.Visible);
                    Assert.False(welcome.Visible);

                    Find<Button>(form, "buttonTab1").PerformClick();
                    Assert.True(welcome.Visible);
                    Assert.False(exporter.Visible);
                }
            });
        }

        [Fact]
        public void TitleBarButtonsMaximizeMinimizeAndCloseSavingProfile()
        {
            Run(() =>
            {
                Form1 form = Shown();
                Find<Button>(form, "buttonMaximize").PerformClick();
                Size screen = Screen.PrimaryScreen.WorkingArea.Size;
                // Maximizing is expected to fill the primary screen's working area, which excludes
                // the taskbar, rather than the full screen size.
                Assert.Equal(screen, Settled(screen, () => form.Size));

                Find<Button>(form, "buttonMinimize").PerformClick();
                Assert.Equal(FormWindowState.Minimized, Settled(FormWindowState.Minimized, () => form.WindowState));

                Find<Button>(form, "buttonClose").PerformClick();
                // Closing through the custom button disposes the form and writes the profile.
                Assert.True(form.IsDisposed);
                Assert.True(File.Exists(ProfilePath));
            });
        }

        [Fact]
        public void DraggingTitleBarMovesAndDraggingGripResizes()
        {
            Run(() =>
            {
                using (Form1 form = Shown())
                {
                    Point location = form.Location, start = new Point(location.X + 300, location.Y + 200);
                    Control titleBar = Find<Panel>(form, "panelDrag"), grip = Find<Panel>(form, "panelResize");

                    // The first move at offset zero marks where the drag starts; the second moves
                    // the pointer by 30 and 20, and the window is expected to follow by the same
                    // amount.
                    Drag(titleBar, MouseButtons.Left, start, 0, 0);
                    Drag(titleBar, MouseButtons.Left, start, 30, 20);
                    Point moved = new Point(location.X + 30, location.Y + 20);
                    Assert.Equal(moved, Settled(moved, () => form.Location));
                    // A move with no button ends the title bar drag before the grip is tried.
                    Drag(titleBar, MouseButtons.None, start, 30, 20);

                    Drag(grip, MouseButtons.Left, start, 0, 0);
                    Drag(grip, MouseButtons.Left, start, 50, 40);
                    // With the pointer moved 50 by 40 over the grip, the window is expected at 750
                    // by 440.
                    Size resized = new Size(750, 440);
                    Assert.Equal(resized, Settled(resized, () => form.Size));
                }
            });
        }

        [Fact]
        public void NewWindowStyleOffUsesStandardBorderAndHidesTitleBarButtons()
        {
            Run(() =>
            {
                using (Form1 form = Shown())
                {
                    CheckBox style = Find<CheckBox>(form, "checkBox2");
                    Control[] custom = { Find<Button>(form, "buttonClose"), Find<Button>(form, "buttonMaximize"), Find<Button>(form, "buttonMinimize"), Find<Panel>(form, "panelResize") };

                    // Unchecking the option switches to the sizable system border and hides the
                    // custom buttons and the grip; checking it restores both.
                    style.Checked = false;
                    Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
                    Assert.All(custom, control => Assert.False(control.Visible));

                    style.Checked = true;
                    Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                    Assert.All(custom, control => Assert.True(control.Visible));
                }
            });
        }

        [Fact]
        public void ProfileSavedOnCloseIsWhatNextStartLoads()
        {
            Run(() =>
            {
                // No profile: the default Export path and the designer's options.
                Form1 form = Shown();
                Assert.Equal(DefaultExportPath, Find<TextBox>(form, "textBox3").Text);
                Find<CheckBox>(form, "checkBox1").Checked = false;
                Find<CheckBox>(form, "checkBox2").Checked = false;
                // The standard border's close button, as ButtonClose is hidden now.
                form.Close();
                // The profile has three lines: the export path, then checkBox1 and checkBox2 as
                // "True" or "False".
                Assert.Equal(new[] { DefaultExportPath, "False", "False" }, File.ReadAllLines(ProfilePath));

                form = Shown();
                Assert.Equal(DefaultExportPath, Find<TextBox>(form, "textBox3").Text);
                Assert.False(Find<CheckBox>(form, "checkBox1").Checked);
                Assert.False(Find<CheckBox>(form, "checkBox2").Checked);
                // The loaded checkBox2 value also restores the standard border, not just the check
                // mark.
                Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
                form.Close();

                // A profile of another shape is read as far as it goes and rewritten whole.
                File.WriteAllLines(ProfilePath, new[] { "/elsewhere", "False" });
                form = Shown();
                Assert.Equal("/elsewhere", Find<TextBox>(form, "textBox3").Text);
                // ButtonClose can be clicked because checkBox2 is still checked here.
                Find<Button>(form, "buttonClose").PerformClick();
                Assert.Equal(new[] { "/elsewhere", "False", "True" }, File.ReadAllLines(ProfilePath));
            });
        }

        [Fact]
        public void SetDefaultPathCreatesExportFolder()
        {
            // The profile points somewhere else, so the result below can only come from
            // buttonDefault, which also creates the folder that Ui deleted.
            File.WriteAllLines(ProfilePath, new[] { "/elsewhere", "True", "True" });
            Run(() =>
            {
                using (Form1 form = Shown())
                {
                    Find<Button>(form, "buttonTab2").PerformClick();
                    Find<Button>(form, "buttonDefault").PerformClick();
                    Assert.Equal(DefaultExportPath, Find<TextBox>(form, "textBox3").Text);
                    Assert.True(Directory.Exists(DefaultExportPath));
                }
            });
        }

        // Finds the folder's node in the dialog's tree, opening the nodes on the way to it.
        private static TreeNode Node(TreeNodeCollection nodes, string path)
        {
            foreach (TreeNode node in nodes)
            {
                string tag = (string)node.Tag;
                if (tag == path)
                {
                    return node;
                }
                // Only Desktop, My Computer and the node's ancestors are opened. Trimming before
                // adding "/" means a tag "/tmp/" matches "/tmp/export-x", while "/a" does not
                // match "/ab".
                if (tag == "Desktop://" || tag == "MyComputer://" || (tag.StartsWith("/") && path.StartsWith(tag.TrimEnd('/') + "/")))
                {
                    node.Expand();
                    TreeNode found = Node(node.Nodes, path);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        // Clicks Set Path and, in the folder dialog, picks the folder and clicks OK. The folder is
        // removed before OK when it is not to exist.
        private static void SetPath(Form1 form, string folder, bool exists)
        {
            // The Set Path click opens a modal dialog and blocks, so this timer does the work on
            // the dialog's message loop 300 ms later; the dialog is the form opened last.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                foreach (Control control in dialog.Controls)
                {
                    if (control is TreeView tree)
                    {
                        tree.SelectedNode = Node(tree.Nodes, folder);
                    }
                }
                if (!exists)
                {
                    // Deleted after it is selected, so the dialog returns a folder that no longer
                    // exists.
                    Directory.Delete(folder);
                }
                foreach (Control control in dialog.Controls)
                {
                    // The OK button is found by its text.
                    if (control.Text == "OK")
                    {
                        ((Button)control).PerformClick();
                    }
                }
            };
            timer.Start();
            Find<Button>(form, "buttonSetPath").PerformClick();
        }

        [Fact]
        public void SetPathTakesChosenFolderAndEnablesExportOnlyWhenItExists()
        {
            // A fresh folder under the temp path, named with a GUID of 32 hex digits, so no
            // earlier run can collide with it.
            string folder = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Run(() =>
                {
                    using (Form1 form = Shown())
                    {
                        Find<Button>(form, "buttonTab2").PerformClick();
                        Button[] buttons = { Find<Button>(form, "button2User"), Find<Button>(form, "buttonDeviation2"), Find<Button>(form, "buttonOpenFolder") };

                        SetPath(form, folder, exists: false);
                        Assert.Equal(folder, Find<TextBox>(form, "textBox3").Text);
                        // A path that does not exist is still shown, but both export buttons and
                        // Open Folder stay disabled.
                        Assert.All(buttons, button => Assert.False(button.Enabled));

                        Directory.CreateDirectory(folder);
                        SetPath(form, folder, exists: true);
                        Assert.Equal(folder, Find<TextBox>(form, "textBox3").Text);
                        // Once the folder exists, picking it again enables all three buttons.
                        Assert.All(buttons, button => Assert.True(button.Enabled));
                    }
                });
            }
            finally
            {
                // The first SetPath deletes the folder, so it is removed only if it is there.
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder);
                }
            }
        }
    }
}
