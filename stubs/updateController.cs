// Stand-in for the update service's controller component (updateSystemDotNet), which no package
// registry serves. It reads the newest program version, a line such as "2.0.5.0", from
// updateLocation over http and compares it with the running program's version. Downloading and
// installing an update belong to the real service and are not rebuilt.
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace updateSystemDotNet.appEventArgs
{
	public class checkForUpdatesCompletedEventArgs : EventArgs
	{
		public Exception Error { get; set; }
	}

	public class updateFoundEventArgs : EventArgs
	{
	}
}

namespace updateSystemDotNet
{
	public class updateController : Component
	{
		public bool autoCloseHostApplication { get; set; }
		public bool restartApplication { get; set; }
		public string updateLocation { get; set; }

		public event EventHandler<appEventArgs.checkForUpdatesCompletedEventArgs> checkForUpdatesCompleted;
		public event EventHandler<appEventArgs.updateFoundEventArgs> updateFound;

		// This stand-in is compiled into the program, so its assembly carries the program's version.
		Version currentVersion()
		{
			return typeof(updateController).Assembly.GetName().Version;
		}

		Version newestVersion()
		{
			using (WebClient wc = new WebClient())
			{
				return new Version(wc.DownloadString(updateLocation).Trim());
			}
		}

		/// <summary>
		/// Checks in the background, then raises updateFound (when the version read is higher) and
		/// checkForUpdatesCompleted on the caller's thread.
		/// </summary>
		public void checkForUpdatesAsync()
		{
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += (s, e) => e.Result = newestVersion();
			worker.RunWorkerCompleted += (s, e) =>
			{
				if (e.Error == null && (Version)e.Result > currentVersion() && updateFound != null)
					updateFound(this, new appEventArgs.updateFoundEventArgs());
				if (checkForUpdatesCompleted != null)
					checkForUpdatesCompleted(this, new appEventArgs.checkForUpdatesCompletedEventArgs { Error = e.Error });
			};
			worker.RunWorkerAsync();
		}

		public void updateInteractive(Form owner)
		{
			string text;
			try
			{
				Version newest = newestVersion();
				if (newest > currentVersion())
					text = "Version " + newest + " ist verfügbar (installiert: " + currentVersion() + ").";
				else
					text = "Version " + currentVersion() + " ist aktuell.";
			}
			catch (Exception ex)
			{
				text = "Die Suche nach Updates ist fehlgeschlagen: " + ex.Message;
			}
			MessageBox.Show(owner, text, "Update");
		}
	}
}
