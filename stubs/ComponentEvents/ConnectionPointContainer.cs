// Stand-in for the event side of the native FTP server component (COM), which cannot be created
// under Mono: a connection point container that answers for _IrenraTecComEvents only, and its
// connection point, which keeps each advised sink under a cookie of its own. Raise calls an event
// on every sink still advised, as the component does when an FTP client acts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace zendeLio.Stubs
{
#pragma warning disable CS0618 // the provider is written against the UCOM interfaces
	public class ConnectionPointContainer : UCOMIConnectionPointContainer
	{
		public readonly ConnectionPoint Events = new ConnectionPoint();

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != typeof(_IrenraTecComEvents).GUID)
			{
				throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
			}
			ppCP = Events;
		}

		public void Raise(Action<_IrenraTecComEvents> raise)
		{
			foreach (_IrenraTecComEvents sink in Events.Sinks.Values.ToList())
			{
				raise(sink);
			}
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
		{
			throw new NotSupportedException();
		}
	}

	public class ConnectionPoint : UCOMIConnectionPoint
	{
		public readonly SortedDictionary<int, _IrenraTecComEvents> Sinks = new SortedDictionary<int, _IrenraTecComEvents>();
		private int lastCookie;

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			Sinks.Add(pdwCookie, (_IrenraTecComEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			Sinks.Remove(dwCookie);
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			throw new NotSupportedException();
		}

		public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
		{
			throw new NotSupportedException();
		}

		public void EnumConnections(out UCOMIEnumConnections ppEnum)
		{
			throw new NotSupportedException();
		}
	}
}
