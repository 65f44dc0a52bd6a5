/*
 * Declares the IDispatch event interface that a COM source calls for clicks, menu choices,
 * clipboard copies, errors, link clicks and focus. __dalnorenBrowser_SinkHelper implements it, and
 * the event provider uses its GUID as the IID for finding the matching connection point on the
 * source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace galbeTix
{

	/// <summary>
	/// The source reaches these methods by DispId through IDispatch, not by declaration order, so
	/// Focus can sit last with DispId 7. Each number must match what the source fires, or the call
	/// goes to the wrong handler or to none.
	/// </summary>
	[ComImport]
	[Guid("172E84B4-7631-415E-975A-11C241C51007")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface __dalnorenBrowser
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void HTMLClick();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void HTMLRightClick();

		/// <summary>
		/// These parameters are [In][Out] by ref, so whatever the handler writes into them is
		/// marshaled back to the source when the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void CustomMenuClick([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In] [Out] ref short Index, [In] [Out] ref bool Checked, [In] [Out] ref bool Enabled);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void CustomMenuBeforeClick();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void ClipboardCopyCompleted([In] [Out] ref galbeTix.br_Format Clip_Format);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void ClipboardCopyBeforeBegin();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void ViewerError([In] [Out] ref int errNo, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string errDesc);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void NavigateError([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string URL);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void HTMLLinkClick([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LinkURL, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LinkProtocol, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LinkTarget);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void Focus();
	}
}
