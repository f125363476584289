/*
 * Runs xUnit tests that open the main window, press its buttons and menu items, and check the
 * message box captions, the progress window's log and label, and the CSV files left beside the
 * tested assembly. Each test gets a new instance: the constructor installs a WinForms
 * synchronization context, clears stock.txt and CsvArchive and shows the window, and Dispose
 * closes it and clears them again. Every press goes through Drive, whose ticks answer boxes and
 * close the progress window. Tests share that folder and the captured fields, so parallel runs are
 * turned off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StockDownloader.Tests
{
    // Drives the forms as a user would, with the price stand-in (stubs/price_server.py) as the server.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The tests write stock.txt here and check CsvArchive under this folder.
        /// </summary>
        private readonly string exeDir = Path.GetDirectoryName(typeof(FrmMain).Assembly.Location);
        private readonly FrmMain main = new FrmMain();
        /// <summary>
        /// Caption of every message box Drive answered, in the order seen; tests compare the whole
        /// list.
        /// </summary>
        private readonly List<string> captions = new List<string>();
        private readonly WindowsFormsSynchronizationContext uiContext = new WindowsFormsSynchronizationContext();
        /// <summary>
        /// Set by Drive's tick from the progress window; progress stays null when no progress
        /// window opened.
        /// </summary>
        private FrmProgress progress;
        private string log;
        private string progressLabel;

        public FormTests()
        {
            // The worker reports to the form's thread through this context, as under Application.Run.
            SynchronizationContext.SetSynchronizationContext(uiContext);
            // Cleanup runs before Show so every test starts with no stock list and no archive.
            Cleanup();
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            Cleanup();
        }

        private void Cleanup()
        {
            // The Exists check is needed because Directory.Delete throws on a missing folder; true
            // also removes its files.
            File.Delete(Path.Combine(exeDir, "stock.txt"));
            if (Directory.Exists(Path.Combine(exeDir, "CsvArchive")))
                Directory.Delete(Path.Combine(exeDir, "CsvArchive"), true);
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too; throws if nothing has that name or the control is of
            // another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Runs press while a timer answers each message box, recording its caption, and closes the
        // progress window once its run has ended. With stop it presses Stop as soon as it can.
        // The ticks are posted to the form's thread, where a WinForms timer could wait behind the
        // worker's reports until the run had ended.
        private void Drive(Action press, DialogResult answer = DialogResult.OK, bool stop = false)
        {
            // HashSet.Add returns false for a box already seen, so each box is recorded and
            // answered once although ticks repeat while it stays open.
            HashSet<Form> answered = new HashSet<Form>();
            bool done = false;
            SendOrPostCallback tick = state =>
            {
                // Ticks posted before the timer stopped can still run after press returns; done
                // makes them do nothing.
                if (done)
                    return;
                List<Form> open = Application.OpenForms.Cast<Form>().ToList();
                List<Form> boxes = open.Where(f => f.GetType().Name == "MessageBoxForm").ToList();
                foreach (Form box in boxes.Where(answered.Add))
                {
                    captions.Add(box.Text);
                    // Setting DialogResult on a modal form closes it with that result.
                    box.DialogResult = answer;
                }
                foreach (FrmProgress frm in open.OfType<FrmProgress>())
                {
                    progress = frm;
                    Button btnStop = Find<Button>(frm, "BtnProgressStop");
                    if (stop && btnStop.Enabled)
                        btnStop.PerformClick();
                    // Closing waits until Close is enabled and no box is open, so any final
                    // message box is answered first.
                    if (boxes.Count == 0 && Find<Button>(frm, "BtnProgressClose").Enabled)
                    {
                        // The window is disposed once closed, so what the tests read is kept first.
                        log = Find<TextBox>(frm, "TxtProcLog").Text;
                        progressLabel = Find<Label>(frm, "LblProgress").Text;
                        Find<Button>(frm, "BtnProgressClose").PerformClick();
                    }
                }
            };
            // Fires every 20 ms after a 20 ms delay; the posted ticks run whenever the form's
            // thread pumps messages, such as inside a modal box during press.
            using (new System.Threading.Timer(state => uiContext.Post(tick, null), null, 20, 20))
            {
                try { press(); }
                finally { done = true; }
            }
        }

        private void Start(string stockList, DialogResult answer = DialogResult.OK, bool stop = false)
        {
            if (stockList != null)
                File.WriteAllText(Path.Combine(exeDir, "stock.txt"), stockList);
            // A null list leaves stock.txt absent, as Cleanup left it.
            Drive(Find<Button>(main, "BtnStartProc").PerformClick, answer, stop);
        }

        private void ClickMenu(string name)
        {
            ToolStripItemCollection items = Find<MenuStrip>(main, "menuStrip1").Items;
            // The indexer returns null for an unknown name, so items not on the top menu are
            // looked up under the Shortcuts drop-down.
            Drive((items[name] ?? ((ToolStripMenuItem)items["ShortcutsToolStripMenuItem"]).DropDownItems[name]).PerformClick);
        }

        [Fact]
        public void MainWindowOpensWithLastThreeMonths()
        {
            // Date drops the time part of the picker values.
            Assert.Equal(DateTime.Today.AddMonths(-3), Find<DateTimePicker>(main, "DtPickStart").Value.Date);
            Assert.Equal(DateTime.Today, Find<DateTimePicker>(main, "DtPickEnd").Value.Date);
        }

        [Fact]
        public void StartDownloadsEachSymbolForTheChosenDates()
        {
            Directory.CreateDirectory(Path.Combine(exeDir, "CsvArchive"));
            File.WriteAllText(Path.Combine(exeDir, "CsvArchive", "OLD.csv"), "");
            // Monday 4 March to Friday 15 March 2024: ten weekdays.
            Find<DateTimePicker>(main, "DtPickStart").Value = new DateTime(2024, 3, 4);
            Find<DateTimePicker>(main, "DtPickEnd").Value = new DateTime(2024, 3, 15);

            // Five lines, one empty: the four symbols are processed, giving "4/4 processed", and
            // NO_SUCH fails to parse.
            Start("IBM\r\nMSFT\r\n\r\nNO_SUCH\r\nAAPL\r\n");

            // OLD.csv makes the Overwrite? box appear; the empty caption is the box at the end of
            // the run.
            Assert.Equal(new[] { "Overwrite?", "" }, captions);
            string[] files = Directory.GetFiles(Path.Combine(exeDir, "CsvArchive")).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            Assert.Equal(new[] { "AAPL.csv", "IBM.csv", "MSFT.csv" }, files);
            foreach (string symbol in new[] { "IBM", "MSFT", "AAPL" })
            {
                string[] lines = File.ReadAllLines(Path.Combine(exeDir, "CsvArchive", symbol + ".csv"));
                Assert.Equal("Date,Open,High,Low,Close,Volume,Adj Close", lines[0]);
                Assert.Equal("2024-03-15", lines[1].Split(',')[0]);
                Assert.Equal("2024-03-04", lines.Last().Split(',')[0]);
                // Header plus ten weekday rows, newest first as the checks above show.
                Assert.Equal(11, lines.Length);
                Assert.Contains(symbol + ".csv ... ... Done!", log);
            }
            Assert.Contains("NO_SUCH.csv ... ... Parser error: ", log);
            Assert.Equal("4/4 processed", progressLabel);
        }

        [Fact]
        public void StartWithoutStockListSaysItIsMissing()
        {
            Start(null);

            Assert.Contains("The stock.txt file is missing", log);
        }

        [Fact]
        public void CancelOnOverwriteLeavesTheArchive()
        {
            Directory.CreateDirectory(Path.Combine(exeDir, "CsvArchive"));
            File.WriteAllText(Path.Combine(exeDir, "CsvArchive", "OLD.csv"), "");

            Start("IBM\r\n", DialogResult.Cancel);

            Assert.Equal(new[] { "Overwrite?" }, captions);
            // Cancel ends the press before any progress window opens.
            Assert.Null(progress);
            Assert.True(File.Exists(Path.Combine(exeDir, "CsvArchive", "OLD.csv")));
        }

        [Fact]
        public void StopCancelsTheRun()
        {
            // 400 symbols keep the run going long enough for Stop to be pressed mid-run.
            Start(string.Join("\r\n", Enumerable.Range(1, 400).Select(i => "S" + i)), stop: true);

            Assert.Contains("Cancelling...", log);
            Assert.Contains("Cancelled", log);
        }

        [Fact]
        public void ShortcutsWarnWhenTheirFileIsMissing()
        {
            ClickMenu("stockDlownloadListstocktxtToolStripMenuItem");
            ClickMenu("openDownloadedArchiveFolderToolStripMenuItem");

            // Each shortcut shows one box because Cleanup removed both targets.
            Assert.Equal(new[] { "Warning", "Can not find downloaded archive folder" }, captions);
        }

        [Fact]
        public void HelpShowsHowToUseTheProgram()
        {
            ClickMenu("HelpToolStripMenuItem");

            Assert.Equal(new[] { "Help" }, captions);
        }
    }
}
