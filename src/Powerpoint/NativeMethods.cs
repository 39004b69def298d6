using System;
using System.Runtime.InteropServices;

namespace Powerpoint
{
	internal static class NativeMethods
	{
		public const int INTERNET_OPTION_SUPPRESS_BEHAVIOR = 81;

		/// <summary>
		/// Returns the running instance registered for the ProgID. When none runs, throws a
		/// COMException if throwOnError is set, else returns null.
		/// </summary>
		public static object GetActiveObject( string progId, bool throwOnError )
		{
			int hr = CLSIDFromProgID( progId, out Guid clsid );
			if( hr >= 0 )
			{
				hr = GetActiveObject( ref clsid, IntPtr.Zero, out object activeObject );
				if( hr >= 0 )
				{
					return activeObject;
				}
			}
			if( throwOnError )
			{
				throw new COMException( "No running instance of " + progId, hr );
			}
			return null;
		}

		[DllImport( "ole32.dll", CharSet = CharSet.Unicode )]
		private static extern int CLSIDFromProgID( string lpszProgID, out Guid pclsid );

		[DllImport( "oleaut32.dll" )]
		private static extern int GetActiveObject( ref Guid rclsid, IntPtr pvReserved, [MarshalAs( UnmanagedType.IUnknown )] out object ppunk );

		[DllImport( "user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Unicode )]
		public static extern IntPtr FindWindowByCaption( IntPtr zeroOnly, string caption );

		[DllImport( "wininet.dll", CharSet = CharSet.Unicode, SetLastError = true )]
		public static extern bool InternetSetOption( IntPtr hInternet, int option, IntPtr buffer, int bufferLength );

		[ComImport, Guid( "6D5140C1-7436-11CE-8034-00AA006009FA" ), InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
		public interface IOleServiceProvider
		{
			[PreserveSig]
			int QueryService( [In] ref Guid guidService, [In] ref Guid riid, [MarshalAs( UnmanagedType.IDispatch )] out object ppvObject );
		}
	}
}
