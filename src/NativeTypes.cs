using System;
using System.Runtime.InteropServices;

namespace EvtaVel
{
	/// <summary>Win32 monitor handle, as the GetMonitorInfoW signatures name it.</summary>
	public struct HMONITOR__
	{
		public int unused;
	}

	/// <summary>Win32 MONITORINFO: size, monitor and work area rectangles, flags.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct tagMONITORINFO
	{
		public uint cbSize;
		public tagRECT rcMonitor;
		public tagRECT rcWork;
		public uint dwFlags;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagRECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}
}
