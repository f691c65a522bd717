/*
 * Edits an upload profile in a form and runs it as a java child process, showing its output live.
 * Profile holds the settings: SetProfile copies them into the controls and GetProfile copies them
 * back, with the password passed through Encryptor and Key on each crossing. Every input control
 * shares one change handler, which rebuilds the command preview and marks the form dirty. Running
 * disables the form; process_Exited re-enables it, writes the collected output to a log file and,
 * when started with -u, closes the application. CheckDirty guards New, Open and closing against
 * losing unsaved edits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GoogleDocsUploadGUI {
	/// <summary>
	/// メインUI
	/// </summary>
	public partial class formMain : Form {
		/// <summary>
		/// Output of the current run, rebuilt by ExecJavaCommand and appended on the UI thread by
		/// process_OutputDataReceived, then written to the log file by process_Exited.
		/// </summary>
		StringBuilder Log = new StringBuilder();

		/// <summary>
		/// プロファイル
		/// </summary>
		public Profile Profile;
		
		/// <summary>
		/// 暗号キー
		/// </summary>
		public byte[] Key;

		/// <summary>
		/// Set by a "-u" argument; makes the constructor run at once and process_Exited quit the
		/// application afterwards.
		/// </summary>
		bool IsUpload;
		/// <summary>
		/// Set by any input change and cleared only at the end of SetProfile, so it stays false
		/// right after a load or save.
		/// </summary>
		bool IsDirty;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public formMain() {
			InitializeComponent();

			this.Text = string.Format("{0} v{1}", Application.ProductName, Application.ProductVersion);
			// The key file and the default profile are looked up beside the executable, not in the
			// working directory.
			this.Key = Encryptor.LoadKeyFile(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "key"));
			string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "default.profile");
			// GetCommandLineArgs also yields the executable path itself; "-u" matches in any case,
			// and if several existing ".profile" arguments are given the last one wins.
			foreach (string cmd in Environment.GetCommandLineArgs())
			{
				if (cmd.ToLower() == "-u") {
					IsUpload = true;
				}
				if (cmd.IndexOf(".profile") != -1 && File.Exists(cmd)) {
					path = cmd;
				}
			}
			this.Profile = Profile.Load(path);
			
			// プロファイルの内容を設定
			this.SetProfile(this.Profile);
			
			// アップロード指定なら最小化して直ちに実行する
			if (IsUpload) {
				this.WindowState = FormWindowState.Minimized;
				// The call goes through the Operation menu handler into buttonExecute_Click.
				// Because SetProfile left IsDirty false, the Close in process_Exited does not stop
				// at the save prompt. If java fails to start, the form stays open with its
				// controls re-enabled.
				this.menuOpration_Click(this.menuOprationExecute, new EventArgs());
			}
		}
		
		/// <summary>
		/// プロファイルからUIへ設定する
		/// </summary>
		/// <param name="profile"></param>
		private void SetProfile(Profile profile) {
			// Each assignment below fires the shared change handler, which sets IsDirty; that is
			// why IsDirty is cleared last.
			this.textUserName.Text	= profile.UserName;
			this.textPassword.Text	= Encryptor.Decrypt(this.Key, profile.Password);
			this.textFilename.Text	= profile.FileName;
			this.textRemoteFolder.Text = profile.RemoteFolder;
			this.checkRecursive.Checked = profile.Recursive;
			this.checkWithoutConversion.Checked	= profile.WithoutConversion;
			this.checkWithoutFolders.Checked = profile.WithoutFolders;
			this.checkHideAll.Checked = profile.HideAll;
			// The combo items must stay in the same order as the SameNames values, since the index
			// is used as the enum value here and in GetProfile.
			this.comboSameNames.SelectedIndex = (int)profile.SameNames;
			this.checkDisableRetries.Checked = profile.DisableRetries;
			this.labelStatus.Text	= Path.GetFileName(profile.Path);
			this.textProxyHost.Text = profile.ProxyHost;
			this.textProxyPort.Text = profile.ProxyPort;
			this.IsDirty = false;
		}
		
		/// <summary>
		/// UIの内容をプロファイルへ設定する
		/// </summary>
		/// <param name="profile"></param>
		private void GetProfile(Profile profile) {
			profile.UserName		= this.textUserName.Text;
			// Writes an encrypted value, so the Profile never holds the plain password typed in
			// the form.
			profile.Password		= Encryptor.Encrypt(this.Key, this.textPassword.Text);
			profile.FileName		= this.textFilename.Text;
			profile.RemoteFolder 	= this.textRemoteFolder.Text;
			profile.Recursive 		= this.checkRecursive.Checked;
			profile.WithoutConversion = this.checkWithoutConversion.Checked;
			profile.WithoutFolders	= this.checkWithoutFolders.Checked;
			profile.HideAll 		= this.checkHideAll.Checked;
			profile.SameNames 		= (SameNames)this.comboSameNames.SelectedIndex;
			profile.DisableRetries 	= this.checkDisableRetries.Checked;
			profile.ProxyHost 		= this.textProxyHost.Text;
			profile.ProxyPort 		= this.textProxyPort.Text;
		}
		
		/// <summary>
		/// 全コントロールを取得する。
		/// </summary>
		/// <param name="top"></param>
		/// <returns></returns>
		public Control[] GetAllControls(Control top) {
			// Walks depth first, adding each control before its children, so controls inside
			// groupOption are included; menu and status items are reached only through their strip
			// controls.
			ArrayList list = new ArrayList();
			foreach (Control control in top.Controls) {
				list.Add(control);
				list.AddRange(GetAllControls(control));
			}
			return list.ToArray(typeof(Control)) as Control[];
		}
		
		/// <summary>
		/// 非同期でコマンドを実行する。
		/// </summary>
		/// <param name="cmd"></param>
		private void ExecJavaCommand(string cmd) {
			// A fresh builder per run keeps the log file limited to the latest execution.
			this.Log = new StringBuilder();
			
			// 標準出力の取得
			Process process = new Process();
			process.StartInfo.FileName = "java";
			process.StartInfo.Arguments = cmd;
			// Runs in the executable's folder so relative paths in the generated arguments resolve
			// there.
			process.StartInfo.WorkingDirectory = Path.GetDirectoryName(Application.ExecutablePath);
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.CreateNoWindow = true;
			process.StartInfo.RedirectStandardInput = false;
			process.StartInfo.RedirectStandardOutput = true;
			// Without this, Exited would never be raised and the form would stay disabled.
			process.EnableRaisingEvents = true;
			process.OutputDataReceived += new DataReceivedEventHandler(process_OutputDataReceived);
			process.Exited += new EventHandler(process_Exited);
			try {
				process.Start();
			} catch (Win32Exception) {
				// javaが起動できない場合はコントロールを戻す
				MessageBox.Show(this, "javaを起動できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Undoes the disabling done in buttonExecute_Click, since process_Exited will not
				// run for a process that never started.
				foreach (Control control in GetAllControls(this)) {
					control.Enabled = true;
				}
				return;
			}
			// Must follow Start; lines then arrive on a background thread through
			// process_OutputDataReceived.
			process.BeginOutputReadLine();
		}

		/// <summary>
		/// 出力の取得
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void process_OutputDataReceived(object sender, DataReceivedEventArgs e) {
			// Data is null when the stream ends, which appends just an empty line.
			MethodInvoker invoker = delegate {
				textResults.AppendText(e.Data + "\r\n");
				this.Log.Append(e.Data + "\r\n");
			};
			// Output events come from a worker thread, so the text box and Log are updated through
			// Invoke on the UI thread.
			if (InvokeRequired) {
				Invoke(invoker);
			} else {
				invoker();
			}
			Application.DoEvents();
		}
		
		/// <summary>
		/// プロセスの終了
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void process_Exited(object sender, EventArgs e) {
			((Process)sender).WaitForExit();
			// Marshalled to the UI thread because it touches controls and Log, which the output
			// handler also writes there.
			MethodInvoker invoker = delegate(){
				Process process = (Process)sender;
				process.Close();

				foreach (Control control in GetAllControls(this)) {
					control.Enabled = true;
				}

				// 実行結果をログに保存する
				string logFilename = Path.ChangeExtension(Application.ExecutablePath, "log");
				using (Stream stream = new FileStream(logFilename, FileMode.Create, FileAccess.Write)) {
					using (StreamWriter writer = new StreamWriter(stream)) {
						writer.Write(this.Log.ToString());
					}
				}
				
				// アップロード実行ならここでウィンドウを閉じる
				if (IsUpload) {
					this.Close();
					Application.Exit();
				}
			};
			if (InvokeRequired) {
				Invoke(invoker);
			} else {
				invoker();
			}
		}
		
		/// <summary>
		/// 保存するかを判定する
		/// </summary>
		/// <returns></returns>
		private bool CheckDirty() {
			if (this.IsDirty) {
				// Returning false tells the caller to abort: Cancel here, or a cancelled Save As
				// dialog under Yes.
				DialogResult result = MessageBox.Show(this, "設定が変更されています。プロファイルを保存しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				switch (result) {
					case DialogResult.Yes:
						// Yes
						return this.SaveProfile(true);
					case DialogResult.No:
						// No
						return true;
					case DialogResult.Cancel:
						// Cancel
						return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Saves in place only when overwrite is asked and the current path exists; otherwise asks
		/// for a file name. Returns false only if that dialog is cancelled.
		/// </summary>
		private bool SaveProfile(bool overwrite) {
			bool exists = File.Exists(this.Profile.Path);
			if (overwrite && exists) {
				this.GetProfile(this.Profile);
				this.Profile.Save(this.Profile.Path);
				// Reloading the UI from the saved profile refreshes the status label to the new
				// file name and clears IsDirty.
				this.SetProfile(this.Profile);
				return true;
			} else {
				this.saveFileDialog.FileName = this.Profile.Path;
				this.saveFileDialog.Filter = "プロファイル|*.profile";
				if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK) {
					this.GetProfile(this.Profile);
					this.Profile.Save(this.saveFileDialog.FileName);
					this.SetProfile(this.Profile);
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// ウィンドウメッセージのフック
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m) {
			// While buttonExecute is disabled, meaning a run is in progress, this system command
			// is dropped so the window stays open until process_Exited re-enables it.
			if (m.Msg == 0x112) {
				if (m.WParam.ToInt32() == 0xF060 && buttonExecute.Enabled == false) {
					// 実行中の閉じる命令を無視
					return;
				}
			}
			base.WndProc(ref m);
		}
		
		#region ユーザー入力
		/// <summary>
		/// DragEnter
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void formMain_DragEnter(object sender, DragEventArgs e) {
			// Accepts every drag; DragDrop then ignores data that is not a file list.
			e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// DragDrop
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void formMain_DragDrop(object sender, DragEventArgs e) {
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
				string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
				if (paths.Length > 0) {
					// Only the first dropped path is used; any others are discarded.
					this.textFilename.Text = paths[0];
				}
			}
		}
		

		void formMain_FormClosing(object sender, FormClosingEventArgs e) {
			// Cancelling here keeps the form open when the user chooses Cancel at the save prompt.
			if (!this.CheckDirty()) {
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// 入力値変更時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void textFilename_TextChanged(object sender, EventArgs e) {
			// プロファイル作成
			Profile profile = new Profile();
			// A throwaway Profile is filled so this.Profile stays unchanged until an explicit
			// save.
			this.GetProfile(profile);
			
			// The preview uses CreateJavaCommandFormat, while buttonExecute_Click runs
			// CreateJavaCommand.
			this.textCommand.Text = "java" + profile.CreateJavaCommandFormat(this.Key);
			
			this.IsDirty = true;
		}
		
		/// <summary>
		/// ファイル参照
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void buttonFileSelect_Click(object sender, EventArgs e) {
			string path = this.textFilename.Text;
			// The dialog is prefilled only with an existing file; a folder path or a missing file
			// leaves it blank.
			if (File.Exists(path)) {
				this.openFileDialog.FileName = path;
			} else {
				this.openFileDialog.FileName = string.Empty;
			}
			this.openFileDialog.Filter = "すべて|*.*";
			if (this.openFileDialog.ShowDialog(this) == DialogResult.OK) {
				this.textFilename.Text = this.openFileDialog.FileName;
			}
		}
		
		/// <summary>
		/// フォルダ参照
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void buttonFolderSelect_Click(object sender, EventArgs e) {
			string path = this.textFilename.Text;
			if (path != string.Empty && Directory.Exists(path)) {
				this.folderBrowserDialog.SelectedPath = path;
			}
			this.folderBrowserDialog.Description = "フォルダを選択してください。";
			if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK) {
				this.textFilename.Text = this.folderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// 実行ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void buttonExecute_Click(object sender, EventArgs e) {
			foreach (Control control in GetAllControls(this)) {
				// Matches on the designer Name values, so renaming either results control would
				// disable it during the run and hide the scrolling output.
				switch (control.Name) {
					case "labelResults":
					case "textResults":
						break;
					default:
						control.Enabled = false;
						break;
				}
			}

			// プロファイル作成
			Profile profile = new Profile();
			this.GetProfile(profile);

			// 実行
			this.ExecJavaCommand(profile.CreateJavaCommand(this.Key));
		}
		#endregion

		#region メニュー
		/// <summary>
		/// ファイルメニュー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void menuFile_Click(object sender, EventArgs e) {
			if (sender == this.menuFileNew) {
				if (this.CheckDirty()) {
					// A new Profile replaces the current one only after CheckDirty allows it, so
					// unsaved edits are either saved or deliberately dropped.
					this.Profile = new Profile();
					this.SetProfile(this.Profile);
				}
			}
			if (sender == this.menuFileOpen) {
				if (this.CheckDirty()) {
					string path = this.Profile.Path;
					if (File.Exists(path)) {
						this.openFileDialog.FileName = path;
					} else {
						this.openFileDialog.FileName = string.Empty;
					}
					this.openFileDialog.Filter = "プロファイル|*.profile";
					if (this.openFileDialog.ShowDialog(this) == DialogResult.OK) {
						// Loading replaces this.Profile, so a later Save writes to the newly
						// opened file.
						this.Profile = Profile.Load(this.openFileDialog.FileName);
						this.SetProfile(this.Profile);
					}
				}
			}
			if (sender == this.menuFileSave) {
				this.SaveProfile(true);
			}
			if (sender == this.menuFileSaveAs) {
				this.SaveProfile(false);
			}
			if (sender == this.menuFileExit) {
				// Goes through FormClosing, so unsaved changes still prompt.
				this.Close();
			}
		}
		
		/// <summary>
		/// 操作メニュー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void menuOpration_Click(object sender, EventArgs e) {
			if (sender == this.menuOprationExecute) {
				// Shares one path with the button, which is also how the constructor starts an
				// automatic upload.
				this.buttonExecute_Click(this.buttonExecute, e);
			}
			if (sender == this.menuOprationGoogleDocs) {
				Process.Start("https://docs.google.com/?hl=ja");
			}
		}
		
		/// <summary>
		/// ヘルプメニュー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void menuHelp_Click(object sender, EventArgs e) {
			if (sender == this.menuHelpAbout) {
				string info = string.Format("{0} v{1}\n", Application.ProductName, Application.ProductVersion);
				// Appends the Java runtime version reported by Program.GetJREVersion to the
				// product name and version.
				info += string.Format("(Java Runtime Environment v{0})", Program.GetJREVersion());
				MessageBox.Show(this, info, "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion
	}
}
