/*
 * Drives the main window through reflection on its private controls, checking how field edits
 * rebuild the Java command line, how execution disables and re-enables the controls while showing
 * and logging output, and how profiles are saved, opened and guarded on close. xUnit builds a new
 * instance for each test, so every test gets its own program folder from Gui.Start and a freshly
 * shown form, which Dispose closes. Dialogs and message boxes that a click opens are answered
 * through Gui.Answer, and finished runs are awaited through Gui.WaitFor.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GoogleDocsUploadGUI.Tests
{
	public class FormMainTests : IDisposable
	{
		/// <summary>
		/// Field initializers run in textual order, so the folder and the program's command line
		/// exist before formMain is constructed below; both Java versions are registered so the
		/// About test can check that the newest one is chosen.
		/// </summary>
		readonly string folder = Gui.Start("1.6.0_20", "1.8.0_202");
		readonly formMain form = new formMain();

		public FormMainTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		T Get<T>(string name)
		{
			return Gui.Get<T>(form, name);
		}

		void Fill(string user, string password, string filename)
		{
			Get<TextBox>("textUserName").Text = user;
			Get<TextBox>("textPassword").Text = password;
			Get<TextBox>("textFilename").Text = filename;
		}

		[Fact]
		public void CommandShowsPlaceholdersThenFollowsEveryFieldWithThePasswordMasked()
		{
			TextBox command = Get<TextBox>("textCommand");
			// Empty fields show as placeholders, and the defaults add --recursive and
			// --replace-all.
			Assert.Equal("java -jar google-docs-upload-1.4.2.jar <PATH> --username <USERNAME> --password <PASSWORD> --recursive --replace-all", command.Text);

			Fill("taro", "secret", "/home/taro/my report.doc");
			Get<TextBox>("textRemoteFolder").Text = "仕事";
			Get<TextBox>("textProxyHost").Text = "proxy";
			Get<TextBox>("textProxyPort").Text = "8080";
			// Toggling flips checkRecursive off, dropping --recursive, and turns the other four
			// on.
			foreach (string check in new[] { "checkRecursive", "checkWithoutConversion", "checkWithoutFolders", "checkHideAll", "checkDisableRetries" })
				Get<CheckBox>(check).Checked = !Get<CheckBox>(check).Checked;
			Get<ComboBox>("comboSameNames").SelectedIndex = (int)SameNames.Add;
			// Proxy settings become -D options before -jar, the path with a space is quoted, and
			// the six-letter password shows as six asterisks.
			Assert.Equal("java -DProxyHost=proxy -DProxyPort=8080 -jar google-docs-upload-1.4.2.jar \"/home/taro/my report.doc\" --username taro --password ****** --remote-folder 仕事 --without-conversion --without-folders --hide-all --add-all --disable-retries", command.Text);
		}

		[Fact]
		public void ChoosingSameNamesChangesTheCommandAndMarksTheProfileChanged()
		{
			Assert.False(Gui.Get<bool>(form, "IsDirty"));
			Get<ComboBox>("comboSameNames").SelectedIndex = (int)SameNames.Skip;
			Assert.EndsWith("--skip-all", Get<TextBox>("textCommand").Text);
			Assert.True(Gui.Get<bool>(form, "IsDirty"));
		}

		[Fact]
		public void CommandQuotesValuesWithSpacesOrQuotesAndEmptyValues()
		{
			// The profile stores the password encrypted with the form's key, and CreateJavaCommand
			// decrypts it with the same key, so the real password appears unmasked.
			var profile = new Profile { UserName = "", Password = Encryptor.Encrypt(form.Key, "p w\"d"), FileName = "a", RemoteFolder = @"C:\my ""docs""\", Recursive = false };
			// The result starts after the executable name, the path is quoted even without spaces,
			// the empty user name becomes "", inner quotes become \", and the folder's trailing
			// backslash is doubled so it cannot escape the closing quote.
			Assert.Equal(@" -jar google-docs-upload-1.4.2.jar ""a"" --username """" --password ""p w\""d"" --remote-folder ""C:\my \""docs\""\\"" --replace-all", profile.CreateJavaCommand(form.Key));
		}

		[Fact]
		public void ExecuteUploadsShowsAndLogsTheOutputThenEnablesTheControlsAgain()
		{
			// Parent of docs/sub is docs, which holds one file at the top and one in sub, so a
			// recursive upload counts 2.
			string docs = Directory.CreateDirectory(Path.Combine(folder, "docs", "sub")).Parent.FullName;
			File.WriteAllText(Path.Combine(docs, "a.txt"), "a");
			File.WriteAllText(Path.Combine(docs, "sub", "b.txt"), "b");
			Fill("taro", "secret", docs);
			Get<TextBox>("textRemoteFolder").Text = "My Docs";
			Button execute = Get<Button>("buttonExecute");
			TextBox results = Get<TextBox>("textResults");

			execute.PerformClick();
			// While the upload runs the input fields are disabled and only the results box stays
			// usable.
			Assert.False(Get<TextBox>("textFilename").Enabled);
			Assert.True(results.Enabled);
			// The execute button coming back enabled is the sign that the run has finished.
			Gui.WaitFor(() => execute.Enabled);
			Assert.Contains("Done: 2 uploaded, 0 replaced, 0 added, 0 skipped.", results.Text);
			Assert.Equal("b", File.ReadAllText(Path.Combine(folder, "google-docs", "My Docs", "sub", "b.txt")));

			// 操作 > 実行 once more, skipping what is there now
			Get<ComboBox>("comboSameNames").SelectedIndex = (int)SameNames.Skip;
			// The menu item starts the same run as the button; with Skip chosen, both files
			// already uploaded are counted as skipped.
			Get<ToolStripMenuItem>("menuOprationExecute").PerformClick();
			Gui.WaitFor(() => execute.Enabled);
			string log = File.ReadAllText(Path.Combine(folder, "GoogleDocsUploadGUI.log"));
			Assert.Contains("Skipped (already there): a.txt", log);
			Assert.Contains("Done: 0 uploaded, 0 replaced, 0 added, 2 skipped.", log);
			// The results box ends with the entire log file, which holds both runs.
			Assert.EndsWith(log, results.Text);
		}

		[Fact]
		public void ExecuteWithAnEmptyPasswordShowsTheRefusedLoginAndWithoutJavaAnError()
		{
			Fill("taro", "", Path.Combine(folder, "key"));
			Button execute = Get<Button>("buttonExecute");
			execute.PerformClick();
			Gui.WaitFor(() => execute.Enabled);
			// With an empty password the login is refused before anything is written, so no
			// google-docs folder appears.
			Assert.Contains("Error: Login failed", Get<TextBox>("textResults").Text);
			Assert.False(Directory.Exists(Path.Combine(folder, "google-docs")));

			string path = Environment.GetEnvironmentVariable("PATH"), shown = null;
			// A PATH holding only the program folder hides java, and the finally block restores it
			// so later tests can start java again.
			Environment.SetEnvironmentVariable("PATH", folder);
			try {
				Gui.Answer(execute.PerformClick, box => { shown = box.Text + ": " + Gui.Message(box); return Gui.Press(box, DialogResult.OK); });
			} finally {
				Environment.SetEnvironmentVariable("PATH", path);
			}
			Assert.Equal("エラー: javaを起動できません。", shown);
			// After the failed start both the button and the fields are usable again.
			Assert.True(execute.Enabled && Get<TextBox>("textFilename").Enabled);
		}

		[Fact]
		public void SaveAsWritesShiftJisWithTheEncryptedPasswordAndOpenReadsItBack()
		{
			Fill("taro", "secret", "/home/taro/report.doc");
			Get<TextBox>("textRemoteFolder").Text = "仕事";
			Get<CheckBox>("checkHideAll").Checked = true;
			Get<ComboBox>("comboSameNames").SelectedIndex = (int)SameNames.Skip;
			string path = Path.Combine(folder, "work.profile");
			// Enter types the path into the Save As dialog's focused field and presses its default
			// button.
			Gui.Answer(Get<ToolStripMenuItem>("menuFileSaveAs").PerformClick, dialog => Gui.Enter(dialog, path));

			string xml = File.ReadAllText(path, Encoding.GetEncoding("shift_jis"));
			Assert.Contains("encoding=\"shift_jis\"", xml);
			Assert.Contains("<RemoteFolder>仕事</RemoteFolder>", xml);
			// Only the encrypted password is written, never the plain text.
			Assert.DoesNotContain("secret", xml);
			Assert.Equal("work.profile", Get<ToolStripStatusLabel>("labelStatus").Text);

			Get<ToolStripMenuItem>("menuFileNew").PerformClick();
			Assert.Equal("", Get<TextBox>("textUserName").Text);
			// New clears the fields and puts the same-name choice back to Replace.
			Assert.Equal((int)SameNames.Replace, Get<ComboBox>("comboSameNames").SelectedIndex);

			Gui.Answer(Get<ToolStripMenuItem>("menuFileOpen").PerformClick, dialog => Gui.Enter(dialog, path));
			Assert.Equal("secret", Get<TextBox>("textPassword").Text);
			Assert.Equal("仕事", Get<TextBox>("textRemoteFolder").Text);
			Assert.True(Get<CheckBox>("checkHideAll").Checked);
			Assert.Equal((int)SameNames.Skip, Get<ComboBox>("comboSameNames").SelectedIndex);
		}

		[Fact]
		public void ProfileFromTheCommandLineIsKeptByOverwriteSaveAndTheClosingPrompt()
		{
			string path = Path.Combine(folder, "work.profile");
			new Profile { UserName = "taro", Password = Encryptor.Encrypt(form.Key, "secret") }.Save(path);
			// The command line now carries the profile path, so the second form opens that profile
			// instead of the default one.
			Gui.Args(folder, path);
			var opened = new formMain();
			opened.Show();
			TextBox user = Gui.Get<TextBox>(opened, "textUserName");
			Assert.Equal("taro", user.Text);
			Assert.Equal("secret", Gui.Get<TextBox>(opened, "textPassword").Text);

			user.Text = "hanako";
			// Save writes straight back to the opened path; no dialog is answered.
			Gui.Get<ToolStripMenuItem>(opened, "menuFileSave").PerformClick();
			Assert.Equal("hanako", Profile.Load(path).UserName);

			user.Text = "jiro";
			string asked = null;
			// Cancel at the unsaved-changes prompt leaves the form open, and Yes saves the change
			// and closes it.
			Gui.Answer(opened.Close, box => { asked = Gui.Message(box); return Gui.Press(box, DialogResult.Cancel); });
			Assert.Equal("設定が変更されています。プロファイルを保存しますか？", asked);
			Assert.False(opened.IsDisposed);
			Gui.Answer(opened.Close, box => Gui.Press(box, DialogResult.Yes));
			Assert.True(opened.IsDisposed);
			Assert.Equal("jiro", Profile.Load(path).UserName);
		}

		[Fact]
		public void FileFolderAndDropFillTheUploadPath()
		{
			TextBox filename = Get<TextBox>("textFilename");
			string file = Path.Combine(folder, "key");
			Gui.Answer(Get<Button>("buttonFileSelect").PerformClick, dialog => Gui.Enter(dialog, file));
			Assert.Equal(file, filename.Text);

			Gui.Answer(Get<Button>("buttonFolderSelect").PerformClick, dialog => {
				TreeView tree = dialog.Controls.OfType<TreeView>().First();
				// Returning false while the tree is still empty makes the timer offer the dialog
				// again on its next tick.
				if (tree.Nodes.Count == 0)
					return false;
				tree.Nodes[0].Expand();
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				((IButtonControl)dialog.AcceptButton).PerformClick();
				return true;
			});
			Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), filename.Text);

			var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder, file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			// OnDragDrop is protected, so it is invoked through reflection; of the two dropped
			// paths, the first one fills the field.
			typeof(Form).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { drop });
			Assert.Equal(folder, filename.Text);
		}

		[Fact]
		public void AboutShowsTheProductVersionAndTheNewestJava()
		{
			string shown = null;
			Gui.Answer(Get<ToolStripMenuItem>("menuHelpAbout").PerformClick, box => {
				shown = box.Text + ": " + Gui.Message(box);
				return Gui.Press(box, DialogResult.OK);
			});
			// Of the registered 1.6.0_20 and 1.8.0_202, the newer one is shown, trimmed to v1.8.0.
			Assert.Equal("バージョン情報: GoogleDocsUploadGUI v1.0.0\n(Java Runtime Environment v1.8.0)", shown);
		}
	}
}
