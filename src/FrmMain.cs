/*
 * Main window that collects a date range and starts the download. The start button resolves the
 * archive folder, asks before overwriting an existing one, then hands the range and folder to
 * FrmProgress as a modal dialog. The menu items share one handler that branches on each item's
 * Tag, and the link opens the UrlHome setting.
 */
using System;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace StockDownloader
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        private void BtnStartProc_Click(object sender, EventArgs e)
        {
            //save csv setting
            string saveCsvPath = Properties.Settings.Default.CsvArchivePath;

            
            //if archivefilepath is set to "local" it saves in the same place as the executuable
            if (saveCsvPath == "local")
                saveCsvPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\CsvArchive";

            // FrmProgress deletes and recreates this folder before downloading, so an existing
            // folder means the last run's CSV files would be lost; Cancel keeps them.
            if (Directory.Exists(saveCsvPath))
            {
                if (MessageBox.Show("Do you want to overwrite last time dowloaded stuff?", "Overwrite?", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            //otherwise...
            FrmProgress frm = new FrmProgress();
            // These fields must be set before ShowDialog, because FrmProgress starts its work in
            // its Load event.
            frm.DtStart = DtPickStart.Value;
            frm.DtEnd = DtPickEnd.Value;
            frm.CsvArchiveFolder = saveCsvPath;
            // ShowDialog blocks until the progress form closes. A form shown modally is not
            // disposed on Close, so it is disposed here.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            DtPickEnd.Value = DateTime.Now;
            // The range defaults to the last three months. Counting back from the 31st lands on
            // the last day of a shorter month.
            DtPickStart.Value = DateTime.Now.AddMonths(-3);           
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnuItem = sender as ToolStripMenuItem;
            string executable_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The Tag strings come from the designer and must match these literals, or the click
            // does nothing.
            if (mnuItem.Tag == "stock.txt")
            {
                if (!File.Exists(executable_path + "\\stock.txt"))
                {
                    MessageBox.Show("The stock.txt does not exist. Please create this pure text file (see help)", "Warning", MessageBoxButtons.OK);
                    return;
                }
                Process.Start("notepad.exe", executable_path + "\\stock.txt");
            }
            else if (mnuItem.Tag == "csvarchive")
            {
                string saveCsvPath = Properties.Settings.Default.CsvArchivePath;
                // This resolves "local" the same way as the start button, so both must change
                // together.
                if (saveCsvPath == "local")
                    saveCsvPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\CsvArchive";

                if (!Directory.Exists(saveCsvPath))
                {
                    MessageBox.Show("The downloaded archive folder does not exist. Maybe you haven't run this program yet.",
                        "Can not find downloaded archive folder", MessageBoxButtons.OK);
                    return;
                }
                Process.Start("explorer.exe", saveCsvPath);

            }
            else if (mnuItem.Tag == "help")
            {
                MessageBox.Show("List one stock symbol per line in stock.txt next to this program " +
                    "(Shortcuts > Configure stock list), pick From and To, and press Start. " +
                    "The price history of each symbol is saved as SYMBOL.csv in the CsvArchive folder " +
                    "(Shortcuts > Open downloaded archive folder).", "Help", MessageBoxButtons.OK);
            }
        }

        private void LnkHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Properties.Settings.Default.UrlHome);
        }
    }
}
