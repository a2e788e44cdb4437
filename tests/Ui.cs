using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using VC_Savegame_Editor;
using VC_Savegame_Editor.My;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VC_Savegame_Editor.Tests
{
	/// <summary>Runs the tests' work on one STA thread, as the program's own forms need.</summary>
	internal static class Ui
	{
		private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
		private static frmMain current;

		static Ui()
		{
			Thread thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
		}

		public static void Run(Action action)
		{
			Exception error = null;
			ManualResetEventSlim done = new ManualResetEventSlim();
			Work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
			if (!done.Wait(TimeSpan.FromMinutes(2)))
				throw new TimeoutException("The UI thread did not finish.");
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>The save folder of the home that Start made.</summary>
		public static string SaveFolder { get; private set; }

		/// <summary>
		/// Starts the program's main window (the default instance, as Program.Main runs it) in a new home
		/// whose save folder holds the given slots, in a work folder that holds map.jpg.
		/// </summary>
		public static frmMain Start(IDictionary<int, SaveFile> slots = null, string settings = null, bool map = true)
		{
			if (current != null)
				foreach (Form form in new Form[] { current, MyProject.Forms.dlgMap, MyProject.Forms.dlgSettings, MyProject.Forms.dlgVehicleFilter, MyProject.Forms.dlgColorSelection })
					form.Dispose();
			// tests.runsettings gives the tests a home of their own: never touch a real save folder
			string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			Assert.StartsWith(Path.GetTempPath(), home + "/");
			if (Directory.Exists(home))
				Directory.Delete(home, true);
			SaveFolder = Path.Combine(home, "GTA Vice City User Files");
			Directory.CreateDirectory(SaveFolder);
			foreach (KeyValuePair<int, SaveFile> slot in slots ?? new Dictionary<int, SaveFile>())
				slot.Value.Write(SlotPath(slot.Key));
			if (map)
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "map.jpg"), Path.Combine(home, "map.jpg"));
			if (settings != null)
				File.WriteAllText(Path.Combine(home, "settings.ini"), settings);
			Environment.CurrentDirectory = home;
			// the pointer rests outside the window, so that only the tests move the start screen's highlight
			Cursor.Position = new System.Drawing.Point(0, 0);
			current = MyProject.Forms.frmMain;
			current.StartPosition = FormStartPosition.Manual;
			current.Location = new System.Drawing.Point(20, 20);
			current.Show();
			Pump();
			return current;
		}

		/// <summary>Starts the program and loads the sample save from slot 3, as the start screen does.</summary>
		public static frmMain StartWithSample(SaveFile save = null)
		{
			frmMain f = Start(new Dictionary<int, SaveFile> { { 3, save ?? SaveFile.Sample() } });
			f.LoadFile(SlotPath(3));
			f.HideViceMenu();
			return f;
		}

		public static string SlotPath(int slot)
		{
			return Path.Combine(SaveFolder, "GTAVCsf" + slot + ".b");
		}

		public static void Pump(int milliseconds = 100)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			do
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
			while (DateTime.Now < end);
		}

		/// <summary>
		/// Runs the action; each modal window it opens is handed to answer (on a timer, inside the modal loop).
		/// Returns the texts of the message boxes seen.
		/// </summary>
		public static List<string> Answer(Action action, Action<Form> answer)
		{
			List<string> messages = new List<string>();
			HashSet<Form> handled = new HashSet<Form>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!form.Modal || !form.Visible || !handled.Add(form))
						continue;
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
						messages.Add((string)text.GetValue(form));
					// answered from the message loop, not inside Tick: Mono fires no Tick of a timer whose Tick runs,
					// so a dialog that the answer itself opens is caught by a later Tick
					Form modal = form;
					modal.BeginInvoke(new Action(() => answer(modal)));
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return messages;
		}

		/// <summary>Answers a message box (or any dialog) by clicking its button of that text.</summary>
		public static List<string> Click(string button, Action action)
		{
			return Answer(action, form => Button(form, button).PerformClick());
		}

		public static Button Button(Control parent, string text)
		{
			return parent.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == text);
		}
	}
}
