/*
 * Holds the settings of one upload job, saved and loaded as XML through ConfigBase, and turns them
 * into the argument string for running the upload jar under java. Password holds the Base64 text
 * produced by Encryptor.Encrypt, so both command builders need the key to read it. The format
 * builder masks the password and uses placeholders for empty fields, while the other builder
 * passes the real values.
 */
using System;
using System.Text;

namespace GoogleDocsUploadGUI
{
	public enum SameNames { Add, Skip, Replace }

	[Serializable]
	public class Profile : ConfigBase
	{
		static public string GoogleDocsUploadJar = "google-docs-upload-1.4.2.jar";

		// アップロードデータ
		public string UserName = string.Empty;
		public string Password = string.Empty;
		public string FileName = string.Empty;
		public string RemoteFolder = string.Empty;
		public bool Recursive = true;
		public SameNames SameNames = SameNames.Replace;

		// Options
		public string ProxyHost = string.Empty;
		public string ProxyPort = string.Empty;
		public bool WithoutConversion = false;
		public bool WithoutFolders = false;
		public bool HideAll = false;
		public bool DisableRetries = false;

		public string CreateJavaCommandFormat(byte[] key)
		{
			string user = "<USERNAME>";
			string pass = "<PASSWORD>";
			string filename = "<PATH>";

			if (UserName != string.Empty)
				user = UserName;

			// Decrypt returns empty for an empty Password, so the placeholder stays until a
			// password is set; otherwise one asterisk is shown per character.
			if (Encryptor.Decrypt(key, Password) != string.Empty)
				pass = new string('*', Encryptor.Decrypt(key, Password).Length);

			if (FileName != string.Empty)
				filename = "\"" + FileName + "\"";

			return CreateJavaCommand(user, pass, filename);
		}

		public string CreateJavaCommand(byte[] key)
		{
			// FileName is wrapped in quotes as is, not passed through QuoteArgument, so an empty
			// name gives an empty quoted argument.
			return CreateJavaCommand(UserName, Encryptor.Decrypt(key, Password), "\"" + FileName + "\"");
		}

		private string CreateJavaCommand(string user, string pass, string filename)
		{
			string args = string.Empty;

			// 環境設定
			if (ProxyHost != string.Empty)
				args = args + " -DProxyHost=" + ProxyHost;
			if (ProxyPort != string.Empty)
				args = args + " -DProxyPort=" + ProxyPort;

			// パス作成
			args = args + " -jar " + GoogleDocsUploadJar;

			// アップロードするファイル
			args = args + " " + filename;

			// アカウント情報設定
			args = args + " --username " + QuoteArgument(user);
			args = args + " --password " + QuoteArgument(pass);

			if (RemoteFolder != string.Empty)
				args = args + " --remote-folder " + QuoteArgument(RemoteFolder);

			if (Recursive)
				args = args + " --recursive";

			if (WithoutConversion)
				args = args + " --without-conversion";

			if (WithoutFolders)
				args = args + " --without-folders";

			if (HideAll)
				args = args + " --hide-all";

			if (SameNames == SameNames.Add)
				args = args + " --add-all";
			else if (SameNames == SameNames.Skip)
				args = args + " --skip-all";
			else if (SameNames == SameNames.Replace)
				args = args + " --replace-all";

			if (DisableRetries)
				args = args + " --disable-retries";

			return args;
		}

		private static string QuoteArgument(string value)
		{
			// Null passes through unchanged, as does non-empty text with no space, tab or quote.
			// Empty text becomes a pair of quotes.
			if (value == null || (value != string.Empty && value.IndexOfAny(new char[] { ' ', '\t', '"' }) < 0))
				return value;

			StringBuilder sb = new StringBuilder("\"");
			// Backslashes are counted and only written once the next character is known. Before a
			// quote they are doubled plus one, before any other character they are kept as is, and
			// at the end they are doubled before the closing quote. For example, say "hi"\ becomes
			// "say \"hi\"\\".
			int backslashes = 0;
			foreach (char c in value)
			{
				if (c == '\\')
				{
					backslashes++;
					continue;
				}

				if (c == '"')
					sb.Append('\\', backslashes * 2 + 1);
				else
					sb.Append('\\', backslashes);

				backslashes = 0;
				sb.Append(c);
			}
			sb.Append('\\', backslashes * 2);
			sb.Append('"');
			return sb.ToString();
		}

		public bool Save(string filename)
		{
			return Save<Profile>(filename);
		}

		public static Profile Load(string filename)
		{
			return Load<Profile>(filename);
		}

	}
}
