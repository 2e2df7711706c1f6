/*
 * Prepares a Prisafen Server install from its registry key, which the static constructor opens for
 * writing before Main runs. Main then fills in missing database settings, adds missing basedir and
 * datadir lines to the bundled MySQL my.ini, and moves any old visOra Server data across before
 * unpacking the repository. Each step reads InstallDir from that same shared key. Unhandled
 * exceptions end in an error dialog and exit code -1.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

using Microsoft.Win32;

using PRISAFEN.Common;

namespace PRISAFEN
{
	public class PostInstall
	{      
		private static readonly string PRISAFEN_SERVER_REGISTRY_KEY	= @"SOFTWARE\Prisafen\Prisafen Server";
		private static readonly string VISORA_SERVER_REGISTRY_KEY	= @"SOFTWARE\Prisafen\visOra Server";

		/// <summary>
		/// Opened writable once and shared by every method; it is never closed here.
		/// </summary>
		private static RegistryKey prisafenServerRegistryKey;

		/// <summary>
		/// Runs before Main, so a missing key throws before Main's exception handlers are
		/// registered.
		/// </summary>
		static PostInstall()
		{
			prisafenServerRegistryKey = Registry.LocalMachine.OpenSubKey(PRISAFEN_SERVER_REGISTRY_KEY, true);
			if (prisafenServerRegistryKey == null)
			{
				throw new Exception("Prisafen Server registry key not set");
			}
		}

		/// <summary>
		/// Only values that are absent are written, so settings already in the registry survive a
		/// rerun.
		/// </summary>
		private static void SetRegistryKeys()
		{
			if (prisafenServerRegistryKey.GetValue("DB_Port") == null)
				prisafenServerRegistryKey.SetValue("DB_Port", 9492);

			if (prisafenServerRegistryKey.GetValue("DB_Name") == null)
				prisafenServerRegistryKey.SetValue("DB_Name", "prisafen");

			if (prisafenServerRegistryKey.GetValue("DB_ClientUser") == null)
				prisafenServerRegistryKey.SetValue("DB_ClientUser", "prisafen");

			// Both passwords are encrypted on every run, but each is stored only if no value
			// exists yet.
			DataProtector protector = new DataProtector(DataProtector.Store.USE_MACHINE_STORE);

			string clientPassword = "<client-db-password>";
			byte[] clientPasswordBytes = Encoding.ASCII.GetBytes(clientPassword);
			byte[] encryptedClientPasswordBytes = protector.Encrypt(clientPasswordBytes, null);
			if (prisafenServerRegistryKey.GetValue("DB_ClientPassword") == null)
				prisafenServerRegistryKey.SetValue("DB_ClientPassword", encryptedClientPasswordBytes);

			string rootPassword = "<root-db-password>";
			byte[] rootPasswordBytes = Encoding.ASCII.GetBytes(rootPassword);
			byte[] encryptedRootPasswordBytes = protector.Encrypt(rootPasswordBytes, null);
			if (prisafenServerRegistryKey.GetValue("DB_RootPassword") == null)
				prisafenServerRegistryKey.SetValue("DB_RootPassword", encryptedRootPasswordBytes);
		}

		/// <summary>
		/// Skips the whole vis block when the directory exists, which keeps a repository moved in
		/// by MigrateVisoraServer.
		/// </summary>
		private static void CreateRepository()
		{
			string prisafenServerInstallDir = (string) prisafenServerRegistryKey.GetValue("InstallDir");

			// Create the prisafen repository
			string visRepoDir = prisafenServerInstallDir + @"\Repository\vis";
			if (!Directory.Exists(visRepoDir))
			{
				Directory.CreateDirectory(visRepoDir);

				// Unpacks the 32 embedded resources; i = 7 gives file "0000000007" from resource
				// "PRISAFEN.Repository.vis.0000000007".
				for (int i = 1; i <= 32; i++)
				{
					string filename = i.ToString().PadLeft(10, '0');
					string resourceName = "PRISAFEN.Repository.vis." + filename;
					Console.WriteLine(resourceName);

					// A missing resource yields a null stream, and the BinaryReader constructor
					// then throws.
					Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
					BinaryReader reader = new BinaryReader(stream);
					Byte[] bufferBytes = reader.ReadBytes((int) stream.Length);
					reader.Close();

					string targetFile = Path.Combine(visRepoDir, filename);
					FileStream writer = new FileStream(targetFile, FileMode.Create, FileAccess.Write);
					writer.Write(bufferBytes, 0, bufferBytes.Length);
					writer.Close();
					// These read-only files are why RemoveReadOnly must clear attributes before a
					// recursive delete.
					File.SetAttributes(targetFile, FileAttributes.ReadOnly);
				}
			}

			string caiRepoDir = prisafenServerInstallDir + @"\Repository\cai";
			if (!Directory.Exists(caiRepoDir))
			{
				Directory.CreateDirectory(caiRepoDir);
			}
		}

		private static void ConfigureMysql()
		{
			string prisafenServerInstallDir = (string) prisafenServerRegistryKey.GetValue("InstallDir");
			string myConfigFileName = prisafenServerInstallDir + @"\mysql\my.ini";
			bool basedirFound = false;
			bool datadirFound = false;
			using (StreamReader reader = new StreamReader(myConfigFileName))
			{
				string line = null;
				while ((line = reader.ReadLine()) != null)
				{
					// The match is case-sensitive and needs the key at the very start of the line.
					if (line.StartsWith("basedir"))
					{
						basedirFound = true;
					} else if (line.StartsWith("datadir"))
					{
						datadirFound = true;
					}
				}
			}
			// Existing basedir and datadir lines are kept. Missing ones are appended at the end of
			// the file, on lines of their own even when its last line has no line break.
			if (!basedirFound || !datadirFound)
			{
				string text = File.ReadAllText(myConfigFileName);
				StreamWriter writer = File.AppendText(myConfigFileName);
				if (text.Length > 0 && !text.EndsWith("\n"))
				{
					writer.WriteLine();
				}
				// The appended paths use forward slashes, so C:\Prisafen becomes
				// basedir=C:/Prisafen/mysql.
				prisafenServerInstallDir = prisafenServerInstallDir.Replace('\\', '/');
				if (!basedirFound)
				{
					writer.WriteLine("basedir=" + prisafenServerInstallDir + "/mysql");
				}
				if (!datadirFound)
				{
					writer.WriteLine("datadir=" + prisafenServerInstallDir + "/mysql/Data");
				}
				writer.Close();
			}
		}

		/// <summary>
		/// Order matters. The old registry key is deleted only after both moves succeed. If a move
		/// throws, the key remains, and the next run takes this path again, skipping a move whose
		/// source is already gone.
		/// </summary>
		private static void MigrateVisoraServer()
		{
			// Opened read-only, only to read InstallDir, and closed at once so the key can be
			// deleted later.
			RegistryKey visoraServerRegistryKey = Registry.LocalMachine.OpenSubKey(VISORA_SERVER_REGISTRY_KEY, false);
			string visoraServerInstallDir = (string) visoraServerRegistryKey.GetValue("InstallDir");
			visoraServerRegistryKey.Close();

			string prisafenServerInstallDir = (string) prisafenServerRegistryKey.GetValue("InstallDir");

			// rename repositories
			Directory.CreateDirectory(Path.Combine(prisafenServerInstallDir, "Repository"));

			// Directory.Move needs the parent of toDir, created above, and throws if toDir already
			// exists.
			string fromDir = Path.Combine(visoraServerInstallDir, @"Repository");
			string toDir = Path.Combine(prisafenServerInstallDir, @"Repository\vis");
			if (Directory.Exists(fromDir))
				Directory.Move(fromDir, toDir);

			// rename database            
			fromDir = Path.Combine(visoraServerInstallDir, @"mysql\data\prisafen_visora");
			toDir = Path.Combine(prisafenServerInstallDir, @"mysql\data\prisafen_visora");
			if (Directory.Exists(fromDir))
				Directory.Move(fromDir, toDir);
			
			// remove visOra start menu
			RegistryKey shellFolders = Registry.LocalMachine.OpenSubKey (@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
			// This key or value may be absent, so the start menu cleanup is skipped when the key
			// is missing.
			if (shellFolders != null)
			{
				string commonStartMenu = (string) shellFolders.GetValue("Common Start Menu");
				string visoraStartMenu = Path.Combine(commonStartMenu, @"Programs\visOra Server\");
				if (Directory.Exists (visoraStartMenu))
				{
					Directory.Delete (visoraStartMenu, true);
				}
			}

			// delete registry settings for described program
			Registry.LocalMachine.DeleteSubKey(VISORA_SERVER_REGISTRY_KEY, false);

			//Remove it out of the Run at startup
			RegistryKey startup = Registry.LocalMachine.OpenSubKey (@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
			// Passing false makes a missing Run value no error.
			startup.DeleteValue("visOra Server", false);
			startup.Close();

			// remove the directory
			try
			{
				// Any failure while clearing or deleting the old directory is ignored, so the
				// migration still counts as done.
				RemoveReadOnly(visoraServerInstallDir);
				Directory.Delete(visoraServerInstallDir, true);
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Sets every file and directory to Normal, depth first; subdirectories are set once as
		/// items and again as the recursion root.
		/// </summary>
		private static void RemoveReadOnly(string path)
		{
			DirectoryInfo directory = new DirectoryInfo(path);
			
			// remove from current directory
			directory.Attributes = FileAttributes.Normal;
			foreach (FileSystemInfo item in directory.GetFileSystemInfos())
			{
				item.Attributes = FileAttributes.Normal;
			}

			// remove from sub directories
			foreach (DirectoryInfo innerDirectory in directory.GetDirectories())
			{
				RemoveReadOnly(innerDirectory.FullName);
			}
		}

		/// <summary>
		/// Exits with 0 on success; failures reach HandleException, which exits with -1.
		/// </summary>
		[STAThread()]
		static int Main()
		{
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

			// Settings and my.ini come first, and the migration must run before CreateRepository
			// so the moved vis directory is found and kept.
			SetRegistryKeys();
			ConfigureMysql();

			// The presence of the old product's key calls for a migration first. CreateRepository
			// then unpacks a fresh repository, or finds vis moved in and adds only cai.
			RegistryKey visoraServerRegistryKey = Registry.LocalMachine.OpenSubKey(VISORA_SERVER_REGISTRY_KEY, false);
			if (visoraServerRegistryKey != null)
			{
				// migrate from visora server
				MigrateVisoraServer();
			}
			CreateRepository();

			return 0;
		}

		private static void CurrentDomain_UnhandledException(Object sender, UnhandledExceptionEventArgs args)
		{
			HandleException((Exception) args.ExceptionObject);
		}

		private static void Application_ThreadException(Object sender, ThreadExceptionEventArgs args)
		{
			HandleException(args.Exception);
		}

		private static void HandleException(Exception e)
		{			
			AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
			string name = assemblyName.Name;
			string version = assemblyName.Version.Major.ToString() + "." + assemblyName.Version.Minor.ToString() + "." + assemblyName.Version.Build.ToString();

			ExceptionHandler handler = new ExceptionHandler(e, name, version, null);
			// The dialog is modal, so the process exits only after the user closes it.
			handler.ShowDialog();
			
			Environment.Exit(-1);
		}
	}
}
