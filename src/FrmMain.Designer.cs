namespace StockDownloader
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker DtPickStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DtPickEnd;
        private System.Windows.Forms.Button BtnStartProc;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ShortcutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockDlownloadListstocktxtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDownloadedArchiveFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.LinkLabel LnkHome;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DtPickStart = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DtPickEnd = new System.Windows.Forms.DateTimePicker();
            this.BtnStartProc = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ShortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockDlownloadListstocktxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDownloadedArchiveFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LnkHome = new System.Windows.Forms.LinkLabel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DtPickStart
            // 
            this.DtPickStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtPickStart.Location = new System.Drawing.Point(76, 52);
            this.DtPickStart.Name = "DtPickStart";
            this.DtPickStart.Size = new System.Drawing.Size(266, 26);
            this.DtPickStart.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(46, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "To";
            // 
            // DtPickEnd
            // 
            this.DtPickEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtPickEnd.Location = new System.Drawing.Point(76, 99);
            this.DtPickEnd.Name = "DtPickEnd";
            this.DtPickEnd.Size = new System.Drawing.Size(266, 26);
            this.DtPickEnd.TabIndex = 2;
            // 
            // BtnStartProc
            // 
            this.BtnStartProc.Location = new System.Drawing.Point(76, 154);
            this.BtnStartProc.Name = "BtnStartProc";
            this.BtnStartProc.Size = new System.Drawing.Size(75, 23);
            this.BtnStartProc.TabIndex = 7;
            this.BtnStartProc.Text = "Start";
            this.BtnStartProc.UseVisualStyleBackColor = true;
            this.BtnStartProc.Click += new System.EventHandler(this.BtnStartProc_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(267, 154);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(75, 23);
            this.BtnExit.TabIndex = 8;
            this.BtnExit.Text = "Exit";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShortcutsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(405, 24);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ShortcutsToolStripMenuItem
            // 
            this.ShortcutsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stockDlownloadListstocktxtToolStripMenuItem,
            this.openDownloadedArchiveFolderToolStripMenuItem});
            this.ShortcutsToolStripMenuItem.Name = "ShortcutsToolStripMenuItem";
            this.ShortcutsToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ShortcutsToolStripMenuItem.Text = "Shortcuts";
            // 
            // stockDlownloadListstocktxtToolStripMenuItem
            // 
            this.stockDlownloadListstocktxtToolStripMenuItem.Name = "stockDlownloadListstocktxtToolStripMenuItem";
            this.stockDlownloadListstocktxtToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.stockDlownloadListstocktxtToolStripMenuItem.Tag = "stock.txt";
            this.stockDlownloadListstocktxtToolStripMenuItem.Text = "Configure stock list (stock.txt)";
            this.stockDlownloadListstocktxtToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // openDownloadedArchiveFolderToolStripMenuItem
            // 
            this.openDownloadedArchiveFolderToolStripMenuItem.Name = "openDownloadedArchiveFolderToolStripMenuItem";
            this.openDownloadedArchiveFolderToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.openDownloadedArchiveFolderToolStripMenuItem.Tag = "csvarchive";
            this.openDownloadedArchiveFolderToolStripMenuItem.Text = "Open downloaded archive folder";
            this.openDownloadedArchiveFolderToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.HelpToolStripMenuItem.Tag = "help";
            this.HelpToolStripMenuItem.Text = "Help";
            this.HelpToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // LnkHome
            // 
            this.LnkHome.AutoSize = true;
            this.LnkHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkHome.Location = new System.Drawing.Point(76, 187);
            this.LnkHome.Name = "LnkHome";
            this.LnkHome.Size = new System.Drawing.Size(243, 20);
            this.LnkHome.TabIndex = 13;
            this.LnkHome.TabStop = true;
            this.LnkHome.Text = "See updates from BrariFen.example";
            this.LnkHome.UseCompatibleTextRendering = true;
            this.LnkHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkHome_LinkClicked);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 212);
            this.ControlBox = false;
            this.Controls.Add(this.LnkHome);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnStartProc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DtPickEnd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DtPickStart);
            this.Controls.Add(this.menuStrip1);
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Free Stock Downloader";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
