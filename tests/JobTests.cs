/*
 * These xUnit tests drive the program's registration and main windows through menu clicks and
 * reflection, and check the static routing flag on AudioGatway. StartedProgram is a class fixture,
 * so Main runs once, before any test in JobTests. The private timers are read by reflection and
 * their Tick handlers are fired directly, so no test waits for a real interval. The routing flag
 * and any windows left open carry over from one test to the next.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InTheHand.Net.Handsfree;
using Xunit;

namespace BlueCast.Tests
{
	// Runs Program.Main once, as a copy with no licence stored, and closes the window it opens.
	public class StartedProgram
	{
		public string firstWindow;

		public StartedProgram()
		{
			// A WinForms timer ticks only while a message loop pumps, so it fires from inside
			// Main; closing the window Main opened lets the Invoke below return.
			Timer timerClose = new Timer();
			timerClose.Interval = 200;
			timerClose.Tick += delegate
			{
				timerClose.Stop();
				// The title is saved before closing, so a test can later check which window opened
				// first.
				firstWindow = Application.OpenForms[0].Text;
				Application.OpenForms[0].Close();
			};
			timerClose.Start();
			// Main is non-public and static, so it is found by reflection; the null argument array
			// fits a Main with no parameters.
			typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		}
	}

	public class JobTests : IClassFixture<StartedProgram>
	{
		private readonly StartedProgram started;

		public JobTests(StartedProgram started)
		{
			this.started = started;
		}

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelled field name fails with a
		/// NullReferenceException and not a cast error.
		/// </summary>
		private static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private static void Tick(Timer timer)
		{
			// OnTick is protected; calling it raises Tick at once, whether or not the timer is
			// enabled.
			typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { System.EventArgs.Empty });
		}

		private static frmRegistration OpenRegistration()
		{
			frmRegistration registration = new frmRegistration();
			registration.Show();
			return registration;
		}

		// The main window as the program opens it: Skip on the registration window.
		private static frmMain OpenMain()
		{
			OpenRegistration().Menu.MenuItems[1].PerformClick();
			// No test closes its windows, so Last picks the frmMain this call just opened.
			return Application.OpenForms.OfType<frmMain>().Last();
		}

		[Fact]
		public void StartWithoutLicenceOpensRegistrationAsTrial()
		{
			Assert.Equal("", Program.GetValue_HKLM(Program.regAppPath, Program.regAppValue));
			Assert.Equal("Trial Version", Program.version);
			Assert.Equal("Application Registration", started.firstWindow);
		}

		[Fact]
		public void WrongKeyShowsBadKeyAndStoresNothing()
		{
			frmRegistration registration = OpenRegistration();
			registration.Controls["txtLicense"].Text = "not a key";
			registration.Menu.MenuItems[0].PerformClick();
			Assert.True(registration.Controls["lblBadKey"].Visible);
			Assert.Equal("", Program.GetValue_HKLM(Program.regAppPath, Program.regAppValue));
			Assert.Equal("Trial Version", Program.version);
		}

		[Fact]
		public void SkipOpensMainWindowAsTrial()
		{
			frmMain main = OpenMain();
			Assert.True(main.Visible);
			Assert.Equal("Trial Version", main.Controls["lblVersion"].Text);
		}

		[Fact]
		public void TurnOnAndOffRoutesAudioAndStartsTrialTimer()
		{
			frmMain main = OpenMain();
			MenuItem mniStatus = main.Menu.MenuItems[0];
			mniStatus.PerformClick();
			Assert.True(AudioGatway.RouteAudioToHandsfree);
			Assert.Equal("Playing", main.Controls["lblStatus"].Text);
			Assert.Equal("Turn Off", mniStatus.Text);
			Assert.True(Field<Timer>(main, "timerCheckDemo").Enabled);
			mniStatus.PerformClick();
			Assert.False(AudioGatway.RouteAudioToHandsfree);
			Assert.Equal("Stopped", main.Controls["lblStatus"].Text);
			Assert.Equal("Turn On", mniStatus.Text);
		}

		[Fact]
		public void ConnectionCheckRoutesAgainOnlyWhilePlaying()
		{
			frmMain main = OpenMain();
			Timer timerCheckConn = Field<Timer>(main, "timerCheckConn");
			main.Menu.MenuItems[0].PerformClick();
			// The flag is cleared by hand so that only the tick can set it again.
			AudioGatway.RouteAudioToHandsfree = false;
			Tick(timerCheckConn);
			Assert.True(AudioGatway.RouteAudioToHandsfree);
			main.Menu.MenuItems[0].PerformClick();
			Tick(timerCheckConn);
			Assert.False(AudioGatway.RouteAudioToHandsfree);
		}

		[Fact]
		public void TrialExpiryStopsRoutingAndShowsTrialMessage()
		{
			frmMain main = OpenMain();
			main.Menu.MenuItems[0].PerformClick();
			// One forced tick takes the place of waiting out the trial period.
			Tick(Field<Timer>(main, "timerCheckDemo"));
			Assert.False(AudioGatway.RouteAudioToHandsfree);
			Assert.False(main.Menu.MenuItems[0].Enabled);
			Assert.Equal("Turn On", main.Menu.MenuItems[0].Text);
			Assert.False(Field<Timer>(main, "timerCheckConn").Enabled);
			Assert.False(main.Controls["lblStatus"].Visible);
			Assert.True(main.Controls["lblTrial"].Visible);
		}

		[Fact]
		public void ExitTurnsRoutingOff()
		{
			frmMain main = OpenMain();
			main.Menu.MenuItems[0].PerformClick();
			// The second item on the main menu ends the program, which must leave routing off.
			main.Menu.MenuItems[1].PerformClick();
			Assert.False(AudioGatway.RouteAudioToHandsfree);
		}
	}
}
