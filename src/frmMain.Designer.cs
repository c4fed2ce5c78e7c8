namespace BlueCast
{
	partial class frmMain
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.mniStatus = new System.Windows.Forms.MenuItem();
			this.mniExit = new System.Windows.Forms.MenuItem();
			this.lblInstructions = new System.Windows.Forms.Label();
			this.lblTrial = new System.Windows.Forms.Label();
			this.timerCheckDemo = new System.Windows.Forms.Timer();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
            this.timerCheckConn = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.Add(this.mniStatus);
			this.mnuMain.MenuItems.Add(this.mniExit);
			// 
			// mniStatus
			// 
			this.mniStatus.Text = "Turn On";
			this.mniStatus.Click += new System.EventHandler(this.ToggleStatus);
			// 
			// mniExit
			// 
			this.mniExit.Text = "Exit";
			this.mniExit.Click += new System.EventHandler(this.ExitApp);
			// 
			// lblInstructions
			// 
			this.lblInstructions.Font = new System.Drawing.Font("Segoe Condensed", 10F, System.Drawing.FontStyle.Regular);
			this.lblInstructions.Location = new System.Drawing.Point(7, 6);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Size = new System.Drawing.Size(156, 30);
			this.lblInstructions.Text = "Click the \"left\" soft key to toggle BlueCast on and off";
			// 
			// lblTrial
			// 
			this.lblTrial.Font = new System.Drawing.Font("Segoe Condensed", 10F, System.Drawing.FontStyle.Regular);
			this.lblTrial.Location = new System.Drawing.Point(8, 6);
			this.lblTrial.Name = "lblTrial";
			this.lblTrial.Size = new System.Drawing.Size(155, 162);
			this.lblTrial.Text = "Thank you for trying BlueCast.  The trial version has a limit of 60 seconds, please visit phoneapps-store.example to purchase the full unrestricted version at a discount.\r\n";
			this.lblTrial.Visible = false;
			// 
			// timerCheckDemo
			// 
			this.timerCheckDemo.Interval = 60000;
			this.timerCheckDemo.Tick += new System.EventHandler(this.ExpireDemo);
			// 
			// lblVersion
			// 
			this.lblVersion.ForeColor = System.Drawing.Color.Red;
			this.lblVersion.Location = new System.Drawing.Point(12, 154);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(152, 26);
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Segoe Condensed", 18F, System.Drawing.FontStyle.Regular);
			this.lblStatus.ForeColor = System.Drawing.Color.DodgerBlue;
			this.lblStatus.Location = new System.Drawing.Point(8, 59);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(152, 36);
			this.lblStatus.Text = "Stopped";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// timerCheckConn
			// 
			this.timerCheckConn.Enabled = true;
			this.timerCheckConn.Interval = 2000;
			this.timerCheckConn.Tick += new System.EventHandler(this.CheckConnection);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblTrial);
			this.Controls.Add(this.lblInstructions);
			this.Menu = this.mnuMain;
			this.Name = "frmMain";
			this.Text = "BlueCast";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.ResumeLayout(false);

		}

		#endregion


	}
}
