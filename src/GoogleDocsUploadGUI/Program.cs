/*
 * Checks at startup that an installed Java runtime is version 1.6 or later and that the upload jar
 * sits beside the executable, then opens the main form. Both checks always run, so each missing
 * requirement gets its own error box. The form starts only when neither check fails.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Windows.Forms;

namespace GoogleDocsUploadGUI
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{

			bool prerequisite_missing = false;
			Version version = GetJREVersion();
			Version version16 = new Version("1.6");

			if (version == null || version < version16)
			{
				MessageBox.Show(string.Format("JRE1.6以上が必要です。({0})", version), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				prerequisite_missing = true;
			}

			// jarが見つからない場合はエラーにする
			string jar_path = GetGoogleDocsUploadJarPath();
			if (jar_path == null)
			{
				MessageBox.Show(string.Format("{0}がみつかりません。", Profile.GoogleDocsUploadJar), "エラー",
												   MessageBoxButtons.OK, MessageBoxIcon.Error);
				prerequisite_missing = true;
			}

			if (!prerequisite_missing)
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new formMain());
			}
		}

		public static Version GetJREVersion()
		{
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\JavaSoft\Java Plug-in");
			if (key == null)
				return null;

			// Takes the text before the first underscore, so a subkey such as 1.6.0_20 yields
			// version 1.6.0. The highest such version wins, and a prefix that is not a version
			// string makes the Version constructor throw.
			Regex regex = new Regex(@"^([^_]+)", RegexOptions.Compiled);
			Version version = null;
			foreach (string keyname in key.GetSubKeyNames())
			{
				foreach (Match match in regex.Matches(keyname))
				{
					Version v = new Version(match.Groups[1].Value);
					if (version == null || v > version)
						version = v;
				}
			}

			key.Close();
			return version;
		}

		public static string GetGoogleDocsUploadJarPath()
		{
			string folder = Path.GetDirectoryName(Application.ExecutablePath);
			// The exact jar name is searched for only in the executable's folder. A null result
			// means the jar was not found.
			string[] files = Directory.GetFiles(folder, Profile.GoogleDocsUploadJar, SearchOption.TopDirectoryOnly);
			if (files.Length > 0)
				return files[0];

			return null;
		}
	}
}
