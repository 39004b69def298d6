// Stand-in for the host program's Win32 wrappers (TechSmith.Win32): the user32 calls that the
// plug-in makes.
using System;
using System.Runtime.InteropServices;

namespace TechSmith.Win32
{
	public enum ShowWindowCmd
	{
		SW_RESTORE = 9
	}

	public static class User32
	{
		[DllImport( "user32.dll" )]
		public static extern bool SetForegroundWindow( IntPtr hWnd );

		[DllImport( "user32.dll" )]
		public static extern bool ShowWindow( IntPtr hWnd, ShowWindowCmd nCmdShow );
	}
}
