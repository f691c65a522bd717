namespace GoogleDocsUploadGUI {
	partial class formMain {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.labelUserName = new System.Windows.Forms.Label();
			this.textUserName = new System.Windows.Forms.TextBox();
			this.textPassword = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.groupOption = new System.Windows.Forms.GroupBox();
			this.checkDisableRetries = new System.Windows.Forms.CheckBox();
			this.comboSameNames = new System.Windows.Forms.ComboBox();
			this.labelSameNames = new System.Windows.Forms.Label();
			this.checkWithoutFolders = new System.Windows.Forms.CheckBox();
			this.checkRecursive = new System.Windows.Forms.CheckBox();
			this.textRemoteFolder = new System.Windows.Forms.TextBox();
			this.labelRemoteFolder = new System.Windows.Forms.Label();
			this.textCommand = new System.Windows.Forms.TextBox();
			this.labelCommand = new System.Windows.Forms.Label();
			this.textProxyPort = new System.Windows.Forms.TextBox();
			this.labelProxyPort = new System.Windows.Forms.Label();
			this.textProxyHost = new System.Windows.Forms.TextBox();
			this.labelProxyHost = new System.Windows.Forms.Label();
			this.textFilename = new System.Windows.Forms.TextBox();
			this.labelFilename = new System.Windows.Forms.Label();
			this.buttonFileSelect = new System.Windows.Forms.Button();
			this.buttonFolderSelect = new System.Windows.Forms.Button();
			this.buttonExecute = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.textResults = new System.Windows.Forms.TextBox();
			this.labelResults = new System.Windows.Forms.Label();
			this.menuMain = new System.Windows.Forms.MenuStrip();
			this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOpration = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOprationExecute = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOprationGoogleDocs = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.statusMain = new System.Windows.Forms.StatusStrip();
			this.labelStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.checkWithoutConversion = new System.Windows.Forms.CheckBox();
			this.checkHideAll = new System.Windows.Forms.CheckBox();
			this.groupOption.SuspendLayout();
			this.menuMain.SuspendLayout();
			this.statusMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog";
			// 
			// labelUserName
			// 
			this.labelUserName.AutoSize = true;
			this.labelUserName.Location = new System.Drawing.Point(10, 32);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(57, 12);
			this.labelUserName.TabIndex = 1;
			this.labelUserName.Text = "ユーザー名";
			// 
			// textUserName
			// 
			this.textUserName.Location = new System.Drawing.Point(12, 47);
			this.textUserName.Name = "textUserName";
			this.textUserName.Size = new System.Drawing.Size(128, 19);
			this.textUserName.TabIndex = 2;
			this.textUserName.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// textPassword
			// 
			this.textPassword.Location = new System.Drawing.Point(146, 47);
			this.textPassword.Name = "textPassword";
			this.textPassword.PasswordChar = '*';
			this.textPassword.Size = new System.Drawing.Size(128, 19);
			this.textPassword.TabIndex = 4;
			this.textPassword.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(144, 32);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(52, 12);
			this.labelPassword.TabIndex = 3;
			this.labelPassword.Text = "パスワード";
			// 
			// groupOption
			// 
			this.groupOption.Controls.Add(this.checkHideAll);
			this.groupOption.Controls.Add(this.checkWithoutConversion);
			this.groupOption.Controls.Add(this.checkDisableRetries);
			this.groupOption.Controls.Add(this.comboSameNames);
			this.groupOption.Controls.Add(this.labelSameNames);
			this.groupOption.Controls.Add(this.checkWithoutFolders);
			this.groupOption.Controls.Add(this.checkRecursive);
			this.groupOption.Location = new System.Drawing.Point(12, 163);
			this.groupOption.Name = "groupOption";
			this.groupOption.Size = new System.Drawing.Size(496, 95);
			this.groupOption.TabIndex = 11;
			this.groupOption.TabStop = false;
			this.groupOption.Text = "オプション";
			// 
			// checkDisableRetries
			// 
			this.checkDisableRetries.AutoSize = true;
			this.checkDisableRetries.Location = new System.Drawing.Point(18, 62);
			this.checkDisableRetries.Name = "checkDisableRetries";
			this.checkDisableRetries.Size = new System.Drawing.Size(178, 16);
			this.checkDisableRetries.TabIndex = 2;
			this.checkDisableRetries.Text = "アップロード失敗時再試行しない";
			this.checkDisableRetries.UseVisualStyleBackColor = true;
			this.checkDisableRetries.CheckedChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// comboSameNames
			// 
			this.comboSameNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSameNames.FormattingEnabled = true;
			this.comboSameNames.Items.AddRange(new object[] {
			"追加する",
			"スキップする",
			"置き換える"});
			this.comboSameNames.Location = new System.Drawing.Point(351, 60);
			this.comboSameNames.Name = "comboSameNames";
			this.comboSameNames.Size = new System.Drawing.Size(129, 20);
			this.comboSameNames.TabIndex = 6;
			this.comboSameNames.SelectedIndexChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// labelSameNames
			// 
			this.labelSameNames.AutoSize = true;
			this.labelSameNames.Location = new System.Drawing.Point(255, 63);
			this.labelSameNames.Name = "labelSameNames";
			this.labelSameNames.Size = new System.Drawing.Size(90, 12);
			this.labelSameNames.TabIndex = 5;
			this.labelSameNames.Text = "同名ドキュメントを";
			// 
			// checkWithoutFolders
			// 
			this.checkWithoutFolders.AutoSize = true;
			this.checkWithoutFolders.Location = new System.Drawing.Point(18, 40);
			this.checkWithoutFolders.Name = "checkWithoutFolders";
			this.checkWithoutFolders.Size = new System.Drawing.Size(228, 16);
			this.checkWithoutFolders.TabIndex = 1;
			this.checkWithoutFolders.Text = "GoogleDocsのフォルダ構造を再作成しない";
			this.checkWithoutFolders.UseVisualStyleBackColor = true;
			this.checkWithoutFolders.CheckedChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// checkRecursive
			// 
			this.checkRecursive.AutoSize = true;
			this.checkRecursive.Location = new System.Drawing.Point(18, 18);
			this.checkRecursive.Name = "checkRecursive";
			this.checkRecursive.Size = new System.Drawing.Size(185, 16);
			this.checkRecursive.TabIndex = 0;
			this.checkRecursive.Text = "サブフォルダを再帰的にアップロード";
			this.checkRecursive.UseVisualStyleBackColor = true;
			this.checkRecursive.CheckedChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// textRemoteFolder
			// 
			this.textRemoteFolder.Location = new System.Drawing.Point(12, 138);
			this.textRemoteFolder.Name = "textRemoteFolder";
			this.textRemoteFolder.Size = new System.Drawing.Size(496, 19);
			this.textRemoteFolder.TabIndex = 10;
			this.textRemoteFolder.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// labelRemoteFolder
			// 
			this.labelRemoteFolder.AutoSize = true;
			this.labelRemoteFolder.Location = new System.Drawing.Point(10, 120);
			this.labelRemoteFolder.Name = "labelRemoteFolder";
			this.labelRemoteFolder.Size = new System.Drawing.Size(115, 12);
			this.labelRemoteFolder.TabIndex = 9;
			this.labelRemoteFolder.Text = "アップロード先のフォルダ";
			// 
			// textCommand
			// 
			this.textCommand.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textCommand.Location = new System.Drawing.Point(12, 324);
			this.textCommand.Multiline = true;
			this.textCommand.Name = "textCommand";
			this.textCommand.ReadOnly = true;
			this.textCommand.Size = new System.Drawing.Size(496, 42);
			this.textCommand.TabIndex = 18;
			// 
			// labelCommand
			// 
			this.labelCommand.AutoSize = true;
			this.labelCommand.Location = new System.Drawing.Point(10, 309);
			this.labelCommand.Name = "labelCommand";
			this.labelCommand.Size = new System.Drawing.Size(64, 12);
			this.labelCommand.TabIndex = 17;
			this.labelCommand.Text = "実行コマンド";
			// 
			// textProxyPort
			// 
			this.textProxyPort.Location = new System.Drawing.Point(244, 284);
			this.textProxyPort.Name = "textProxyPort";
			this.textProxyPort.Size = new System.Drawing.Size(69, 19);
			this.textProxyPort.TabIndex = 15;
			this.textProxyPort.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// labelProxyPort
			// 
			this.labelProxyPort.AutoSize = true;
			this.labelProxyPort.Location = new System.Drawing.Point(242, 269);
			this.labelProxyPort.Name = "labelProxyPort";
			this.labelProxyPort.Size = new System.Drawing.Size(71, 12);
			this.labelProxyPort.TabIndex = 14;
			this.labelProxyPort.Text = "プロキシポート";
			// 
			// textProxyHost
			// 
			this.textProxyHost.Location = new System.Drawing.Point(12, 284);
			this.textProxyHost.Name = "textProxyHost";
			this.textProxyHost.Size = new System.Drawing.Size(226, 19);
			this.textProxyHost.TabIndex = 13;
			this.textProxyHost.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// labelProxyHost
			// 
			this.labelProxyHost.AutoSize = true;
			this.labelProxyHost.Location = new System.Drawing.Point(10, 269);
			this.labelProxyHost.Name = "labelProxyHost";
			this.labelProxyHost.Size = new System.Drawing.Size(70, 12);
			this.labelProxyHost.TabIndex = 12;
			this.labelProxyHost.Text = "プロキシホスト";
			// 
			// textFilename
			// 
			this.textFilename.Location = new System.Drawing.Point(12, 84);
			this.textFilename.Name = "textFilename";
			this.textFilename.Size = new System.Drawing.Size(496, 19);
			this.textFilename.TabIndex = 6;
			this.textFilename.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// labelFilename
			// 
			this.labelFilename.AutoSize = true;
			this.labelFilename.Location = new System.Drawing.Point(10, 69);
			this.labelFilename.Name = "labelFilename";
			this.labelFilename.Size = new System.Drawing.Size(139, 12);
			this.labelFilename.TabIndex = 5;
			this.labelFilename.Text = "アップロードファイル（フォルダ）";
			// 
			// buttonFileSelect
			// 
			this.buttonFileSelect.Location = new System.Drawing.Point(352, 109);
			this.buttonFileSelect.Name = "buttonFileSelect";
			this.buttonFileSelect.Size = new System.Drawing.Size(75, 23);
			this.buttonFileSelect.TabIndex = 7;
			this.buttonFileSelect.Text = "ファイル参照";
			this.buttonFileSelect.UseVisualStyleBackColor = true;
			this.buttonFileSelect.Click += new System.EventHandler(this.buttonFileSelect_Click);
			// 
			// buttonFolderSelect
			// 
			this.buttonFolderSelect.Location = new System.Drawing.Point(433, 109);
			this.buttonFolderSelect.Name = "buttonFolderSelect";
			this.buttonFolderSelect.Size = new System.Drawing.Size(75, 23);
			this.buttonFolderSelect.TabIndex = 8;
			this.buttonFolderSelect.Text = "フォルダ参照";
			this.buttonFolderSelect.UseVisualStyleBackColor = true;
			this.buttonFolderSelect.Click += new System.EventHandler(this.buttonFolderSelect_Click);
			// 
			// buttonExecute
			// 
			this.buttonExecute.Location = new System.Drawing.Point(352, 45);
			this.buttonExecute.Name = "buttonExecute";
			this.buttonExecute.Size = new System.Drawing.Size(156, 23);
			this.buttonExecute.TabIndex = 16;
			this.buttonExecute.Text = "実行";
			this.buttonExecute.UseVisualStyleBackColor = true;
			this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
			// 
			// textResults
			// 
			this.textResults.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textResults.Location = new System.Drawing.Point(12, 389);
			this.textResults.Multiline = true;
			this.textResults.Name = "textResults";
			this.textResults.ReadOnly = true;
			this.textResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textResults.Size = new System.Drawing.Size(496, 128);
			this.textResults.TabIndex = 20;
			// 
			// labelResults
			// 
			this.labelResults.AutoSize = true;
			this.labelResults.Location = new System.Drawing.Point(10, 374);
			this.labelResults.Name = "labelResults";
			this.labelResults.Size = new System.Drawing.Size(29, 12);
			this.labelResults.TabIndex = 19;
			this.labelResults.Text = "結果";
			// 
			// menuMain
			// 
			this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuFile,
			this.menuOpration,
			this.menuHelp});
			this.menuMain.Location = new System.Drawing.Point(0, 0);
			this.menuMain.Name = "menuMain";
			this.menuMain.Size = new System.Drawing.Size(520, 24);
			this.menuMain.TabIndex = 0;
			this.menuMain.Text = "menuStrip1";
			// 
			// menuFile
			// 
			this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuFileNew,
			this.menuFileOpen,
			this.menuFileSave,
			this.menuFileSaveAs,
			this.menuFileExit});
			this.menuFile.Name = "menuFile";
			this.menuFile.Size = new System.Drawing.Size(66, 20);
			this.menuFile.Text = "ファイル(&F)";
			this.menuFile.Click += new System.EventHandler(this.menuFile_Click);
			// 
			// menuFileNew
			// 
			this.menuFileNew.Name = "menuFileNew";
			this.menuFileNew.Size = new System.Drawing.Size(174, 22);
			this.menuFileNew.Text = "新規作成(&N)";
			this.menuFileNew.Click += new System.EventHandler(this.menuFile_Click);
			// 
			// menuFileOpen
			// 
			this.menuFileOpen.Name = "menuFileOpen";
			this.menuFileOpen.Size = new System.Drawing.Size(174, 22);
			this.menuFileOpen.Text = "開く(&O)";
			this.menuFileOpen.Click += new System.EventHandler(this.menuFile_Click);
			// 
			// menuFileSave
			// 
			this.menuFileSave.Name = "menuFileSave";
			this.menuFileSave.Size = new System.Drawing.Size(174, 22);
			this.menuFileSave.Text = "上書保存(&S)";
			this.menuFileSave.Click += new System.EventHandler(this.menuFile_Click);
			// 
			// menuFileSaveAs
			// 
			this.menuFileSaveAs.Name = "menuFileSaveAs";
			this.menuFileSaveAs.Size = new System.Drawing.Size(174, 22);
			this.menuFileSaveAs.Text = "名前を付けて保存(&A)";
			this.menuFileSaveAs.Click += new System.EventHandler(this.menuFile_Click);
			// 
			// menuFileExit
			// 
			this.menuFileExit.Name = "menuFileExit";
			this.menuFileExit.Size = new System.Drawing.Size(174, 22);
			this.menuFileExit.Text = "終了(&X)";
			this.menuFileExit.Click += new System.EventHandler(this.menuFile_Click);
			// 
			// menuOpration
			// 
			this.menuOpration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuOprationExecute,
			this.menuOprationGoogleDocs});
			this.menuOpration.Name = "menuOpration";
			this.menuOpration.Size = new System.Drawing.Size(57, 20);
			this.menuOpration.Text = "操作(&O)";
			this.menuOpration.Click += new System.EventHandler(this.menuOpration_Click);
			// 
			// menuOprationExecute
			// 
			this.menuOprationExecute.Name = "menuOprationExecute";
			this.menuOprationExecute.Size = new System.Drawing.Size(174, 22);
			this.menuOprationExecute.Text = "実行(&E)";
			this.menuOprationExecute.Click += new System.EventHandler(this.menuOpration_Click);
			// 
			// menuOprationGoogleDocs
			// 
			this.menuOprationGoogleDocs.Name = "menuOprationGoogleDocs";
			this.menuOprationGoogleDocs.Size = new System.Drawing.Size(174, 22);
			this.menuOprationGoogleDocs.Text = "GoogleDocsを開く(&D)";
			this.menuOprationGoogleDocs.Click += new System.EventHandler(this.menuOpration_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuHelpAbout});
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Size = new System.Drawing.Size(62, 20);
			this.menuHelp.Text = "ヘルプ(&H)";
			this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
			// 
			// menuHelpAbout
			// 
			this.menuHelpAbout.Name = "menuHelpAbout";
			this.menuHelpAbout.Size = new System.Drawing.Size(155, 22);
			this.menuHelpAbout.Text = "バージョン情報(&A)";
			this.menuHelpAbout.Click += new System.EventHandler(this.menuHelp_Click);
			// 
			// statusMain
			// 
			this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.labelStatus});
			this.statusMain.Location = new System.Drawing.Point(0, 536);
			this.statusMain.Name = "statusMain";
			this.statusMain.Size = new System.Drawing.Size(520, 22);
			this.statusMain.SizingGrip = false;
			this.statusMain.TabIndex = 21;
			this.statusMain.Text = "statusStrip1";
			// 
			// labelStatus
			// 
			this.labelStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(505, 17);
			this.labelStatus.Spring = true;
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkWithoutConversion
			// 
			this.checkWithoutConversion.AutoSize = true;
			this.checkWithoutConversion.Location = new System.Drawing.Point(257, 18);
			this.checkWithoutConversion.Name = "checkWithoutConversion";
			this.checkWithoutConversion.Size = new System.Drawing.Size(171, 16);
			this.checkWithoutConversion.TabIndex = 3;
			this.checkWithoutConversion.Text = "GoogleDocs形式に変換しない";
			this.checkWithoutConversion.UseVisualStyleBackColor = true;
			this.checkWithoutConversion.CheckedChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// checkHideAll
			// 
			this.checkHideAll.AutoSize = true;
			this.checkHideAll.Location = new System.Drawing.Point(257, 40);
			this.checkHideAll.Name = "checkHideAll";
			this.checkHideAll.Size = new System.Drawing.Size(145, 16);
			this.checkHideAll.TabIndex = 4;
			this.checkHideAll.Text = "すべてホームに表示しない";
			this.checkHideAll.UseVisualStyleBackColor = true;
			this.checkHideAll.CheckedChanged += new System.EventHandler(this.textFilename_TextChanged);
			// 
			// formMain
			// 
			this.AcceptButton = this.buttonExecute;
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 558);
			this.Controls.Add(this.statusMain);
			this.Controls.Add(this.textResults);
			this.Controls.Add(this.labelResults);
			this.Controls.Add(this.buttonExecute);
			this.Controls.Add(this.buttonFolderSelect);
			this.Controls.Add(this.buttonFileSelect);
			this.Controls.Add(this.textFilename);
			this.Controls.Add(this.labelFilename);
			this.Controls.Add(this.textProxyPort);
			this.Controls.Add(this.labelProxyPort);
			this.Controls.Add(this.textProxyHost);
			this.Controls.Add(this.labelProxyHost);
			this.Controls.Add(this.textCommand);
			this.Controls.Add(this.labelCommand);
			this.Controls.Add(this.textRemoteFolder);
			this.Controls.Add(this.labelRemoteFolder);
			this.Controls.Add(this.groupOption);
			this.Controls.Add(this.textPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textUserName);
			this.Controls.Add(this.labelUserName);
			this.Controls.Add(this.menuMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuMain;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formMain";
			this.Text = "GoogleDocsUploadGUI";
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.formMain_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.formMain_DragEnter);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
			this.groupOption.ResumeLayout(false);
			this.groupOption.PerformLayout();
			this.menuMain.ResumeLayout(false);
			this.menuMain.PerformLayout();
			this.statusMain.ResumeLayout(false);
			this.statusMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.TextBox textUserName;
		private System.Windows.Forms.TextBox textPassword;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.GroupBox groupOption;
		private System.Windows.Forms.CheckBox checkRecursive;
		private System.Windows.Forms.TextBox textRemoteFolder;
		private System.Windows.Forms.Label labelRemoteFolder;
		private System.Windows.Forms.CheckBox checkWithoutFolders;
		private System.Windows.Forms.Label labelSameNames;
		private System.Windows.Forms.ComboBox comboSameNames;
		private System.Windows.Forms.CheckBox checkDisableRetries;
		private System.Windows.Forms.TextBox textCommand;
		private System.Windows.Forms.Label labelCommand;
		private System.Windows.Forms.TextBox textProxyPort;
		private System.Windows.Forms.Label labelProxyPort;
		private System.Windows.Forms.TextBox textProxyHost;
		private System.Windows.Forms.Label labelProxyHost;
		private System.Windows.Forms.TextBox textFilename;
		private System.Windows.Forms.Label labelFilename;
		private System.Windows.Forms.Button buttonFileSelect;
		private System.Windows.Forms.Button buttonFolderSelect;
		private System.Windows.Forms.Button buttonExecute;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.TextBox textResults;
		private System.Windows.Forms.Label labelResults;
		private System.Windows.Forms.MenuStrip menuMain;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuFileNew;
		private System.Windows.Forms.ToolStripMenuItem menuFileOpen;
		private System.Windows.Forms.ToolStripMenuItem menuFileSave;
		private System.Windows.Forms.ToolStripMenuItem menuFileSaveAs;
		private System.Windows.Forms.ToolStripMenuItem menuFileExit;
		private System.Windows.Forms.StatusStrip statusMain;
		private System.Windows.Forms.ToolStripStatusLabel labelStatus;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ToolStripMenuItem menuOpration;
		private System.Windows.Forms.ToolStripMenuItem menuOprationExecute;
		private System.Windows.Forms.ToolStripMenuItem menuOprationGoogleDocs;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
		private System.Windows.Forms.CheckBox checkWithoutConversion;
		private System.Windows.Forms.CheckBox checkHideAll;
	}
}
