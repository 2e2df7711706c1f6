/*
 * Checks the event provider against the stub connection point. Handlers are added and removed
 * through _IrenraTecComEvents_Event, events are raised on the sinks still advised, and cookies are
 * read straight from Sinks. xUnit builds a new instance per test, so the component, its cookie
 * counter and calls all start fresh.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using zendeLio;
using zendeLio.Stubs;

// WinForms under Mono and the programs started by the PostInstall tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EventProviderTests
{
	private readonly ConnectionPointContainer component = new ConnectionPointContainer();
	private readonly _IrenraTecComEvents_Event server;
	private int calls;

	// The runtime's part: the provider that _IrenraTecComEvents_Event names, over the component.
	public EventProviderTests()
	{
		ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IrenraTecComEvents_Event), typeof(ComEventInterfaceAttribute));
		server = (_IrenraTecComEvents_Event)Activator.CreateInstance(events.EventProvider, component);
	}

	private void Count(FtpUser user, string relativePath, ref string resolvedPath, ref FtpActions action)
	{
		calls++;
	}

	private FtpActions Login(string login, string password)
	{
		// SilentDeny is the starting value, so a login that no handler answers comes back as
		// neither Allow nor Deny.
		FtpActions action = FtpActions.SilentDeny;
		component.Raise(sink => sink.LoginPassword(null, login, password, ref action));
		return action;
	}

	private string ChangeDir(string relativePath)
	{
		// resolvedPath starts as the input, so once no ChangeDir handler is left the call returns
		// "/pub" unchanged.
		string resolvedPath = relativePath;
		FtpActions action = FtpActions.Allow;
		component.Raise(sink => sink.ChangeDir(null, relativePath, ref resolvedPath, ref action));
		return resolvedPath;
	}

	[Fact]
	public void HandlersAnswerTheComponentsEventsUntilRemoved()
	{
		server.LoginPassword += (FtpUser user, string login, string password, ref FtpActions action) =>
			action = (password == login + "-secret") ? FtpActions.Allow : FtpActions.Deny;
		_IrenraTecComEvents_ChangeDirEventHandler changeDir = (FtpUser user, string relativePath, ref string resolvedPath, ref FtpActions action) =>
			resolvedPath = "/srv/ftp" + relativePath;
		server.ChangeDir += changeDir;

		Assert.Equal(FtpActions.Allow, Login("alice", "alice-secret"));
		Assert.Equal(FtpActions.Deny, Login("bob", "guess"));
		Assert.Equal("/srv/ftp/pub", ChangeDir("/pub"));

		server.ChangeDir -= changeDir;
		Assert.Equal("/pub", ChangeDir("/pub"));
		Assert.Equal(FtpActions.Allow, Login("alice", "alice-secret"));
	}

	[Fact]
	public void EachHandlerHasItsOwnSinkAndCookie()
	{
		server.ChangeDir += Count;
		server.ChangeDir += Count;

		// Cookies come from a pre-incremented counter, so two adds of the same method get 1 and 2
		// instead of sharing one sink.
		Assert.Equal(new[] { 1, 2 }, component.Events.Sinks.Keys);
		ChangeDir("/pub");
		Assert.Equal(2, calls);
	}

	[Fact]
	public void RemovalTakesOnlyTheFirstSinkOfThatEventsHandler()
	{
		server.ListDir += Count;
		server.ChangeDir += Count;
		server.ChangeDir += Count;

		server.ChangeDir -= Count;

		// ListDir took cookie 1 and ChangeDir took 2 and 3. Removing Count unadvised only cookie
		// 2, which leaves one ChangeDir sink and so one call.
		Assert.Equal(new[] { 1, 3 }, component.Events.Sinks.Keys);
		ChangeDir("/pub");
		Assert.Equal(1, calls);
	}

	[Fact]
	public void RemovalBeforeTheFirstAddIsIgnored()
	{
		// This removal has nothing to take and changes nothing, so the add after it still yields
		// exactly one call.
		server.ChangeDir -= Count;
		server.ChangeDir += Count;

		ChangeDir("/pub");
		Assert.Equal(1, calls);
	}

	[Fact]
	public void DisposeUnadvisesEverySink()
	{
		server.ListDir += Count;
		server.ChangeDir += Count;

		((IDisposable)server).Dispose();

		Assert.Empty(component.Events.Sinks);
	}
}
