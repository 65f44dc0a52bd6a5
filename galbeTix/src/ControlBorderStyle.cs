/*
 * Lists two border styles, with 0 meaning none and 1 meaning single.
 */
using System;
using System.Runtime.InteropServices;

namespace galbeTix
{

	[Guid("7513906A-D682-4B25-A68E-194AF30577D4")]
	public enum ControlBorderStyle
	{
		vbSingle = 1,
		vbNone = 0,
	}
}
