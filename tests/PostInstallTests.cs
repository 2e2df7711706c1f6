/*
 * Runs PostInstall end to end, either through the installer script or directly under mono, inside
 * a temporary root. That root holds the install folder and, through MONO_REGISTRY_PATH, the
 * registry. The tests then read back the registry values as XML, as well as my.ini and the
 * repository folders. Dispose deletes the whole root afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using PRISAFEN;
using Xunit;

// Runs the built PostInstall as the installer does, through the installer's stand-in, in an
// install folder and registry of the test's own.
public class PostInstallTests : IDisposable
{
	private readonly string root = Path.Combine(Path.GetTempPath(), "postinstall-" + Guid.NewGuid().ToString("N"));
	private readonly string installDir;
	private readonly string myIni;

	public PostInstallTests()
	{
		installDir = Path.Combine(root, "install");
		myIni = Path.Combine(installDir, "mysql", "my.ini");
	}

	public void Dispose()
	{
		if (Directory.Exists(root))
		{
			// ReadOnly is cleared first because the install leaves read-only files, such as the
			// repository files the fresh-install test checks.
			foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
				File.SetAttributes(file, FileAttributes.Normal);
			Directory.Delete(root, true);
		}
	}

	private static string Installer()
	{
		DirectoryInfo directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
		// Climbs from the test's base directory until a folder holds stubs/installer.sh; past the
		// filesystem root, Parent is null and the loop throws.
		while (!File.Exists(Path.Combine(directory.FullName, "stubs", "installer.sh")))
			directory = directory.Parent;
		return Path.Combine(directory.FullName, "stubs", "installer.sh");
	}

	// Starts the program, answers its dialog with Return when asked to, and returns its exit code.
	private int Run(string program, string arguments, bool answerDialog = false)
	{
		ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardError = true };
		start.EnvironmentVariables["POSTINSTALL"] = typeof(PostInstall).Assembly.Location;
		// Mono keeps its emulated registry under this path, one folder per key with a values.xml,
		// which KeyFolder and Value read. MONO_IOMAP=all lets Windows-style paths with backslashes
		// and any letter case resolve.
		start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(root, "registry");
		start.EnvironmentVariables["MONO_IOMAP"] = "all";
		using (Process process = Process.Start(start))
		{
			// Return, sent each second, closes the dialog once it shows and takes keys.
			for (int second = 0; answerDialog && second < 60 && !process.WaitForExit(1000); second++)
				using (Process xdotool = Process.Start("xdotool", "search --name \"^PostInstall [0-9.]*$\" windowfocus --sync key Return"))
					xdotool.WaitForExit();
			// After the dialog loop, the program gets up to sixty more seconds; if it is still
			// running, the test fails.
			Assert.True(process.WaitForExit(60000));
			process.StandardError.ReadToEnd();
			return process.ExitCode;
		}
	}

	private int Install(string option = "", bool answerDialog = false)
	{
		// The script gets root as its first argument and the option, empty for a plain install, as
		// its second.
		return Run("sh", "\"" + Installer() + "\" \"" + root + "\" " + option, answerDialog);
	}

	private int Rerun(bool answerDialog = false)
	{
		// Starts PostInstall alone under mono, so it sees only what an earlier run left in the
		// registry and the install folder.
		return Run("mono", "\"" + typeof(PostInstall).Assembly.Location + "\"", answerDialog);
	}

	private string KeyFolder(string key)
	{
		return Path.Combine(root, "registry", "LocalMachine", "software", key);
	}

	private XElement Value(string key, string name)
	{
		// SingleOrDefault yields null for an absent value, which the migration test relies on.
		return XDocument.Load(Path.Combine(KeyFolder(key), "values.xml")).Root.Elements("value").SingleOrDefault(v => (string)v.Attribute("name") == name);
	}

	private string Decrypt(string name)
	{
		XElement value = Value("prisafen/prisafen server", name);
		Assert.Equal("bytearray", (string)value.Attribute("type"));
		// The XML holds the bytes as Base64. Unprotecting them in machine scope with no entropy
		// succeeds only if the program protected them the same way.
		return Encoding.ASCII.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value.Value), null, DataProtectionScope.LocalMachine));
	}

	[Fact]
	public void FreshInstallWritesTheSettingsAndUnpacksTheRepository()
	{
		Assert.Equal(0, Install());

		Assert.Equal("9492", Value("prisafen/prisafen server", "DB_Port").Value);
		Assert.Equal("int", (string)Value("prisafen/prisafen server", "DB_Port").Attribute("type"));
		Assert.Equal("prisafen", Value("prisafen/prisafen server", "DB_Name").Value);
		Assert.Equal("prisafen", Value("prisafen/prisafen server", "DB_ClientUser").Value);
		Assert.Equal("<client-db-password>", Decrypt("DB_ClientPassword"));
		Assert.Equal("<root-db-password>", Decrypt("DB_RootPassword"));

		// my.ini gets exactly four lines, with the same port 9492 that DB_Port holds.
		Assert.Equal(new[] { "[mysqld]", "port=9492", "basedir=" + installDir + "/mysql", "datadir=" + installDir + "/mysql/Data" }, File.ReadAllLines(myIni));

		string[] vis = Directory.GetFiles(Path.Combine(installDir, "Repository", "vis")).Select(Path.GetFileName).OrderBy(f => f).ToArray();
		// D10 pads to ten digits, so the 32 files are 0000000001 to 0000000032.
		Assert.Equal(Enumerable.Range(1, 32).Select(i => i.ToString("D10")), vis);
		Assert.All(vis, f => Assert.True(File.GetAttributes(Path.Combine(installDir, "Repository", "vis", f)).HasFlag(FileAttributes.ReadOnly)));
		Assert.True(Directory.Exists(Path.Combine(installDir, "Repository", "cai")));
	}

	[Fact]
	public void RerunKeepsWhatChangedSinceTheFirstRun()
	{
		Assert.Equal(0, Install());
		string values = Path.Combine(KeyFolder("prisafen/prisafen server"), "values.xml");
		// DB_Port becomes 3306 and the last repository file is deleted. The rerun must keep both
		// changes and leave my.ini as it was, so 31 files remain.
		File.WriteAllText(values, File.ReadAllText(values).Replace(">9492<", ">3306<"));
		string myIniBefore = File.ReadAllText(myIni);
		File.Delete(Path.Combine(installDir, "Repository", "vis", "0000000032"));

		Assert.Equal(0, Install());

		Assert.Equal("3306", Value("prisafen/prisafen server", "DB_Port").Value);
		Assert.Equal(myIniBefore, File.ReadAllText(myIni));
		Assert.Equal(31, Directory.GetFiles(Path.Combine(installDir, "Repository", "vis")).Length);
	}

	[Fact]
	public void MyIniGetsOnlyTheLineItMisses()
	{
		Directory.CreateDirectory(Path.GetDirectoryName(myIni));
		// A my.ini with a section and its own basedir: the run keeps that basedir, adds only
		// datadir and writes no port line.
		File.WriteAllText(myIni, "[mysqld]\nbasedir=D:/mysql\n");

		Assert.Equal(0, Install());

		Assert.Equal(new[] { "[mysqld]", "basedir=D:/mysql", "datadir=" + installDir + "/mysql/Data" }, File.ReadAllLines(myIni));
	}

	[Fact]
	public void MigrationMovesTheOlderServersDataAndRemovesIt()
	{
		Assert.Equal(0, Install("visora"));

		Assert.Equal(new[] { "0000000001", "0000000002", "0000000003" }, Directory.GetFiles(Path.Combine(installDir, "Repository", "vis")).Select(Path.GetFileName).OrderBy(f => f));
		Assert.True(File.Exists(Path.Combine(installDir, "mysql", "data", "prisafen_visora", "visora.frm")));
		Assert.False(Directory.Exists(Path.Combine(root, "visOra Server")));
		Assert.False(Directory.Exists(Path.Combine(root, "Start Menu", "Programs", "visOra Server")));
		Assert.False(Directory.Exists(KeyFolder("prisafen/visora server")));
		Assert.Null(Value("microsoft/windows/currentversion/run", "visOra Server"));
	}

	[Fact]
	public void AMigrationThatStoppedAfterTheRepositoryMoveCompletesOnTheRerun()
	{
		string database = Path.Combine(installDir, "mysql", "data", "prisafen_visora");
		Directory.CreateDirectory(database);
		// An existing target database folder stops the migration after the repository move. The
		// run exits once its dialog is answered, and removing the folder lets the rerun finish.
		Assert.Equal(255, Install("visora", answerDialog: true));
		Directory.Delete(database);

		Assert.Equal(0, Rerun());

		Assert.Equal(3, Directory.GetFiles(Path.Combine(installDir, "Repository", "vis")).Length);
		Assert.True(File.Exists(Path.Combine(database, "visora.frm")));
		Assert.False(Directory.Exists(KeyFolder("prisafen/visora server")));
	}

	[Fact]
	public void WithoutTheServerKeyTheProgramEndsBeforeMain()
	{
		// An empty registry folder means there is no server key at all, so PostInstall must fail
		// without creating the install folder.
		Directory.CreateDirectory(Path.Combine(root, "registry"));

		Assert.NotEqual(0, Rerun());
		Assert.False(Directory.Exists(installDir));
	}

	[Fact]
	public void AnErrorInAStepShowsTheReportThenExitsWithMinusOne()
	{
		Assert.Equal(0, Install());
		File.Delete(myIni);

		// An exit code of -1 reads as 255, since only its low eight bits reach the parent: -1 is
		// 0xFFFFFFFF, and its low byte is 0xFF.
		Assert.Equal(255, Rerun(answerDialog: true));
	}
}
