// Stand-in for google-docs-upload-1.4.2.jar and the Google Docs account it uploads to,
// which can't be had here. The account is a local folder: $GOOGLE_DOCS_HOME, else
// "google-docs" under the working folder. Sign-in is not rebuilt: any non-empty user
// name and password are taken. Only what GoogleDocsUploadGUI's java command uses.
import java.io.File;
import java.io.IOException;
import java.nio.file.Files;
import java.nio.file.StandardCopyOption;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

public class GoogleDocsUpload {
	static String sameNames = "--add-all";
	static boolean recursive, withoutFolders;
	static int uploaded, replaced, added, skipped;

	public static void main(String[] args) throws IOException {
		String path = null, user = null, pass = null, remote = "";
		List<String> given = new ArrayList<>();
		for (int i = 0; i < args.length; i++) {
			String a = args[i];
			if (a.equals("--username") && i + 1 < args.length) user = args[++i];
			else if (a.equals("--password") && i + 1 < args.length) pass = args[++i];
			else if (a.equals("--remote-folder") && i + 1 < args.length) remote = args[++i];
			else if (a.equals("--recursive")) recursive = true;
			else if (a.equals("--without-folders")) withoutFolders = true;
			else if (a.equals("--add-all") || a.equals("--skip-all") || a.equals("--replace-all")) sameNames = a;
			else if (a.equals("--without-conversion") || a.equals("--hide-all") || a.equals("--disable-retries")) given.add(a);
			else path = a;
		}
		if (user == null || user.isEmpty() || pass == null || pass.isEmpty())
			fail("Login failed: user name and password are required.");
		if (path == null || !new File(path).exists())
			fail("File or folder not found: " + path);
		for (String p : new String[] { "ProxyHost", "ProxyPort" })
			if (System.getProperty(p) != null) given.add("-D" + p + "=" + System.getProperty(p));
		for (String g : given)
			System.out.println(g + " given (no meaning for the local account).");

		String home = System.getenv("GOOGLE_DOCS_HOME");
		File target = new File(home != null && !home.isEmpty() ? home : "google-docs", remote);
		File source = new File(path);
		if (source.isDirectory()) uploadFolder(source, target);
		else upload(source, target);
		System.out.println("Done: " + uploaded + " uploaded, " + replaced + " replaced, " + added + " added, " + skipped + " skipped.");
	}

	static void uploadFolder(File folder, File target) throws IOException {
		File[] files = folder.listFiles();
		if (files == null) return;
		Arrays.sort(files);
		for (File f : files) {
			if (!f.isDirectory()) upload(f, target);
			else if (recursive) uploadFolder(f, withoutFolders ? target : new File(target, f.getName()));
		}
	}

	static void upload(File file, File target) throws IOException {
		target.mkdirs();
		File dest = new File(target, file.getName());
		String done = "Uploaded";
		if (dest.exists()) {
			if (sameNames.equals("--skip-all")) {
				skipped++;
				System.out.println("Skipped (already there): " + file.getName());
				return;
			}
			if (sameNames.equals("--add-all")) {
				String name = file.getName(), ext = "";
				int dot = name.lastIndexOf('.');
				if (dot > 0) { ext = name.substring(dot); name = name.substring(0, dot); }
				for (int n = 2; dest.exists(); n++) dest = new File(target, name + " (" + n + ")" + ext);
				done = "Added";
				added++;
			} else {
				done = "Replaced";
				replaced++;
			}
		} else {
			uploaded++;
		}
		Files.copy(file.toPath(), dest.toPath(), StandardCopyOption.REPLACE_EXISTING);
		System.out.println(done + ": " + file.getName());
	}

	static void fail(String message) {
		System.out.println("Error: " + message);
		System.exit(1);
	}
}
