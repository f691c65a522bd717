/*
 * Starts the program through its real entry point, either inside the test process with the window
 * answered by Gui.Answer or as a separate mono process given the -u option. Each test first
 * prepares its own folder with Gui.Start and registers a Java version that checks the start-up
 * rules.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GoogleDocsUploadGUI.Tests
{
	public class ProgramTests
	{
		static void Main()
		{
			// Invoking the entry point runs the program in this process, and it returns only after
			// its windows close.
			typeof(formMain).Assembly.EntryPoint.Invoke(null, null);
		}

		[Fact]
		public void StartOpensTheMainWindowWhenJavaAndTheJarAreThere()
		{
			string folder = Gui.Start("1.6.0_20");
			string title = null, status = null;
			// Closing the main window from the answer lets Main return so the assertions can run.
			Gui.Answer(Main, window => {
				title = window.Text;
				status = ((StatusStrip)window.Controls["statusMain"]).Items[0].Text;
				window.Close();
				return true;
			});
			Assert.Equal("GoogleDocsUploadGUI v1.0.0", title);
			Assert.Equal("default.profile", status);
			Assert.True(File.Exists(Path.Combine(folder, "key")));
		}

		[Fact]
		public void StartStopsWithAnErrorForAnOldJavaAndAMissingJar()
		{
			string folder = Gui.Start("1.5.0_22");
			File.Delete(Path.Combine(folder, Profile.GoogleDocsUploadJar));
			var shown = new List<string>();
			Gui.Answer(Main, window => {
				shown.Add(window.Text + ": " + Gui.Message(window));
				return Gui.Press(window, DialogResult.OK);
			});
			// Both errors are shown, each answered with OK, in this order: old Java first, then
			// the missing jar.
			Assert.Equal(new[] { "エラー: JRE1.6以上が必要です。(1.5.0)", "エラー: google-docs-upload-1.4.2.jarがみつかりません。" }, shown);
		}

		[Fact]
		public void UploadOptionUploadsTheProfileAtOnceWritesTheLogAndExits()
		{
			string folder = Gui.Start("17.0.21");
			File.WriteAllText(Path.Combine(folder, "report.txt"), "report");
			byte[] key = Encryptor.LoadKeyFile(Path.Combine(folder, "key"));
			new Profile { UserName = "taro", Password = Encryptor.Encrypt(key, "secret"), FileName = Path.Combine(folder, "report.txt") }
				.Save(Path.Combine(folder, "upload.profile"));

			// The upload option must finish and exit unattended within 60 seconds.
			var start = new ProcessStartInfo("mono", "GoogleDocsUploadGUI.exe -u upload.profile") { WorkingDirectory = folder, UseShellExecute = false };
			using (Process program = Process.Start(start))
				Assert.True(program.WaitForExit(60000), "the program did not exit");

			Assert.Contains("Uploaded: report.txt", File.ReadAllText(Path.Combine(folder, "GoogleDocsUploadGUI.log")));
			Assert.Equal("report", File.ReadAllText(Path.Combine(folder, "google-docs", "report.txt")));
		}
	}
}
