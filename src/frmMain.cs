/*
 * Turns the routing of audio to handsfree on and off from a soft-key menu item whose text holds
 * the on/off state. Outside the full version, turning routing on arms a 60-second timer whose tick
 * ends the demo. A 2-second timer reasserts routing while the status label reads Playing.
 */
using System;
using System.Windows.Forms;
using InTheHand.Net.Handsfree;

namespace BlueCast
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		private int demoTime;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mniStatus;
        private System.Windows.Forms.MenuItem mniExit;
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.Label lblTrial;
		private System.Windows.Forms.Timer timerCheckDemo;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Timer timerCheckConn;

		public frmMain()
		{
			InitializeComponent();
		}

		private void ToggleStatus(object sender, System.EventArgs e)
		{
			// The menu text is the state flag, so it must keep exactly the strings set here and in
			// ExpireDemo.
			if(mniStatus.Text=="Turn On")
            {
                AudioGatway.RouteAudioToHandsfree = true;
				mniStatus.Text="Turn Off";
				lblStatus.Text = "Playing";
				// Turning off leaves the demo timer running, so the trial limit counts from the
				// first start.
				if(Program.version!="Full Version")
					timerCheckDemo.Enabled=true;
			}
			else
			{
				AudioGatway.RouteAudioToHandsfree = false;
				mniStatus.Text="Turn On";
				lblStatus.Text = "Stopped";
			}
		}

		private void ExitApp(object sender, System.EventArgs e)
		{
            AudioGatway.RouteAudioToHandsfree = false;
            Application.Exit();
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			if(Program.version!="Full Version")
			{
				lblVersion.Text = Program.version;
			}
		}

		private void ExpireDemo(object sender, System.EventArgs e)
		{
			// Stopping the connection timer first keeps CheckConnection from switching routing
			// back on, since the status label still reads Playing.
			timerCheckConn.Enabled=false;
			AudioGatway.RouteAudioToHandsfree = false;
            mniStatus.Enabled = false;
			mniStatus.Text="Turn On";
			lblInstructions.Visible=false;
			lblStatus.Visible = false;
			lblTrial.Visible = true;
		}

		private void CheckConnection(object sender, System.EventArgs e)
		{
			if(lblStatus.Text == "Playing")
			{
				AudioGatway.RouteAudioToHandsfree = true;
			}
		}
	}
}
