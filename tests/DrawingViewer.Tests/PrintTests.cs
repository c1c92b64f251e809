/*
 * Tests Quick Print end to end by watching the PDF folder for new files. With nothing loaded, no
 * file should appear within three seconds. After a drawing is loaded, exactly one single-page PDF
 * should arrive within a minute.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TALLENEX.Applications.DrawingViewer.Forms;
using Xunit;

namespace TALLENEX.Applications.DrawingViewer.Tests
{
    /// <summary>
    /// Prints to the default printer, the CUPS-PDF queue that .ci/run sets up: pages arrive in ~/PDF.
    /// </summary>
    public class PrintTests
    {
        private static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>
        /// Snapshots the folder, runs the action, then polls every 250 ms for up to seconds*4 polls
        /// and returns as soon as any file not in the snapshot appears. For example, seconds 3
        /// allows 12 polls, about 3 s; an empty array means nothing arrived in time.
        /// </summary>
        private static string[] PrintedAfter(Action print, int seconds)
        {
            Directory.CreateDirectory(PdfFolder);
            string[] before = Directory.GetFiles(PdfFolder);
            print();
            string[] printed = new string[0];
            for (int wait = 0; wait < seconds * 4 && printed.Length == 0; wait++)
            {
                Thread.Sleep(250);
                printed = Directory.GetFiles(PdfFolder).Except(before).ToArray();
            }
            return printed;
        }

        [Fact]
        public void QuickPrintPrintsTheLoadedDrawingOnOnePage()
        {
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm()))
            {
                // No drawing is loaded yet, so Quick Print is expected to produce no output.
                Assert.Empty(PrintedAfter(() => Ui.Click(form, "Quick Print"), 3));

                form.LoadDrawing(Path.Combine(Ui.Folder("plan.dwg"), "plan.dwg"));
                Application.DoEvents();
                string[] printed = PrintedAfter(() => Ui.Click(form, "Quick Print"), 60);

                Assert.Single(printed);
                // The file can appear before it has been fully written, so it is given a moment
                // before being read.
                Thread.Sleep(1000);
                // Counts PDF page objects; the word boundary keeps /Type /Pages, the page tree
                // node, from matching.
                Assert.Single(Regex.Matches(File.ReadAllText(printed[0]), @"/Type\s*/Page\b"));
            }
        }
    }
}
