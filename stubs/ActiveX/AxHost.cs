// Stand-in for System.Windows.Forms.AxHost, the Windows Forms container of ActiveX controls, which Mono refuses
// on Linux (and there is no COM here to create a control). It holds what AxrmpBrowser uses. When its window is
// created it creates the control registered under its CLSID: here, the class of this assembly that carries
// that GUID.
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace System.Windows.Forms
{
	public abstract class AxHost : Control
	{
		private readonly Guid clsid;
		private object ocx;

		protected AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
		}

		public object GetOcx()
		{
			return ocx;
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ocx != null)
				return;
			Type type = Array.Find(typeof(AxHost).Assembly.GetTypes(), t => t.IsClass && t.GUID == clsid);
			if (type == null)
				throw new COMException("Class not registered", unchecked((int)0x80040154));
			Control control = (Control)Activator.CreateInstance(type);
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
			ocx = control;
			AttachInterfaces();
			CreateSink();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				DetachSink();
			base.Dispose(disposing);
		}

		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet,
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base(kind + " of " + name + ": the ActiveX control is not created yet.")
			{
			}
		}

		/// <summary>Advises a sink on the source's connection point for the event interface.</summary>
		public class ConnectionPointCookie
		{
			private readonly IConnectionPoint connectionPoint;
			private readonly int cookie;

			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				Guid riid = eventInterface.GUID;
				((IConnectionPointContainer)source).FindConnectionPoint(ref riid, out connectionPoint);
				connectionPoint.Advise(sink, out cookie);
			}

			public void Disconnect()
			{
				connectionPoint.Unadvise(cookie);
			}
		}

		[AttributeUsage(AttributeTargets.Class)]
		public sealed class ClsidAttribute : Attribute
		{
			public ClsidAttribute(string clsid)
			{
			}
		}
	}
}
