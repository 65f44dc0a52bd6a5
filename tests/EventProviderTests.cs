/*
 * Checks the event provider named for __dalnorenBrowser_Event against a connection point container
 * built in the test. Container counts FindConnectionPoint calls and makes a new NativeUnknown on
 * each call. Point keeps sinks by cookie and counts Unadvise calls, and NativeUnknown's References
 * shows what is still held. The assembly attribute makes the tests in the assembly run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using galbeTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// The test plays the runtime's part for a COM object's events. It creates the provider that the
	/// ComEventInterface attribute names over a connection point container of its own, whose connection point
	/// reaches the provider as a real __ComObject, so that ReleaseComObject runs as it does on Windows.
	/// </summary>
	public class EventProviderTests
	{
		[Fact]
		public void HandlersAdviseTheirOwnSinksAndTheLastRemoveReleasesTheConnectionPoint()
		{
			var container = new Container();
			var events = CreateProvider(container);
			string seenName = null;
			int clicks = 0;
			__dalnorenBrowser_CustomMenuClickEventHandler menu = (ref string name, ref short index, ref bool isChecked, ref bool enabled) => { seenName = name; isChecked = true; };
			__dalnorenBrowser_HTMLClickEventHandler click = () => clicks++;

			events.CustomMenuClick += menu;
			events.HTMLClick += click;
			// Each handler gets its own sink, so two handlers make two Advise calls, while the
			// connection point is looked up only once.
			Assert.Equal(2, container.Point.Sinks.Count);
			Assert.Equal(1, container.Found);

			string itemName = "Item";
			short itemIndex = 3;
			bool itemChecked = false, itemEnabled = true;
			// Both sinks receive both calls, yet clicks ends at 1, since each sink forwards only
			// the event of the handler it was advised for.
			foreach (__dalnorenBrowser sink in container.Point.Sinks.Values)
			{
				sink.CustomMenuClick(ref itemName, ref itemIndex, ref itemChecked, ref itemEnabled);
				sink.HTMLClick();
			}
			Assert.Equal("Item", seenName);
			// The handler's write to its ref parameter reaches the caller's variable.
			Assert.True(itemChecked);
			Assert.Equal(1, clicks);

			events.HTMLClick -= click;
			Assert.Single(container.Point.Sinks);
			// One sink remains, so the connection point is still held beyond its starting
			// reference.
			Assert.True(container.Unknown.References > 1);

			events.CustomMenuClick -= menu;
			Assert.Empty(container.Point.Sinks);
			// With the last handler gone, the provider releases the connection point and
			// References is back to its starting 1.
			Assert.Equal(1, container.Unknown.References);

			events.HTMLClick += click;
			// A handler added after that looks the connection point up again.
			Assert.Equal(2, container.Found);
			Assert.Single(container.Point.Sinks);
			((IDisposable)events).Dispose();
		}

		[Fact]
		public void RemovingAHandlerNeverAddedDoesNothingAndDisposeReleasesEverySink()
		{
			var container = new Container();
			var events = CreateProvider(container);
			__dalnorenBrowser_FocusEventHandler focus = () => { };
			__dalnorenBrowser_FocusEventHandler otherFocus = () => { };
			__dalnorenBrowser_ViewerErrorEventHandler error = (ref int errNo, ref string errDesc) => { };

			events.Focus -= focus;
			// Removing a handler before any was added does not look up the connection point.
			Assert.Equal(0, container.Found);

			events.Focus += focus;
			events.ViewerError += error;
			events.Focus -= otherFocus;
			// A delegate that was never added matches no sink, so both sinks stay advised.
			Assert.Equal(2, container.Point.Sinks.Count);

			((IDisposable)events).Dispose();
			Assert.Empty(container.Point.Sinks);
			// Dispose unadvises each remaining sink and releases the connection point.
			Assert.Equal(2, container.Point.Unadvised);
			Assert.Equal(1, container.Unknown.References);
		}

		private static __dalnorenBrowser_Event CreateProvider(Container container)
		{
			var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__dalnorenBrowser_Event), typeof(ComEventInterfaceAttribute));
			Assert.Equal(typeof(__dalnorenBrowser), attribute.SourceInterface);
			// The provider gets the container as its only constructor argument.
			return (__dalnorenBrowser_Event)Activator.CreateInstance(attribute.EventProvider, container);
		}

		private sealed class Container : IConnectionPointContainer
		{
			public readonly Point Point = new Point();
			public NativeUnknown Unknown;
			public int Found;

			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
			{
				Assert.Equal(typeof(__dalnorenBrowser).GUID, riid);
				Found++;
				Unknown = new NativeUnknown(Point);
				// The pointer is wrapped as a runtime COM object. The cast runs QueryInterface
				// through the hand-built table, which answers with Point's COM interface.
				ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(Unknown.Pointer);
			}

			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
		}

		[ClassInterface(ClassInterfaceType.None)]
		public sealed class Point : IConnectionPoint
		{
			public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
			public int Unadvised;
			private int lastCookie;

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				// Cookies start at 1 and are never reused, so each sink keeps a key of its own.
				pdwCookie = ++lastCookie;
				Sinks.Add(pdwCookie, pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				// Unadvising a cookie that was never handed out fails the test.
				Assert.True(Sinks.Remove(dwCookie));
				Unadvised++;
			}

			public void GetConnectionInterface(out Guid pIID) => pIID = typeof(__dalnorenBrowser).GUID;

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

			public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
		}

		/// <summary>
		/// A native IUnknown made by hand (a three-slot vtable): QueryInterface for IUnknown hands out itself,
		/// for any other interface the managed connection point. References counts what is held on it.
		/// </summary>
		private sealed class NativeUnknown
		{
			private delegate int QueryInterfaceSlot(IntPtr self, ref Guid riid, out IntPtr ppv);
			private delegate int CountSlot(IntPtr self);

			private static readonly Guid IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
			/// <summary>
			/// The delegates are kept in fields so they stay alive while native code can call them
			/// through their function pointers.
			/// </summary>
			private readonly QueryInterfaceSlot queryInterface;
			private readonly CountSlot addRef;
			private readonly CountSlot release;
			public readonly IntPtr Pointer;
			public int References = 1;

			public NativeUnknown(IConnectionPoint point)
			{
				queryInterface = (IntPtr self, ref Guid riid, out IntPtr ppv) =>
				{
					// Only a request for IUnknown adds a reference here. Other interfaces get
					// Point's COM interface, whose count the runtime keeps.
					if (riid == IUnknown)
					{
						References++;
						ppv = self;
					}
					else
					{
						ppv = Marshal.GetComInterfaceForObject(point, typeof(IConnectionPoint));
					}
					return 0;
				};
				addRef = self => ++References;
				release = self => --References;
				// The slots follow IUnknown order: QueryInterface, AddRef, Release. Pointer is one
				// pointer-sized block holding the table's address, the layout a COM caller
				// expects.
				IntPtr vtable = Marshal.AllocHGlobal(3 * IntPtr.Size);
				Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(queryInterface));
				Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(addRef));
				Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(release));
				Pointer = Marshal.AllocHGlobal(IntPtr.Size);
				Marshal.WriteIntPtr(Pointer, vtable);
			}
		}
	}
}
