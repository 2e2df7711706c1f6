using System;
using System.Runtime.InteropServices;
using zendeLio;
using zendeLio.Stubs;

// Handles the FTP server component's events as a program would, on the stand-in for its event
// side. It does the runtime's part: creates the provider that _IrenraTecComEvents_Event names,
// over the component's connection point container.
class Program
{
	static void Main()
	{
		ConnectionPointContainer component = new ConnectionPointContainer();
		ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IrenraTecComEvents_Event), typeof(ComEventInterfaceAttribute));
		_IrenraTecComEvents_Event server = (_IrenraTecComEvents_Event)Activator.CreateInstance(events.EventProvider, component);

		_IrenraTecComEvents_LoginPasswordEventHandler loginPassword = (FtpUser user, string login, string password, ref FtpActions action) =>
			action = (password == login + "-secret") ? FtpActions.Allow : FtpActions.Deny;
		_IrenraTecComEvents_ChangeDirEventHandler changeDir = (FtpUser user, string relativePath, ref string resolvedPath, ref FtpActions action) =>
			resolvedPath = "/srv/ftp" + relativePath;
		server.LoginPassword += loginPassword;
		server.ChangeDir += changeDir;

		// What two users type: their login, password and the folder they change to.
		string[][] input = { new[] { "alice", "alice-secret", "/pub" }, new[] { "bob", "guess", "/home/bob" } };
		foreach (string[] user in input)
		{
			Console.WriteLine(user[0] + ": " + Login(component, user[0], user[1]) + ", cd " + user[2] + " -> " + ChangeDir(component, user[2]));
		}

		server.ChangeDir -= changeDir;
		Console.WriteLine("ChangeDir handler removed: cd /pub -> " + ChangeDir(component, "/pub") + "; LoginPassword still answers: alice " + Login(component, "alice", "alice-secret"));
	}

	static FtpActions Login(ConnectionPointContainer component, string login, string password)
	{
		FtpActions action = FtpActions.Deny;
		component.Raise(sink => sink.LoginPassword(null, login, password, ref action));
		return action;
	}

	static string ChangeDir(ConnectionPointContainer component, string path)
	{
		string resolvedPath = "C:\\ftp" + path.Replace('/', '\\');
		FtpActions action = FtpActions.Allow;
		component.Raise(sink => sink.ChangeDir(null, path, ref resolvedPath, ref action));
		return resolvedPath;
	}
}
