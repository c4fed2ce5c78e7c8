/*
 * Takes a license key or lets the user skip to trial mode. A key whose hash matches the fixed
 * value is written to the registry license value that Main checks on the next start, and the
 * version becomes full before a main form opens. Any other key shows the error label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BlueCast
{
	public class frmRegistration : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mniVerifyKey;
		private System.Windows.Forms.MenuItem mniSkip;
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.TextBox txtLicense;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.Label lblBadKey;

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.mniVerifyKey = new System.Windows.Forms.MenuItem();
			this.mniSkip = new System.Windows.Forms.MenuItem();
			this.lblInstructions = new System.Windows.Forms.Label();
			this.txtLicense = new System.Windows.Forms.TextBox();
			this.lblLicense = new System.Windows.Forms.Label();
			this.lblBadKey = new System.Windows.Forms.Label();

			this.SuspendLayout();
			
			// mnuMain
			this.mnuMain.MenuItems.Add(this.mniVerifyKey);
			this.mnuMain.MenuItems.Add(this.mniSkip);
			this.mniVerifyKey.Text = "Verify Key";
			this.mniVerifyKey.Click += new System.EventHandler(this.VerifyKey);
			this.mniSkip.Text = "Skip";
			this.mniSkip.Click += new System.EventHandler(this.ClickSkip);

			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Location = new System.Drawing.Point(4, 4);
			this.lblInstructions.Size = new System.Drawing.Size(152, 73);
			this.lblInstructions.Font = new System.Drawing.Font("Segoe Condensed", 10F, System.Drawing.FontStyle.Regular);
			this.lblInstructions.Text = "Enter your license key below and select \"Verify Key\".  Press \"Skip\" to continue using the application in trial mode.";

			this.txtLicense.Name = "txtLicense";
			this.txtLicense.Location = new System.Drawing.Point(10, 128);
			this.txtLicense.Size = new System.Drawing.Size(146, 22);
			this.txtLicense.TabIndex = 1;
			
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Location = new System.Drawing.Point(10, 107);
			this.lblLicense.Size = new System.Drawing.Size(90, 18);
			this.lblLicense.Font = new System.Drawing.Font("Segoe Condensed", 10F, System.Drawing.FontStyle.Regular);
			this.lblLicense.Text = "License Key:";
			
			this.lblBadKey.Name = "lblBadKey";
			this.lblBadKey.Location = new System.Drawing.Point(11, 155);
			this.lblBadKey.Size = new System.Drawing.Size(145, 25);
			this.lblBadKey.Font = new System.Drawing.Font("Segoe Condensed", 10F, System.Drawing.FontStyle.Regular);
			this.lblBadKey.ForeColor = System.Drawing.Color.Red;
			this.lblBadKey.Text = "!!Bad key, please try again";
			this.lblBadKey.Visible = false;
			
			// frmRegistration
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.lblBadKey);
			this.Controls.Add(this.lblLicense);
			this.Controls.Add(this.txtLicense);
			this.Controls.Add(this.lblInstructions);
			this.Menu = this.mnuMain;
			this.Name = "frmRegistration";
			this.Text = "Application Registration";
			
			this.ResumeLayout(false);
			
		}
		#endregion
		
		public frmRegistration()
		{
			InitializeComponent();
		}

		private void VerifyKey(object sender, System.EventArgs e)
		{
			// This must match Program.hash, or a key accepted here is rejected by Main on the next
			// start.
			if(txtLicense.Text.GetHashCode().ToString()=="1121133161")
			{
				lblBadKey.Text = "Key Accepted";
				Program.SetValue_HKLM(Program.regAppPath, Program.regAppValue, txtLicense.Text);
                // Set before creating frmMain so its Load and toggle handlers treat this run as
                // full.
                Program.version = "Full Version";
                Form a = new frmMain();
                a.Show();
			}
            else
            {
	    		lblBadKey.Visible = true;
            }
		}

		private void ClickSkip(object sender, System.EventArgs e)
		{
			// The version keeps the value Main gave it, so the main form runs in trial mode.
			Form a = new frmMain();
            a.Show();
		}
	}
}
