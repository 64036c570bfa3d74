/*
 * Drives a live frmQuaveRel in this process: each test gets a new form and a new temporary folder,
 * presses buttons with PerformClick and sends real pointer input with xdotool. A 200 ms timer
 * answers whatever file dialog or message box a button opens and reports its title, which is how
 * outcomes are read. Pointer and Pump keep dispatching Windows Forms messages while they wait, so
 * the form handles the events. Source documents are made from a one-line RTF, converted with
 * soffice where a Word format is needed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DocToRtfAndRtfTodoc.Tests
{
    // Runs under Mono on an X display with a window manager (see README): files go in all-lowercase
    // folders, since the form lowercases the whole save path.
    public class frmQuaveRelTests : IDisposable
    {
        private const string Words = "Quarterly figures";
        /// <summary>
        /// Each test instance gets a fresh folder, so Directory.GetFiles in the warning test sees
        /// only the files that test made.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "quaverel" + Guid.NewGuid().ToString("N"));
        private readonly frmQuaveRel form = new frmQuaveRel();

        public frmQuaveRelTests()
        {
            Directory.CreateDirectory(dir);
            form.Show();
            Pump(500);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StartShowsTheFourRowsAndBothPictureBoxes()
        {
            Assert.NotNull(form.BackgroundImage);
            foreach (string name in new[] { "btn_ConvertToRtf", "btn_ConvertToRTF2", "btn_ConvertToDOC", "btn_ConvertToDOCX" })
            {
                Assert.True(Find<Button>(name).Visible);
            }
            Assert.NotNull(Find<PictureBox>("pbMinimise").Image);
            Assert.NotNull(Find<PictureBox>("pbClose").Image);
        }

        [Theory]
        [InlineData("doc", "btn_Browse_DOC", "txt_DocFilePath", "btn_ConvertToRtf", "rtf")]
        [InlineData("docx", "btn_Browse_DOCX", "txt_DOCXFilePath", "btn_ConvertToRTF2", "rtf")]
        [InlineData("rtf", "btn_Browse_RTF", "txt_RtfFilePath", "btn_ConvertToDOC", "doc")]
        [InlineData("rtf", "btn_Browse_RTF2", "txt_RTFFilePath2", "btn_ConvertToDOCX", "docx")]
        public void BrowseThenConvertWritesTheFileBesideTheSource(string from, string browse, string box, string convert, string to)
        {
            string source = Make("report." + from);

            // Click types the path into the open dialog's focused control and presses its accept
            // button, so the form receives an ordinary dialog result.
            Click(browse, source);
            Assert.Equal(source, Find<TextBox>(box).Text);
            Assert.Equal("Conversion successfully", Click(convert));

            // A successful conversion clears the path box and writes its output beside the source
            // under the same base name, e.g. report.rtf for report.docx.
            Assert.Equal("", Find<TextBox>(box).Text);
            byte[] written = File.ReadAllBytes(Path.Combine(dir, "report." + to));
            if (to == "rtf")
            {
                Assert.StartsWith("{\\rtf1", Encoding.ASCII.GetString(written));
                Assert.Contains(Words, Encoding.ASCII.GetString(written));
            }
            else if (to == "doc")
            {
                Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }, written.Take(8));
                // Encoding.Unicode decodes as UTF-16, so this passes only if the text is stored in
                // that form.
                Assert.Contains(Words, Encoding.Unicode.GetString(written));
            }
            else
            {
                // A docx is a zip archive, and only its word/document.xml entry, which holds the
                // body text, is read.
                using (ZipArchive docx = new ZipArchive(new MemoryStream(written)))
                using (StreamReader body = new StreamReader(docx.GetEntry("word/document.xml").Open()))
                {
                    Assert.Contains(Words, body.ReadToEnd());
                }
            }
        }

        [Theory]
        [InlineData("txt_DocFilePath", "btn_ConvertToRtf", "report.docx", "missing.doc")]
        [InlineData("txt_DOCXFilePath", "btn_ConvertToRTF2", "report.doc", "missing.docx")]
        [InlineData("txt_RtfFilePath", "btn_ConvertToDOC", "report.txt", "missing.rtf")]
        [InlineData("txt_RTFFilePath2", "btn_ConvertToDOCX", "report.doc", "missing.rtf")]
        public void ConvertWarnsAndKeepsAWrongUnopenableOrDamagedPath(string box, string convert, string otherExtension, string missing)
        {
            TextBox path = Find<TextBox>(box);

            // The file need not exist: the wrong extension alone should give this title, and the
            // text must be kept.
            path.Text = Path.Combine(dir, otherExtension);
            Assert.Equal("Incorrect file specified", Click(convert));
            Assert.Equal(Path.Combine(dir, otherExtension), path.Text);

            // With the right extension but no file, the expected title is FileAlreadyInUse, and
            // nothing may be written to the folder.
            path.Text = Path.Combine(dir, missing);
            Assert.Equal("FileAlreadyInUse", Click(convert));
            Assert.Equal(Path.Combine(dir, missing), path.Text);
            Assert.Empty(Directory.GetFiles(dir));

            string damaged = Make("damaged" + Path.GetExtension(missing));
            // Only the first 10 bytes of a valid file are kept so the conversion fails. The last
            // check proves no output file is left beside it.
            File.WriteAllBytes(damaged, File.ReadAllBytes(damaged).Take(10).ToArray());
            path.Text = damaged;
            Assert.Equal("File converter error", Click(convert));
            Assert.Equal(damaged, path.Text);
            Assert.Equal(new[] { damaged }, Directory.GetFiles(dir));
        }

        [Fact]
        public void MinimiseMinimisesTheWindow()
        {
            // The click has to come from the real pointer, since a PictureBox has no PerformClick.
            Pointer("mousemove {0} {1} click 1", Centre(Find<PictureBox>("pbMinimise")));

            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }

        [Fact]
        public void CloseEndsTheProgram()
        {
            PictureBox close = Find<PictureBox>("pbClose");
            Point inWindow = new Point(close.Left + close.Width / 2, close.Top + close.Height / 2);
            // Hiding the test form keeps it out of the --onlyvisible search, so xdotool finds the
            // second program's window and closing it cannot end the test run.
            form.Hide();

            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocToRtfAndRtfTodoc.exe") + "\"") { UseShellExecute = false }))
            {
                Pointer("search --sync --onlyvisible --name TelvoNo mousemove --window %1 {0} {1} sleep 1 click 1", inWindow);
                // The wait is capped at 10 s, and a hung program is killed so it does not outlive
                // the test. A normal close must give exit code 0.
                bool ended = program.WaitForExit(10000);
                if (!ended)
                {
                    program.Kill();
                }
                Assert.True(ended);
                Assert.Equal(0, program.ExitCode);
            }
        }

        [Fact]
        public void DraggingTheTitleOrTheBackgroundMovesTheWindow()
        {
            Label title = Find<Label>("lblTitleBar");
            Point start = form.Location;

            // Two moves of (20,15) with the button held should shift the form by (40,30), e.g.
            // from (100,100) to (140,130).
            Pointer("mousemove {0} {1} mousedown 1 sleep 0.2 mousemove_relative 20 15 sleep 0.2 mousemove_relative 20 15 sleep 0.2 mouseup 1", Centre(title));
            Assert.Equal(new Point(start.X + 40, start.Y + 30), form.Location);

            Point background = form.PointToScreen(new Point(title.Right + 30, title.Top + title.Height / 2));
            // The -- stops xdotool reading -25 as an option. Moving by (-25,-5) from start+(40,30)
            // gives start+(15,25).
            Pointer("mousemove {0} {1} mousedown 1 sleep 0.2 mousemove_relative -- -25 -5 sleep 0.2 mouseup 1", background);
            Assert.Equal(new Point(start.X + 15, start.Y + 25), form.Location);
        }

        private string Make(string name)
        {
            // The RTF goes in a subfolder that is then deleted, so dir holds only the requested
            // file, e.g. report.doc made from made/report.rtf.
            string made = Path.Combine(dir, "made");
            Directory.CreateDirectory(made);
            string rtf = Path.Combine(made, Path.GetFileNameWithoutExtension(name) + ".rtf");
            File.WriteAllText(rtf, "{\\rtf1\\ansi " + Words + "\\par}");
            string ext = Path.GetExtension(name).TrimStart('.');
            if (ext == "doc" || ext == "docx")
            {
                Process.Start(new ProcessStartInfo("soffice", "--headless --convert-to " + ext + " --outdir \"" + dir + "\" \"" + rtf + "\"") { UseShellExecute = false }).WaitForExit();
            }
            else
            {
                File.Copy(rtf, Path.Combine(dir, name));
            }
            Directory.Delete(made, true);
            return Path.Combine(dir, name);
        }

        // Clicks the button and answers the file dialog or message box that it opens; returns that
        // window's title.
        private string Click(string button, string fileName = null)
        {
            string title = null;
            // A Windows Forms timer ticks on this thread inside the dialog's modal loop, which
            // PerformClick below waits on until the dialog closes.
            using (Timer answer = new Timer { Interval = 200 })
            {
                answer.Tick += delegate
                {
                    // Each tick answers only the first form other than the test form. If the
                    // button opens nothing, the timer is disposed unanswered and the title stays
                    // null.
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open == form)
                        {
                            continue;
                        }
                        title = open.Text;
                        if (fileName == null)
                        {
                            open.Close();
                        }
                        else
                        {
                            open.ActiveControl.Text = fileName;
                            ((Button)open.AcceptButton).PerformClick();
                        }
                        return;
                    }
                };
                answer.Start();
                Find<Button>(button).PerformClick();
            }
            return title;
        }

        private void Pointer(string xdotool, Point at)
        {
            using (Process pointer = Process.Start(new ProcessStartInfo("timeout", "20 xdotool " + string.Format(xdotool, at.X, at.Y)) { UseShellExecute = false }))
            {
                // Messages are pumped while xdotool runs, so pointer events reach the form during
                // the command. timeout stops xdotool after 20 s.
                while (!pointer.HasExited)
                {
                    Pump(10);
                }
            }
            // The extra pumping lets a minimise or move take effect before the caller asserts.
            Pump(500);
        }

        private static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private T Find<T>(string name) where T : Control
        {
            // Nested controls are searched too. A name that is not found throws at the [0] index.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static Point Centre(Control control)
        {
            // Gives screen coordinates of the middle, e.g. client (15,10) for a 30 by 20 control.
            return control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
        }
    }
}
