// Stand-in for the host program's Office helpers (PluginCommon.Utils): saving a copy of a capture
// to link to, and flashing a window.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace PluginCommon.Utils
{
	public static class OfficeCommon
	{
		/// <summary>
		/// Asks where to save a copy of mediaFile, starting in initialFolder, and copies it there.
		/// False when the user cancels.
		/// </summary>
		public static bool SaveFileForLinking( string mediaFile, string initialFolder, ref string savedFile, ref string savedFolder )
		{
			var dialog = new SaveFileDialog
			{
				InitialDirectory = initialFolder,
				FileName = Path.GetFileName( mediaFile ),
				DefaultExt = Path.GetExtension( mediaFile )
			};
			if( dialog.ShowDialog() != true )
			{
				return false;
			}
			File.Copy( mediaFile, dialog.FileName, true );
			savedFile = dialog.FileName;
			savedFolder = Path.GetDirectoryName( dialog.FileName );
			return true;
		}

		public static void FlashWindow( IntPtr hwnd )
		{
			var info = new FLASHWINFO
			{
				cbSize = (uint)Marshal.SizeOf( typeof( FLASHWINFO ) ),
				hwnd = hwnd,
				dwFlags = FLASHW_ALL | FLASHW_TIMERNOFG
			};
			FlashWindowEx( ref info );
		}

		private const uint FLASHW_ALL = 3;

		private const uint FLASHW_TIMERNOFG = 12;

		[StructLayout( LayoutKind.Sequential )]
		private struct FLASHWINFO
		{
			public uint cbSize;
			public IntPtr hwnd;
			public uint dwFlags;
			public uint uCount;
			public uint dwTimeout;
		}

		[DllImport( "user32.dll" )]
		private static extern bool FlashWindowEx( ref FLASHWINFO pwfi );
	}
}
