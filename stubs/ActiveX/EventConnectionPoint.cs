// Part of the stand-in for the HTML viewer control: its connection point for the source interface
// __dalnorenBrowser, which keeps every advised sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using galbeTix;

namespace ActiveX
{
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class EventConnectionPoint : IConnectionPoint
	{
		private readonly IConnectionPointContainer container;
		private readonly Dictionary<int, __dalnorenBrowser> sinks = new Dictionary<int, __dalnorenBrowser>();
		private int lastCookie;

		public EventConnectionPoint(IConnectionPointContainer container)
		{
			this.container = container;
		}

		/// <summary>The sinks advised now, copied, so that a handler may advise or unadvise.</summary>
		public IEnumerable<__dalnorenBrowser> Sinks => new List<__dalnorenBrowser>(sinks.Values);

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (__dalnorenBrowser)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			sinks.Remove(dwCookie);
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = typeof(__dalnorenBrowser).GUID;
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			ppCPC = container;
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotSupportedException();
		}
	}
}
