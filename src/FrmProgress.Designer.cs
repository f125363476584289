namespace StockDownloader
{
    partial class FrmProgress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblProgress;
        private System.Windows.Forms.Label LblTimer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BtnProgressStop;
        private System.Windows.Forms.Button BtnProgressClose;
        private System.Windows.Forms.TextBox TxtProcLog;
        private System.ComponentModel.BackgroundWorker BgWorker;
        private System.Windows.Forms.Timer TimerProc;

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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.LblProgress = new System.Windows.Forms.Label();
            this.LblTimer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BtnProgressStop = new System.Windows.Forms.Button();
            this.BtnProgressClose = new System.Windows.Forms.Button();
            this.TxtProcLog = new System.Windows.Forms.TextBox();
            this.BgWorker = new System.ComponentModel.BackgroundWorker();
            this.TimerProc = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Progress:";
            // 
            // LblProgress
            // 
            this.LblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgress.Location = new System.Drawing.Point(81, 32);
            this.LblProgress.Name = "LblProgress";
            this.LblProgress.Size = new System.Drawing.Size(188, 23);
            this.LblProgress.TabIndex = 2;
            this.LblProgress.Text = "0/0 processed";
            this.LblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTimer
            // 
            this.LblTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTimer.Location = new System.Drawing.Point(81, 65);
            this.LblTimer.Name = "LblTimer";
            this.LblTimer.Size = new System.Drawing.Size(188, 23);
            this.LblTimer.TabIndex = 3;
            this.LblTimer.Text = "0 second(s) passed";
            this.LblTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Timer:";
            // 
            // BtnProgressStop
            // 
            this.BtnProgressStop.Location = new System.Drawing.Point(41, 388);
            this.BtnProgressStop.Name = "BtnProgressStop";
            this.BtnProgressStop.Size = new System.Drawing.Size(75, 23);
            this.BtnProgressStop.TabIndex = 5;
            this.BtnProgressStop.Text = "Stop";
            this.BtnProgressStop.UseVisualStyleBackColor = true;
            this.BtnProgressStop.Click += new System.EventHandler(this.BtnProgressStop_Click);
            // 
            // BtnProgressClose
            // 
            this.BtnProgressClose.Location = new System.Drawing.Point(163, 388);
            this.BtnProgressClose.Name = "BtnProgressClose";
            this.BtnProgressClose.Size = new System.Drawing.Size(75, 23);
            this.BtnProgressClose.TabIndex = 6;
            this.BtnProgressClose.Text = "Close";
            this.BtnProgressClose.UseVisualStyleBackColor = true;
            this.BtnProgressClose.Click += new System.EventHandler(this.BtnProgressClose_Click);
            // 
            // TxtProcLog
            // 
            this.TxtProcLog.Location = new System.Drawing.Point(15, 119);
            this.TxtProcLog.Multiline = true;
            this.TxtProcLog.Name = "TxtProcLog";
            this.TxtProcLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtProcLog.Size = new System.Drawing.Size(254, 254);
            this.TxtProcLog.TabIndex = 7;
            // 
            // BgWorker
            // 
            this.BgWorker.WorkerReportsProgress = true;
            this.BgWorker.WorkerSupportsCancellation = true;
            this.BgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgWorker_DoWork);
            this.BgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgWorker_ProgressChanged);
            this.BgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgWorker_RunWorkerCompleted);
            // 
            // TimerProc
            // 
            this.TimerProc.Tick += new System.EventHandler(this.TimerProc_Tick);
            // 
            // FrmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 449);
            this.ControlBox = false;
            this.Controls.Add(this.TxtProcLog);
            this.Controls.Add(this.BtnProgressClose);
            this.Controls.Add(this.BtnProgressStop);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LblTimer);
            this.Controls.Add(this.LblProgress);
            this.Controls.Add(this.label1);
            this.Name = "FrmProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.Load += new System.EventHandler(this.FrmProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
