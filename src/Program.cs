/*
 * Starts the application with its UI culture limited to Japanese or English and lets only one
 * instance run. If a window titled with the process name already exists, that window is restored
 * and brought forward, and the new process exits without opening its own main form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

namespace photostand
{
	internal static class Program
	{
		/// <summary>
		/// Show command that restores a minimized or maximized window to its normal size and
		/// position.
		/// </summary>
		const int SW_RESTORE = 9;

		[DllImport("USER32.DLL", EntryPoint = "SetForegroundWindow")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);
		
		[DllImport("USER32.DLL", EntryPoint = "FindWindow")]
		private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		[DllImportAttribute("USER32.DLL", EntryPoint = "ShowWindowAsync")]
		private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

		[STAThread]
		static void Main(String[] args)
		{
			//デフォルトのカルチャを日本語か英語に限定する
			if (
			    !Thread.CurrentThread.CurrentUICulture.Name.StartsWith("ja") &&
			    !Thread.CurrentThread.CurrentUICulture.Name.StartsWith("en")
			    )
			{
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en", false);
			}
			
			if (ActivateRunningProcess())
			{
			 	//App already started.
			 	return;
			}
			
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Photostand());
		}

		/// <summary>
		/// Returns true whenever a matching window is found, even if restoring or activating it
		/// fails. In that case it first shows a message with both results as 1 or 0 flags, for
		/// example (1,0) for restored but not brought forward.
		/// </summary>
		private static bool ActivateRunningProcess()
		{
			String processName = Process.GetCurrentProcess().ProcessName;
			// Any window class: the class name that Windows Forms makes differs between runtimes and
			// app domains, so only the window title is matched.
			IntPtr hwnd = FindWindow(null, processName);
			if (hwnd == IntPtr.Zero)
			{
				// If nothing matched, a name containing ".vshost" is searched again with that part
				// removed. Names without it are not searched a second time.
				String nameWithoutVshost = processName.Replace(".vshost", "");
				if (!nameWithoutVshost.Equals(processName))
				{
					hwnd = FindWindow(null, nameWithoutVshost);
				}
			}
			
			if (hwnd == IntPtr.Zero) return false;

			bool restored = ShowWindowAsync(hwnd, SW_RESTORE);
			bool foregrounded = SetForegroundWindow(hwnd);

			if (!restored || !foregrounded)
			{
				MessageBox.Show(photostand.Properties.Resources.isAlreadyRunning + "(" +
				                (restored ? "1" : "0") + "," + (foregrounded ? "1" : "0") + ")");
			}
			
			return true;
		}
	}
}
