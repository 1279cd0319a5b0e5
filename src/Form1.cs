/*
 * Fetches a user's about page or a deviation page over HTTP, turns the HTML into a plain-text
 * summary by finding marker strings and reading up to the next delimiter, and shows it in
 * richTextBox1; outside test mode it also writes the text, and optionally images, into exportPath.
 * The constructor loads the profile (export path and two checkbox states) before anything reads
 * exportPath, and Form1_FormClosing writes it back. Window dragging, resizing and tab switching
 * share isDrag, the original* fields and pageIndex, and UpdateDrawElements relies on ChangeTab
 * having set pageIndex first. Deviation sets deviationName as a side effect, and
 * ButtonDeviation_Click reads it afterwards to name the output files.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace DeviantArt_Information_Exporter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used for the title bar, the title buttons, unselected tabs and the panel title text in
        /// DrawPanels.
        /// </summary>
        private readonly Color mainPanelColor = Color.FromArgb(71, 92, 77);
        /// <summary>
        /// Becomes the form's BackColor in the constructor, so DrawPanels, which clears with
        /// BackColor, paints panels in this color too.
        /// </summary>
        private readonly Color fillColor = Color.FromArgb(218, 229, 214);
        private readonly Color lineColor = Color.FromArgb(166, 178, 166);

        private readonly string version = "19.08.2021 (TEST)";
        /// <summary>
        /// The profile holds exactly profileLines lines in this order: export path, checkBox1
        /// state, checkBox2 state. SaveProfile and LoadProfile both rely on that order.
        /// </summary>
        private readonly string profilePath = Application.StartupPath + "\\profile.txt";
        private readonly int profileLines = 3;

        private readonly string siteMain = "https://www.deviantart.com/";

        /// <summary>
        /// Target folder for every exported file. It is set by LoadProfile, ButtonSetPath_Click and
        /// ButtonDefault_Click.
        /// </summary>
        private string exportPath;
        /// <summary>
        /// Only read to decide whether label4 is shown; at its default of false the label stays
        /// visible.
        /// </summary>
        private bool isRelease;

        /// <summary>
        /// panelTabs and buttonTabs are parallel arrays indexed by pageIndex. pageIndex starts at
        /// -1 so that the first ChangeTab(0) does not return early.
        /// </summary>
        private Panel[] panelTabs;
        private Button[] buttonTabs;
        private int pageIndex = -1;

        /// <summary>
        /// Drag state shared by PanelResize_MouseMove and LabelDrag_MouseMove. isDrag is set on the
        /// first left-button move and cleared by any move without the left button, which starts the
        /// next drag from a fresh origin.
        /// </summary>
        private Size originalSize;
        private Point originalLocation;
        private Point originalMousePosition;
        private bool isDrag;

        /// <summary>
        /// Set by Deviation and read afterwards by ButtonDeviation_Click to build the output file
        /// names.
        /// </summary>
        private string deviationName;

        public Form1()
        {
            // The controls must exist before LoadProfile writes the checkbox states.
            InitializeComponent();

            DoubleBuffered = true;
            labelVersion.Text = "Created: 11.05.2021 - Updated: " + version + "\nValnovo Main 2021.";

            // Setting checkBox2.Checked here raises CheckBox2_CheckedChanged when the stored value
            // differs from the designer default, so a stored "False" switches to the standard
            // border before the window is shown.
            LoadProfile();
            textBox3.Text = exportPath;

            // The window starts at MinimumSize (700x400), not the designer's 700x600 client size.
            Size = MinimumSize;

            Button[] titleButtons = { buttonClose, buttonMaximize, buttonMinimize };
            foreach (Button b in titleButtons)
            {
                b.BackColor = mainPanelColor;
                b.FlatAppearance.BorderColor = Color.White;
            }

            BackColor = fillColor;

            Button[] buttons =
            {
                button1User,
                button2User,
            };

            foreach (Button b in buttons)
            {
                b.BackColor = fillColor;
                b.FlatAppearance.BorderColor = lineColor;
            }

            // Both tab panels sit under the 40-pixel title bar and take the window size minus 60
            // in height; at 700x400 each becomes 700x340.
            panelTabs = new Panel[] { panelTab1, panelTab2 };
            for (int i = 0; i < panelTabs.Length; i++)
            {
                panelTabs[i].Location = new Point(0, 40);
                panelTabs[i].Size = new Size(Width, Height - 60);
            }

            buttonTabs = new Button[] { buttonTab1, buttonTab2 };
            for (int i = 0; i < buttonTabs.Length; i++)
            {
                buttonTabs[i].ForeColor = Color.White;
                buttonTabs[i].FlatAppearance.BorderColor = Color.White;
            }
            // This must run before UpdateDrawElements, which indexes panelTabs with pageIndex.
            ChangeTab(0);

            // DrawPanels reads BackColor, so it has to follow the BackColor assignment above.
            DrawPanels();
            UpdateDrawElements();

            label4.Visible = !isRelease;
        }

        private void SaveProfile()
        {
            // Rewrites the file only when a stored line differs from the current value, or when
            // the file is missing or doesn't have exactly profileLines lines. For example, a file
            // with two lines is always rewritten.
            bool needSave = false;
            if (File.Exists(profilePath) && File.ReadAllLines(profilePath).Length == profileLines)
            {
                if (exportPath != File.ReadAllLines(profilePath)[0])
                {
                    needSave = true;
                }
                if (checkBox1.Checked.ToString() != File.ReadAllLines(profilePath)[1])
                {
                    needSave = true;
                }
                if (checkBox2.Checked.ToString() != File.ReadAllLines(profilePath)[2])
                {
                    needSave = true;
                }
            }
            else
            {
                needSave = true;
            }

            if (needSave)
            {
                using (StreamWriter writer = new StreamWriter(profilePath))
                {
                    // One WriteLine of three values joined with "\n" gives three lines, matching
                    // profileLines. bool.ToString gives "True" or "False", which bool.Parse in
                    // LoadProfile reads back.
                    writer.WriteLine
                        (
                        exportPath + "\n" +
                        checkBox1.Checked.ToString() + "\n" +
                        checkBox2.Checked.ToString()
                        );
                }
            }
        }

        private void LoadProfile()
        {
            // Lines are read by position, so a shorter file sets only the values present and
            // leaves the rest at their designer defaults. A second or third line that bool.Parse
            // can't read throws out of this method and so out of the constructor.
            if (File.Exists(profilePath))
            {
                if (File.ReadAllLines(profilePath).Length > 0)
                {
                    exportPath = File.ReadAllLines(profilePath)[0];
                }
                if (File.ReadAllLines(profilePath).Length > 1)
                {
                    checkBox1.Checked = bool.Parse(File.ReadAllLines(profilePath)[1]);
                }
                if (File.ReadAllLines(profilePath).Length > 2)
                {
                    checkBox2.Checked = bool.Parse(File.ReadAllLines(profilePath)[2]);
                }
            }
            else
            {
                // With no profile file, the export path falls back to an "Export" folder next to
                // the executable, created here as the default button does. The checkboxes keep
                // their designer defaults.
                exportPath = Application.StartupPath + "\\Export";
                Directory.CreateDirectory(exportPath);
            }
        }

        /// <summary>
        /// The new size is the size captured at drag start plus the mouse movement since then.
        /// Starting at 700x400 with the mouse at (100,100), a move to (150,120) gives 750x420.
        /// Screen coordinates are used because the grip panel is anchored bottom-right and moves
        /// with the window, so its own e.Location would not give a steady delta.
        /// </summary>
        private void PanelResize_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!isDrag)
                {
                    originalMousePosition = MousePosition;
                    originalSize = Size;

                    isDrag = true;
                }
                Size = new Size(originalSize.Width + (MousePosition.X - originalMousePosition.X), originalSize.Height + (MousePosition.Y - originalMousePosition.Y));

                // The border and title bar bitmaps depend on the window size, so they are redrawn
                // on every step.
                UpdateDrawElements();
            }
            else
            {
                isDrag = false;
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // The profile is saved whenever the window closes, so closing through the standard border
        // (New Window Style off, which hides ButtonClose) saves it too.
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveProfile();
        }

        /// <summary>
        /// The title bar width follows the window, so its bitmap is redrawn after each state
        /// change.
        /// </summary>
        private void ButtonMaximize_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
            }
            UpdateDrawElements();
        }

        private void ButtonMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Moves the window the same way the resize grip sizes it. The location captured at drag
        /// start is offset by the screen mouse movement, so a start at (200,100) with the mouse
        /// moving 30 right and 10 up lands at (230,90).
        /// </summary>
        private void LabelDrag_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!isDrag)
                {
                    originalMousePosition = MousePosition;
                    originalLocation = Location;

                    isDrag = true;
                }
                Location = new Point(originalLocation.X + (MousePosition.X - originalMousePosition.X), originalLocation.Y + (MousePosition.Y - originalMousePosition.Y));
            }
            else
            {
                isDrag = false;
            }
        }

        /// <summary>
        /// panels and titles pair up by index. Each panel gets a bitmap with a one-pixel border and
        /// its title at the top left. The designer fixes these panel sizes, so they are drawn only
        /// once, from the constructor.
        /// </summary>
        private void DrawPanels()
        {
            Panel[] panels = { panelUser, panelDeviation, panelExportPath, panelOptions };
            string[] titles = { "User", "Deviation", "Export Path", "Options" };
            for (int i = 0; i < panels.Length; i++)
            {
                Bitmap bitmap = new Bitmap(panels[i].Width, panels[i].Height);
                Graphics graphic = Graphics.FromImage(bitmap);
                graphic.Clear(BackColor);
                // DrawRectangle covers Width+1 by Height+1 pixels, hence the -1 to keep the right
                // and bottom edges inside the bitmap.
                graphic.DrawRectangle(new Pen(lineColor), new Rectangle(Point.Empty, new Size(panels[i].Width - 1, panels[i].Height - 1)));
                graphic.DrawString(titles[i], new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold, GraphicsUnit.Point), new SolidBrush(mainPanelColor), new PointF(0, 2));
                panels[i].BackgroundImage = bitmap;
            }
        }

        /// <summary>
        /// Called on every resize and tab change, each time with a new bitmap, so the previous
        /// background is disposed before it is replaced.
        /// </summary>
        private void DrawPanelTab(Panel panel)
        {
            Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
            Graphics graphic = Graphics.FromImage(bitmap);
            graphic.Clear(panel.BackColor);
            graphic.DrawRectangle(new Pen(SystemColors.ControlDark), new Rectangle(Point.Empty, new Size(panel.Width - 1, panel.Height - 1)));
            graphic.Dispose();
            panel.BackgroundImage?.Dispose();
            panel.BackgroundImage = bitmap;
        }

        private void DrawDragPanel()
        {
            Bitmap bitmap = new Bitmap(panelDrag.Width, panelDrag.Height);
            Graphics graphic = Graphics.FromImage(bitmap);
            graphic.Clear(mainPanelColor);
            graphic.DrawRectangle(new Pen(Color.White), new Rectangle(Point.Empty, new Size(panelDrag.Width - 1, panelDrag.Height - 1)));

            // The logo starts right after the tab buttons. With the designer's two 80-pixel tabs,
            // x is 160.
            int x = 0;
            for(int i = 0; i < buttonTabs.Length; i++)
            {
                x += buttonTabs[i].Width;
            }
            graphic.DrawImage(Properties.Resources.DAIE_Logo_White, new Rectangle(x, 0, Properties.Resources.DAIE_Logo_White.Width, Properties.Resources.DAIE_Logo_White.Height));
            graphic.Dispose();

            panelDrag.BackgroundImage?.Dispose();
            panelDrag.BackgroundImage = bitmap;
        }

        /// <summary>
        /// Draws the outer border straight onto the form through CreateGraphics, which lasts only
        /// until the next repaint. It then rebuilds the title bar and the current tab's background.
        /// pageIndex must already be 0 or more.
        /// </summary>
        private void UpdateDrawElements()
        {
            Graphics graphic = CreateGraphics();
            graphic.Clear(BackColor);
            graphic.DrawRectangle(new Pen(lineColor), new Rectangle(Point.Empty, new Size(Width - 1, Height - 1)));
            graphic.Dispose();

            DrawDragPanel();
            DrawPanelTab(panelTabs[pageIndex]);

            // Update runs pending paints at once, so the new backgrounds appear during a drag
            // instead of after it.
            panelTabs[pageIndex].Update();
            Update();
        }

        private void ButtonUser_Click(object sender, EventArgs e)
        {
            // The Tag, not the button text, picks the mode: "TestMode" only displays the result,
            // and any other tag also writes files.
            bool testMode = ((Button)sender).Tag.ToString() == "TestMode";

            // Input that contains the site address is used as typed; otherwise the address is
            // prefixed. Either way it is lowercased, so "Abc" becomes the site address plus "abc",
            // and "/about" is added below.
            if (textBoxUser.Text.Length > 0)
            {
                string url = "";
                bool hasSite = textBoxUser.Text.Contains(siteMain);
                if (hasSite)
                {
                    url = textBoxUser.Text.ToLower();
                }
                else
                {
                    url = siteMain + textBoxUser.Text.ToLower();
                }

                richTextBox1.BackColor = SystemColors.ControlDark;

                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url + "/about");
                    // This 5-second timeout applies only to the user page request; the deviation
                    // request sets none.
                    request.Timeout = 5000;
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    string elements = sr.ReadToEnd();
                    sr.Close();

                    string userAdded = textBoxUser.Text;
                    string finding = "";
                    string textReturn = "";

                    if (hasSite)
                    {
                        // Drops the leading site address so that userAdded holds just the typed
                        // name part, for example "abc/" from the address followed by "abc/".
                        userAdded = textBoxUser.Text.Substring(siteMain.Length);
                    }

                    finding = "data-username";
                    // Skips the attribute name plus '="' (2 characters). The name is then copied
                    // using the length of the typed name, up to any "/". For 'data-username="Abc"'
                    // and input "abc" or "abc/", 3 characters are taken, so the page's own casing
                    // is kept.
                    string userName = elements.Substring(elements.IndexOf(finding) + finding.Length + 2, userAdded.Split('/')[0].Length);

                    textReturn += "UserName:\t" + userName;
                    // AboutUserDetails reads the four values from successive occurrences of the
                    // span marker, so the labels must be listed in the page's order.
                    textReturn += AboutUserDetails(elements,
                        "<span class=\"encyB\">",
                        new string[] { "Birthday", "Country", "Registration", "Gender" });

                    textReturn += "\n\n- Statistics -";
                    textReturn += AboutUserStatistics(elements, "id=\"userstats\"",
                        new string[] { "Page Views", "Deviations", "Watchers", "Watching", "Favourites", "Comments Made", "Comments Received" });

                    if (!testMode)
                    {

                        // The avatar URL runs from the avatars-big prefix up to the closing quote.
                        // The extension defaults to .jpg, and because .gif is checked after .png,
                        // it wins if both appear.
                        if (checkBox4.Checked)
                        {
                            int index = 0;
                            finding = "https://a.deviantart.net/avatars-big/";
                            int indexStart = elements.IndexOf(finding) + finding.Length;
                            while (elements.Substring(indexStart + index, 1) != "\"")
                            {
                                index += 1;
                            }

                            string urlImageIcon = finding + elements.Substring(indexStart, index);
                            string imageFormatIcon = ".jpg";
                            if (urlImageIcon.Contains(".png"))
                            {
                                imageFormatIcon = ".png";
                            }
                            if (urlImageIcon.Contains(".gif"))
                            {
                                imageFormatIcon = ".gif";
                            }

                            WebClient client = new WebClient();
                            client.DownloadFile(urlImageIcon, exportPath + "\\" + userName + " Icon" + imageFormatIcon);

                            // The background image is optional. Its URL is copied up to ")" and it
                            // is always saved with a .jpg name.
                            finding = "background-image:url(";
                            if (elements.Contains(finding))
                            {
                                index = 0;
                                indexStart = elements.IndexOf(finding) + finding.Length;
                                while (elements.Substring(indexStart + index, 1) != ")")
                                {
                                    index += 1;
                                }
                                urlImageIcon = elements.Substring(indexStart, index);

                                WebClient client2 = new WebClient();
                                client2.DownloadFile(urlImageIcon, exportPath + "\\" + userName + " Background.jpg");

                            }
                        }

                        // The text file is named after the name as the page spells it, and the
                        // StreamWriter overwrites an existing file of that name.
                        using (StreamWriter writer = new StreamWriter(exportPath + "\\" + userName + ".txt"))
                        {
                            writer.WriteLine(textReturn);
                        }
                    }

                    richTextBox1.Text = textReturn;
                }
                catch
                {
                    // Any exception, whether a network error or a marker that isn't found and
                    // makes a Substring throw, ends up here. Files already written before the
                    // failure remain in the folder.
                    richTextBox1.Text = "Export user failed";
                }
                // Reached after both success and failure, so the dark background set before the
                // request is always restored.
                richTextBox1.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Each pass searches for findText starting just after the previous hit, so the n-th label
        /// takes the n-th occurrence. The value is the text up to the next "&lt;". Only the
        /// second-to-last label gets a single tab; the others get two.
        /// </summary>
        private string AboutUserDetails(string elements, string findText, string[] labels)
        {
            string returnText = "";

            int index = 0;
            for (int i = 0; i < labels.Length; i++)
            {
                index = elements.IndexOf(findText, index + 1);
                int lastIndex = 0;
                int indexStart = index + findText.Length;
                while (elements.Substring(indexStart + lastIndex, 1) != "<")
                {
                    lastIndex += 1;
                }

                if (i == labels.Length - 2)
                {
                    returnText += "\n" + labels[i] + ":\t" + elements.Substring(indexStart, lastIndex);

                }
                else
                {
                    returnText += "\n" + labels[i] + ":\t\t" + elements.Substring(indexStart, lastIndex);

                }
            }
            return returnText;
        }

        /// <summary>
        /// Searching starts at the userstats marker, and each label is then looked up after the
        /// previous one, so the labels must follow page order. The value begins right after the
        /// label and "&lt;/span&gt;" (7 characters): in "Watchers&lt;/span&gt;1,234&lt;" it is
        /// "1,234". Only the last label gets a single tab.
        /// </summary>
        private string AboutUserStatistics(string elements, string findText, string[] labels)
        {
            string returnText = "";

            int index = elements.IndexOf(findText);
            for (int i = 0; i < labels.Length; i++)
            {
                index = elements.IndexOf(labels[i], index + 1);
                int lastIndex = 0;
                int indexStart = index + labels[i].Length + "</span>".Length;
                while (elements.Substring(indexStart + lastIndex, 1) != "<")
                {
                    lastIndex += 1;
                }
                if (i == labels.Length - 1)
                {
                    returnText += "\n" + labels[i] + ":\t" + elements.Substring(indexStart, lastIndex);
                }
                else
                {
                    returnText += "\n" + labels[i] + ":\t\t" + elements.Substring(indexStart, lastIndex);
                }
            }
            return returnText;
        }

        /// <summary>
        /// Uses the same tag test and URL building as ButtonUser_Click, but requests the URL as
        /// typed without adding "/about".
        /// </summary>
        private void ButtonDeviation_Click(object sender, EventArgs e)
        {
            bool testMode = ((Button)sender).Tag.ToString() == "TestMode";
            if (textBox2.Text.Length > 0)
            {
                string url = "";
                bool hasSite = textBox2.Text.Contains(siteMain);
                if (hasSite)
                {
                    url = textBox2.Text.ToLower();
                }
                else
                {
                    url = siteMain + textBox2.Text.ToLower();
                }

                richTextBox1.BackColor = SystemColors.ControlDark;

                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    string elements = sr.ReadToEnd();
                    sr.Close();

                    // Deviation must run before the file naming below, because it sets
                    // deviationName.
                    string textReturn = Deviation(elements);

                    // The image URL is the first text beginning with this prefix, up to the next
                    // quote. This search also runs in test mode, so a page without the prefix ends
                    // in the catch block.
                    string urlFindImage = "https://images-wixmp";
                    int index = elements.IndexOf(urlFindImage);
                    int lastIndex = 0;
                    while (elements.Substring(index + lastIndex, 1) != "\"")
                    {
                        lastIndex += 1;
                    }

                    string urlImage = elements.Substring(index, lastIndex);

                    if (!testMode)
                    {
                        // Replaces characters that are not allowed in Windows file names with "_";
                        // a title "a/b?" gives the files "a_b_.jpg" and "a_b_.txt".
                        string[] strFind = { "\\", "/", ":", "*", "?", "\"", "<", ">", "|" };
                        string name = deviationName;
                        for (int i = 0; i < strFind.Length; i++)
                        {
                            name = name.Replace(strFind[i], "_");
                        }

                        if (checkBox1.Checked)
                        {
                            WebClient client = new WebClient();
                            // The image is saved under a .jpg name whatever format the URL points
                            // to.
                            client.DownloadFile(urlImage, exportPath + "\\" + name + ".jpg");
                        }

                        using (StreamWriter writer = new StreamWriter(exportPath + "\\" + name + ".txt"))
                        {
                            writer.WriteLine(textReturn);
                        }
                    }

                    richTextBox1.Text = textReturn;
                }
                catch (Exception ex)
                {
                    // The message shown depends on checkBox1, and the exception text is added
                    // below it.
                    if (checkBox1.Checked)
                    {
                        richTextBox1.Text = "This deviation image can't be exported of mature filter or other.";
                    }
                    else
                    {
                        richTextBox1.Text = "Export deviation failed.";
                    }
                    richTextBox1.Text += "\n" + ex.Message;
                }
                richTextBox1.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Builds the summary in sections: basic information, statistics, tags, description and
        /// image details. Each section finds a marker and reads characters up to a delimiter.
        /// Besides the HTML it reads textBox2 and checkBox3 directly, and it sets deviationName.
        /// </summary>
        private string Deviation(string elements)
        {
            string returnText = "";
            string finding;

            string deviationCreator = "";

            #region Basic Information
            {
                int lastIndex = 0;
                returnText = "URL: " + textBox2.Text;


                finding = "data-hook=\"deviation_title\"";
                // The title is the text after the ">" that closes the tag carrying the
                // deviation_title hook, up to the next "<". Only the "&#x27;" entity is turned
                // back into an apostrophe.
                int indexStart = elements.IndexOf(">", elements.IndexOf(finding) + finding.Length) + 1;
                while (elements.Substring(indexStart + lastIndex, 1) != "<")
                {
                    lastIndex += 1;
                }
                deviationName = elements.Substring(indexStart, lastIndex).Replace("&#x27;", "'");
                returnText += "\nTitle: " + deviationName;

                lastIndex = 0;
                // The creator is the value of the first data-username attribute on the page; its
                // length is used to cut the URL below.
                finding = "data-username=\"";
                indexStart = elements.IndexOf(finding) + finding.Length;
                while (elements.Substring(indexStart + lastIndex, 1) != "\"")
                {
                    lastIndex += 1;
                }
                deviationCreator = elements.Substring(indexStart, lastIndex);
                returnText += "\nBy: " + elements.Substring(indexStart, lastIndex);

                finding = "<script>";
                // indexStart is the end of the first <script> tag after "<body", and it serves as
                // the starting point for the identification search.
                indexStart = elements.IndexOf(finding, elements.IndexOf("<body")) + finding.Length;

                // Cuts the URL, with the site address taken out, down to the part after
                // "<creator>/art/". For creator "abc" (3) and "abc/art/Title-123", 5 + 3 = 8
                // characters are skipped, leaving "Title-123".
                string findingIdentification = textBox2.Text.Replace(siteMain, "").Substring("/art/".Length + deviationCreator.Length);
                // Skips the first occurrence of the identification after that point and keeps the
                // next one found at least 10 characters later. The three flags are then read after
                // it.
                int indexOfIdentification = elements.IndexOf(findingIdentification, (elements.IndexOf(findingIdentification, indexStart) + 10));

                string[] limitSearch =
                {
                    "isCommentable",
                    "isMature",
                    "isDownloadable",
                };

                returnText += "\n";
                for (int i = 0; i < limitSearch.Length; i++)
                {
                    if (i > 0)
                    {
                        returnText += " | ";
                    }
                    // Each flag value is 5 characters starting 3 past the flag name, cut at the
                    // first comma. So five characters "true," give "true", and "false" fills all
                    // five.
                    returnText +=
                        limitSearch[i] + ": " +
                        elements.Substring(elements.IndexOf(limitSearch[i], indexOfIdentification) + limitSearch[i].Length + 3, 5).Split(',')[0];
                }
            }
            #endregion

            #region Statistic
            {
                // These are the characters counted as part of a statistic, which covers forms such
                // as "1,234", "1.2K" or "3M".
                string[] statisticsUnit = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "K", "M", ",", "." };
                string[] returnValue = new string[3];

                //FINDING COUNTING FAVOURITE CODE
                int startData = 0;
                finding = "Favourite";
                // Takes a 20-character window starting 40 characters before the first "Favourite"
                // after the faves_counter hook; the number is read from the 5 characters after
                // "span>" in that window.
                string data = elements.Substring(elements.IndexOf(finding, elements.IndexOf("data-hook=\"faves_counter\"")) - 40, 20);
                int integerCharCount = 0;

                // Counts how many of the 5 characters after "span>" are digits, K, M, "," or ".".
                // For "152</" the count is 3, so the next line keeps "152".
                while (startData < data.Substring(data.IndexOf("span>") + 5, 5).Length)
                {
                    for (int j = 0; j < statisticsUnit.Length; j++)
                    {
                        if (data.Substring(data.IndexOf("span>") + 5, 5).Substring(startData, 1) == statisticsUnit[j])
                        {
                            integerCharCount += 1;
                        }
                    }

                    startData += 1;
                }

                returnValue[0] = data.Substring(data.IndexOf("span>") + 5, 5).Substring(0, integerCharCount);

                //FINDING COUNTING COMMENTS CODE
                finding = "Comment";
                // Comments use the same window and count, keyed on the first "Comment" after the
                // same faves_counter hook.
                data = elements.Substring(elements.IndexOf(finding, elements.IndexOf("data-hook=\"faves_counter\"")) - 40, 20);
                integerCharCount = 0;

                startData = 0;
                while (startData < data.Substring(data.IndexOf("span>") + 5, 5).Length)
                {
                    for (int j = 0; j < statisticsUnit.Length; j++)
                    {
                        if (data.Substring(data.IndexOf("span>") + 5, 5).Substring(startData, 1) == statisticsUnit[j])
                        {
                            integerCharCount += 1;
                        }
                    }

                    startData += 1;
                }

                returnValue[1] = data.Substring(data.IndexOf("span>") + 5, 5).Substring(0, integerCharCount);

                //FINDING COUNTING VIEW CODE
                finding = "View";
                // Views repeat the same scheme with the first "View" after the faves_counter hook.
                data = elements.Substring(elements.IndexOf(finding, elements.IndexOf("data-hook=\"faves_counter\"")) - 40, 20);
                integerCharCount = 0;

                startData = 0;
                while (startData < data.Substring(data.IndexOf("span>") + 5, 5).Length)
                {
                    for (int j = 0; j < statisticsUnit.Length; j++)
                    {
                        if (data.Substring(data.IndexOf("span>") + 5, 5).Substring(startData, 1) == statisticsUnit[j])
                        {
                            integerCharCount += 1;
                        }
                    }

                    startData += 1;
                }

                returnValue[2] = data.Substring(data.IndexOf("span>") + 5, 5).Substring(0, integerCharCount);
                // With the values "152", "3" and "1.2K", this appends "152 Favourites | 3 Comments
                // | 1.2K Views".
                returnText += "\n\n" +
                    returnValue[0] + " Favourites | " +
                    returnValue[1] + " Comments | " +
                    returnValue[2] + " Views";
            }
            #endregion

            #region Tags
            {
                int lastIndex = 0;
                // Each link starting with the site's "tag" path gives one tag: the text after
                // "tag/" (the prefix plus 1 character) up to the closing quote. A link ending in
                // "tag/cats" gives "cats". The next search starts at that quote, and the loop ends
                // when IndexOf returns -1.
                finding = siteMain + "tag";
                string tags = "";
                int indexStart = elements.IndexOf(finding);
                while (indexStart != -1)
                {
                    lastIndex = 0;
                    while (elements.Substring(indexStart + lastIndex, 1) != "\"")
                    {
                        lastIndex += 1;
                    }
                    // Tags are joined as ", a, b", so the "Tags:" line reads "Tags: a, b".
                    if (tags.Length > 0)
                    {
                        tags += ",";
                    }
                    tags +=
                        " " +
                        elements.Substring(indexStart + finding.Length + 1, lastIndex - finding.Length - 1);
                    indexStart = elements.IndexOf(finding, indexStart + lastIndex);
                }
                if (tags.Length > 0)
                {
                    returnText += "\nTags:" + tags;
                }
            }
            #endregion


            #region Description
            // The description is added only when the legacy-journal class is present. It is copied
            // from just after that element's ">" up to the first "<div class=".
            finding = "class=\"legacy-journal";
            if (elements.Contains(finding))
            {
                returnText += "\n\n- Description -\n";

                string description = "";

                int startIndex = elements.IndexOf(">", elements.IndexOf(finding)) + 1;
                int indexData = 0;
                string sub = "<div class=";
                bool first = false;
                
                while (elements.Substring(startIndex + indexData, sub.Length) != sub)
                {
                    // With checkBox3 checked, the HTML is copied character by character without
                    // changes.
                    if (checkBox3.Checked)
                    {
                        description += elements.Substring(startIndex + indexData, 1);
                        indexData += 1;
                    }
                    else
                    {
                        // Otherwise "<div>" is dropped and opens a block, a "</div>" adds a
                        // newline only if a block is open, and "<br />" becomes a newline. Any
                        // other character, including other tags, is copied. For example,
                        // "<div>a<br />b</div>" gives "a\nb\n".
                        bool addedSub = false;
                        string subFind = "";

                        subFind = "<div>";
                        if (elements.Substring(startIndex + indexData, subFind.Length) == subFind)
                        {
                            indexData += subFind.Length;
                            addedSub = true;
                            first = true;
                        }

                        subFind = "</div>";
                        if (elements.Substring(startIndex + indexData, subFind.Length) == subFind)
                        {
                            if (first)
                            {
                                description += "\n";
                                first = false;
                            }
                            indexData += subFind.Length;
                            addedSub = true;
                        }

                        subFind = "<br />";
                        if (elements.Substring(startIndex + indexData, subFind.Length) == subFind)
                        {
                            description += "\n";
                            indexData += subFind.Length;
                            addedSub = true;
                        }
                        if (!addedSub)
                        {
                            description += elements.Substring(startIndex + indexData, 1);
                            indexData += 1;
                        }

                    }
                }

                // A single trailing newline is dropped, so "a\nb\n" is added as "a\nb".
                if (description.Length > 0 && description.Substring(description.Length - 1) == "\n")
                {
                    returnText += description.Substring(0, description.Length - 1);
                }
                else
                {
                    returnText += description;
                }
            }
            #endregion

            returnText += "\n\n- Image Details - ";
            {
                int lastIndex = 0;
                finding = "Image size";
                // Jumps 26 characters past "Image size" to reach the value. This is only used when
                // the page has the label and it is directly followed by "</div>", checked below.
                int startIndex = elements.IndexOf(finding) + finding.Length + 26;
                // number is the length of "Image size</div>" (10 + 6 = 16), used to check that the
                // label is directly followed by "</div>".
                int number = finding.Length + 6;
                if (elements.IndexOf(finding) >= 0 && elements.Substring(elements.IndexOf(finding), number) == (finding + "</div>"))
                {
                    while (elements.Substring(startIndex + lastIndex, 1) != "<")
                    {
                        lastIndex += 1;
                    }
                    returnText += "\nImage size: " + elements.Substring(startIndex, lastIndex);
                }
                lastIndex = 0;
                finding = "dateTime=\"";
                // The date-time value is the first dateTime attribute after "Published". The first
                // 10 characters are kept, one character is skipped, and the next 8 are kept, with
                // ", " between the two parts.
                startIndex = elements.IndexOf(finding, elements.IndexOf("Published")) + finding.Length;
                returnText += "\nPublished: " + elements.Substring(startIndex, 10) + ", " + elements.Substring(startIndex + 11, 8);

            }
            return returnText;
        }

        private void ButtonOpenFolder_Click(object sender, EventArgs e)
        {
            // Opens the export folder through the shell's default handler for a folder path.
            System.Diagnostics.Process.Start(exportPath);
        }

        /// <summary>
        /// On OK, the chosen folder replaces exportPath, and the Export buttons for user and
        /// deviation plus Open Folder are enabled only if that folder exists. On cancel the
        /// previous path stays; textBox3 is refreshed in both cases.
        /// </summary>
        private void ButtonSetPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                exportPath = dialog.SelectedPath;

                Button[] buttons =
                {
                    button2User,
                    buttonDeviation2,
                    buttonOpenFolder
                };
                for (int i = 0; i < buttons.Length; i++)
                {
                    buttons[i].Enabled = Directory.Exists(exportPath);
                }
            }
            textBox3.Text = exportPath;
        }

        /// <summary>
        /// Resets to the "Export" folder next to the executable, the same default LoadProfile uses,
        /// and creates it if needed.
        /// </summary>
        private void ButtonDefault_Click(object sender, EventArgs e)
        {
            exportPath = Application.StartupPath + "\\Export";
            textBox3.Text = exportPath;

            if (!Directory.Exists(exportPath))
            {
                Directory.CreateDirectory(exportPath);
            }
        }

        /// <summary>
        /// Checked gives the borderless window with the custom title buttons and resize grip.
        /// Unchecked hides them and switches to the standard sizable border. This also runs when
        /// LoadProfile changes the checkbox.
        /// </summary>
        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            Button[] titleButtons = { buttonMinimize, buttonMaximize, buttonClose };
            foreach (Button b in titleButtons)
            {
                b.Visible = checkBox2.Checked;
            }
            panelResize.Visible = checkBox2.Checked;

            if (checkBox2.Checked)
            {
                FormBorderStyle = FormBorderStyle.None;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;
            }
        }

        private void ChangeTab_Click(object sender, EventArgs e)
        {
            // The tab index comes from the button name: "buttonTab2" yields "2", which becomes
            // index 1. Tab buttons must keep the buttonTab<n> naming, starting at 1.
            ChangeTab(int.Parse(((Button)sender).Name.Substring("buttonTab".Length)) - 1);
        }

        /// <summary>
        /// Returns early when the tab is already shown. Otherwise it hides every panel, resets
        /// every tab button to the unselected colors, shows the chosen one in inverted colors, and
        /// redraws its border at the current size. pageIndex is updated last.
        /// </summary>
        private void ChangeTab(int value)
        {
            if (pageIndex == value)
            {
                return;
            }

            for (int i = 0; i < panelTabs.Length; i++)
            {
                panelTabs[i].Visible = false;
                buttonTabs[i].BackColor = mainPanelColor;
                buttonTabs[i].ForeColor = Color.White;
            }

            panelTabs[value].Visible = true;
            buttonTabs[value].BackColor = Color.White;
            buttonTabs[value].ForeColor = Color.Black;

            DrawPanelTab(panelTabs[value]);
            pageIndex = value;

        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it in the default browser.
            System.Diagnostics.Process.Start("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
        }
    }
}
