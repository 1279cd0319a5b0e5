/*
 * Tests that the user and deviation jobs show the expected text and write the expected files, with
 * the StandIn server answering every page and image request from the pages folder on a free local
 * port. Job drives a fresh Form1 the way a user would on the Exporter tab and returns the output
 * box's text. Each test starts with no profile, so exports land in DefaultExportPath, which
 * Exported resolves against.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SiteStandIn;
using Xunit;

namespace DeviantArt_Information_Exporter.Tests
{
    // The user and deviation jobs, against the stand-in serving the pages under tests/pages.
    public class ExportTests : Ui
    {
        /// <summary>
        /// The text expected for the user "abc". An export writes the same text to the file with
        /// one Environment.NewLine added.
        /// </summary>
        private const string User =
            "UserName:\tAbc" +
            "\nBirthday:\t\tJanuary 2, 1990" +
            "\nCountry:\t\tEstonia" +
            "\nRegistration:\t10 years" +
            "\nGender:\t\tFemale" +
            "\n\n- Statistics -" +
            "\nPage Views:\t\t1,234" +
            "\nDeviations:\t\t56" +
            "\nWatchers:\t\t78" +
            "\nWatching:\t\t9" +
            "\nFavourites:\t\t101" +
            "\nComments Made:\t\t23" +
            "\nComments Received:\t45";

        private const string DeviationUrl = "https://www.deviantart.com/abc/art/A-B-123";

        /// <summary>
        /// Format string whose {0} is the description: plain lines when the HTML option is off, the
        /// raw markup when it is on.
        /// </summary>
        private const string Deviation =
            "URL: " + DeviationUrl +
            "\nTitle: A/B? It's" +
            "\nBy: Abc" +
            "\nisCommentable: true | isMature: false | isDownloadable: true" +
            "\n\n152 Favourites | 7 Comments | 980 Views" +
            "\nTags: digitalart, fantasy" +
            "\n\n- Description -\n" +
            "{0}" +
            "\n\n- Image Details - " +
            "\nImage size: 1200x800px 150 KB" +
            "\nPublished: 2021-05-11, 14:03:22";

        private static readonly string pages = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pages");

        /// <summary>
        /// Runs once, before the first test of this class, so every test shares one listener and
        /// one set of registered prefixes.
        /// </summary>
        static ExportTests()
        {
            // Binding port 0 makes the system pick a free port; it is read, then released so the
            // HttpListener can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            StandIn.Start(pages, port);
        }

        // Opens the Exporter tab on a first run, with no profile, types the text and clicks the
        // button, as a user would; returns what the window shows.
        private static string Job(string textBox, string text, string button, bool htmlCode = false)
        {
            // Run takes an Action, so the result leaves the thread through this captured variable.
            string shown = null;
            Run(() =>
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    Find<Button>(form, "buttonTab2").PerformClick();
                    // checkBox3 turns on the HTML code option. It is set on every call, because
                    // each Job builds a new form with the designer's value.
                    Find<CheckBox>(form, "checkBox3").Checked = htmlCode;
                    Find<TextBox>(form, textBox).Text = text;
                    Find<Button>(form, button).PerformClick();
                    // Read before the using block disposes the form.
                    shown = Find<RichTextBox>(form, "richTextBox1").Text;
                }
            });
            return shown;
        }

        private static string Exported(string name)
        {
            return Path.Combine(DefaultExportPath, name);
        }

        [Fact]
        public void UserTestShowsProfileAndWritesNothing()
        {
            // The first button only shows the profile; the empty folder proves that nothing was
            // exported.
            Assert.Equal(User, Job("textBoxUser", "abc", "button1User"));
            Assert.Empty(Directory.GetFileSystemEntries(DefaultExportPath));
        }

        [Fact]
        public void UserExportWritesTextIconAndBackground()
        {
            // A full profile URL gives the same result as the bare name. The icon and background
            // are compared byte for byte with the served files.
            Assert.Equal(User, Job("textBoxUser", "https://www.deviantart.com/abc", "button2User"));
            Assert.Equal(User + Environment.NewLine, File.ReadAllText(Exported("Abc.txt")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(pages, "a.deviantart.net/avatars-big/a/b/abc.png")), File.ReadAllBytes(Exported("Abc Icon.png")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(pages, "images-wixmp-1.wixmp.com/f/abc-bg.jpg")), File.ReadAllBytes(Exported("Abc Background.jpg")));
        }

        [Fact]
        public void DeviationTestShowsDetailsAndWritesNothing()
        {
            // With the HTML option off, the markup of the next test becomes three lines: each div
            // and br starts a new line.
            Assert.Equal(string.Format(Deviation, "Line one\nLine two\nSecond"), Job("textBox2", DeviationUrl, "buttonDeviation1"));
            Assert.Empty(Directory.GetFileSystemEntries(DefaultExportPath));
        }

        [Fact]
        public void DeviationExportWritesTextWithHtmlDescriptionAndImageUnderSafeName()
        {
            string text = string.Format(Deviation, "<div>Line one<br />Line two</div><div>Second</div></div>");
            Assert.Equal(text, Job("textBox2", DeviationUrl, "buttonDeviation2", htmlCode: true));
            // The title "A/B? It's" is saved as "A_B_ It's", with the / and ? each turned into _.
            Assert.Equal(text + Environment.NewLine, File.ReadAllText(Exported("A_B_ It's.txt")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(pages, "images-wixmp-1.wixmp.com/f/a-b-123.jpg")), File.ReadAllBytes(Exported("A_B_ It's.jpg")));
        }

        [Fact]
        public void DeviationInShortFormWithSeparatedCountsAndNoImageSizeExports()
        {
            string text =
                "URL: abc/art/C-456" +
                "\nTitle: C" +
                "\nBy: Abc" +
                "\nisCommentable: true | isMature: false | isDownloadable: true" +
                "\n\n1.2K Favourites | 7 Comments | 1,234 Views" +
                "\nTags: digitalart, fantasy" +
                "\n\n- Description -\nLine one\nLine two\nSecond" +
                "\n\n- Image Details - " +
                "\nPublished: 2021-05-11, 14:03:22";
            // A short address without the host is accepted and appears as typed in the URL line.
            // Counts such as 1.2K are kept as written, and with no size on the page the Image size
            // line is left out.
            Assert.Equal(text, Job("textBox2", "abc/art/C-456", "buttonDeviation2"));
            Assert.Equal(text + Environment.NewLine, File.ReadAllText(Exported("C.txt")));
        }

        [Fact]
        public void PageThatCannotBeFetchedShowsFailure()
        {
            // A missing user page gives a fixed message, while a failed deviation shows text
            // containing the 404 status that StandIn returns for a missing file.
            Assert.Equal("Export user failed", Job("textBoxUser", "nobody", "button2User"));
            Assert.Contains("404", Job("textBox2", "https://www.deviantart.com/abc/art/None-1", "buttonDeviation2"));
            Assert.Empty(Directory.GetFileSystemEntries(DefaultExportPath));
        }

        [Fact]
        public void EmptyTextBoxDoesNothing()
        {
            // With an empty box the output stays empty and no Export folder is created.
            Assert.Equal("", Job("textBoxUser", "", "button2User"));
            Assert.Equal("", Job("textBox2", "", "buttonDeviation2"));
            Assert.Empty(Directory.GetFileSystemEntries(DefaultExportPath));
        }
    }
}
