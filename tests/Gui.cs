using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GoogleDocsUploadGUI.Tests
{
	/// <summary>
	/// Runs the program's own code in the test process as if it had been started from a folder of its own,
	/// and answers its dialogs as a user would.
	/// </summary>
	static class Gui
	{
		// Mono's Application.ExecutablePath is the first command line argument: this sets it.
		[DllImport("__Internal")]
		static extern int mono_runtime_set_main_args(int argc, string[] argv);

		/// <summary>
		/// A registry private to this run, which Mono reads through MONO_REGISTRY_PATH.
		/// </summary>
		static readonly string Registry = Path.Combine(Path.GetTempPath(), "gdu-registry-" + Guid.NewGuid());
		static readonly string JavaKeys = Path.Combine(Registry, "LocalMachine/software/javasoft/java plug-in");

		static Gui()
		{
			// Set in the static constructor, so it is in place before the program's first registry
			// access.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
			Environment.SetEnvironmentVariable("GOOGLE_DOCS_HOME", null);
		}

		/// <summary>A new folder holding the exe and the stand-in jar, made the program's own; the Java versions are registered.</summary>
		public static string Start(params string[] javaVersions)
		{
			string built = AppDomain.CurrentDomain.BaseDirectory;
			string folder = Path.Combine(Path.GetTempPath(), "gdu-" + Guid.NewGuid());
			Directory.CreateDirectory(folder);
			foreach (string file in new[] { "GoogleDocsUploadGUI.exe", Profile.GoogleDocsUploadJar })
				File.Copy(Path.Combine(built, file), Path.Combine(folder, file));

			// Removes earlier keys so that only this call's versions are registered.
			if (Directory.Exists(JavaKeys))
				Directory.Delete(JavaKeys, true);
			foreach (string version in javaVersions)
				Directory.CreateDirectory(Path.Combine(JavaKeys, version));

			Args(folder);
			return folder;
		}

		/// <summary>The command line of the program, as if it had been started from folder.</summary>
		public static void Args(string folder, params string[] args)
		{
			// argv[0] is the exe inside folder, so the program treats folder as its own.
			string[] argv = new[] { Path.Combine(folder, "GoogleDocsUploadGUI.exe") }.Concat(args).ToArray();
			mono_runtime_set_main_args(argv.Length, argv);
		}

		public static T Get<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>Runs open, and hands each window that it opens to answer, until answer returns true for it.</summary>
		public static void Answer(Action open, Func<Form, bool> answer)
		{
			// Windows that are already open are never answered.
			var handled = new List<Form>(Application.OpenForms.Cast<Form>());
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			// Ticks run on the UI thread inside the modal loop that open starts. A window is
			// offered again every 100 ms until answer returns true.
			timer.Tick += delegate {
				foreach (Form window in Application.OpenForms.Cast<Form>().Except(handled).ToArray())
					if (answer(window))
						handled.Add(window);
			};
			timer.Start();
			try {
				open();
			} finally {
				// Disposed even when open throws, so no timer outlives the call.
				timer.Dispose();
			}
		}

		/// <summary>Types text into the focused field of a dialog and presses its default button.</summary>
		public static bool Enter(Form dialog, string text)
		{
			dialog.ActiveControl.Text = text;
			((IButtonControl)dialog.AcceptButton).PerformClick();
			return true;
		}

		/// <summary>The text of Mono's message box.</summary>
		public static string Message(Form box)
		{
			return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		}

		public static bool Press(Form box, DialogResult result)
		{
			box.Controls.OfType<Button>().First(b => b.Text == result.ToString()).PerformClick();
			return true;
		}

		public static void WaitFor(Func<bool> done)
		{
			// Fails after 60 seconds. DoEvents lets the form's completion handlers run.
			DateTime end = DateTime.Now.AddSeconds(60);
			while (!done()) {
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}
	}
}
