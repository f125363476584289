using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace StockDownloader
{
    public partial class FrmProgress : Form
    {        
        public DateTime DtStart;
        public DateTime DtEnd;
        public string CsvArchiveFolder;
        private DateTime DtProcStart;

        public FrmProgress()
        {
            InitializeComponent();
        }

        private void FrmProgress_Load(object sender, EventArgs e)
        {
            ProcessMaster();
        }

        //operations
        private void ProcessMaster()
        {
            // A pending cancel means a run was already stopped, so nothing is restarted.
            if (BgWorker.CancellationPending) { return;}
            TimerProc.Enabled = false;
            BtnProgressClose.Enabled = false;
            BtnProgressStop.Enabled = true;

            // The whole archive folder is deleted and recreated on every run, so files from an
            // earlier run never mix with this one. FrmMain asks for confirmation before this
            // point.
            string saveCsvPath = CsvArchiveFolder;
            //delete saving folder first
            if (Directory.Exists(saveCsvPath))
                Directory.Delete(saveCsvPath, true);
            //create new saving folder
            Directory.CreateDirectory(saveCsvPath);

            //load stock list from the text file 
            string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The symbol list is looked up next to the executable, not in the working directory.
            filePath = filePath + "\\" + Properties.Settings.Default.SymbolListFile;

            if (!File.Exists(filePath))
            {
                System.Windows.Forms.MessageBox.Show("The stock.txt file is missing. This file is needed to run this downloader.");
                TxtProcLog.Text = "The stock.txt file is missing. This file is needed to run this downloader." +
                    "Please close this program and fix the issue first.";
                // On a missing list the worker is never started, so the buttons are reset here
                // instead of in RunWorkerCompleted.
                BtnProgressClose.Enabled = true;
                BtnProgressStop.Enabled = false;
                return;
            }

            StreamReader sr = null;
            // The start time is taken before the timer is enabled, so the first tick never
            // measures from an unset time.
            DtProcStart = DateTime.Now;
            TimerProc.Enabled = true;
            try
            {
                //read symbol names from the specified text file
                sr = new StreamReader(filePath);
                char[] lineDelimiters = { '\r', '\n' };
                // Splitting on both '\r' and '\n' turns each CRLF into an empty entry. The filter
                // below drops those entries and any blank lines. For "A\r\nB" the split gives "A",
                // "", "B", and the filter leaves "A", "B".
                string[] allSymbols = sr.ReadToEnd().Split(lineDelimiters);
                string[] symbols = allSymbols.Where(symbol => !String.IsNullOrEmpty(symbol)).ToArray();
                //we do the job in the background worker
                BgWorker.RunWorkerAsync(Tuple.Create(symbols, DtStart, DtEnd, saveCsvPath));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The worker was not started, so the timer and buttons are reset here too.
                TimerProc.Enabled = false;
                BtnProgressClose.Enabled = true;
                BtnProgressStop.Enabled = false;
            }
            finally { if (sr != null) sr.Close(); }
        }

        //this will run as a background worker
        //arguement are passed in a Tupple Tuple<string[], DateTime, DateTime, string> 
        //which are string[] symbols, DateTime dtStart, DateTime dtEnd, string saveCsvPath
        private void ProcessDetailAsync(string[] symbols, DateTime dtStart, DateTime dtEnd, string saveCsvPath)
        {
            // Runs on the worker thread, so controls are never touched here. All text goes through
            // ReportProgress, where 0 means "append to the log" and 1 means "replace the progress
            // label".
            string msg = "";
            string msg2 = "";
            for (int i = 0; i < symbols.Count(); i++)
            {
                string symbol = symbols[i];
                // Repeats the empty-symbol guard in case the method is called with an unfiltered
                // array.
                if (!String.IsNullOrEmpty(symbol))
                {
                    msg = "\r\n" + symbol + ".csv ... ... ";
                    BgWorker.ReportProgress(0, msg);

                    //get stock and save file
                    msg = Helper.Web2Csv(symbol, dtStart, dtEnd, saveCsvPath) + "\r\n";
                    BgWorker.ReportProgress(0, msg);

                    //report progress by displaying text box in the main thread
                    msg2 = (i + 1).ToString() + "/" + symbols.Count().ToString() + " processed";
                    BgWorker.ReportProgress(1, msg2);

                    //check if user calls for stop
                    if (BgWorker.CancellationPending)
                    {
                        BgWorker.ReportProgress(0, "\r\nCancelling...\r\n");
                        break;
                    }
                }//not empty symbol
            }//loop for each symbol
        }//process detail async

        private void BtnProgressClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The cast must match the Tuple built in ProcessMaster field for field, or DoWork
            // throws.
            Tuple<string[], DateTime, DateTime, string> arg =(Tuple<string[], DateTime, DateTime, string>)e.Argument;

            ProcessDetailAsync(arg.Item1, arg.Item2, arg.Item3, arg.Item4);

            // Setting e.Cancel makes e.Cancelled true in RunWorkerCompleted, which picks the
            // "cancelled" message.
            if (BgWorker.CancellationPending)
            {
                //to inform the main thread that the process has been cancelled 
                e.Cancel = true;
            }
        }

        private void BgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //1 updates the progress label, anything else is appended to the log
            if (e.ProgressPercentage == 1)
                LblProgress.Text = e.UserState.ToString();
            else
            {
                // Appending to Text rebuilds the whole string each time, and moving the caret to
                // the end keeps the latest line in view.
                TxtProcLog.Text += e.UserState.ToString();
                TxtProcLog.SelectionStart = TxtProcLog.TextLength;
                TxtProcLog.ScrollToCaret();
            }
        }

        private void BgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork returns, whether the run completed or was
            // cancelled.
            TimerProc.Enabled = false;
            BtnProgressClose.Enabled = true;
            BtnProgressStop.Enabled = false;
            if (e.Cancelled)
            {
                TxtProcLog.Text += "\r\nCancelled\r\n";
                MessageBox.Show("Process cancelled.");
            }
            else
            {
                MessageBox.Show("Process completed.");   
            }//worker reports the work done or cancelled                
        }

        private void TimerProc_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - DtProcStart;
            // Elapsed time is cut to whole seconds, so 2.9 seconds shows as "2 second(s) passed".
            LblTimer.Text = ((int)ts.TotalSeconds).ToString() + " second(s) passed";
        }

        private void BtnProgressStop_Click(object sender, EventArgs e)
        {
            if (BgWorker.IsBusy)
            {
                // The button is disabled at once, because CancelAsync only raises a flag and the
                // current symbol still finishes.
                BtnProgressStop.Enabled = false;
                BgWorker.CancelAsync();
            }
        }
    }
}
