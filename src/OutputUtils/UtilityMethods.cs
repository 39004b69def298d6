using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Powerpoint;

namespace OutputUtils
{
	public static class UtilityMethods
	{
		public static void SuppressCookiePersistence(Window window)
		{
			// This is necessary to suppress persisted cookies in subsequent sessions (not just start-up).

			// The pointer to the INTERNET_SUPPRESS_COOKIE_PERSIST flag (3)
			// has to be marhalled because the Option parameter in InternetSetOption
			// method is of type Any (object). 
			IntPtr intPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)));

			// Marshal by value.
			Marshal.StructureToPtr(3, 
				intPtr, 
				true);

			// The option is process-wide, so it is set with a null internet handle (a window
			// handle is none). The last argument, 4, is the byte size of the int allocated above.
			NativeMethods.InternetSetOption(IntPtr.Zero, NativeMethods.INTERNET_OPTION_SUPPRESS_BEHAVIOR, 
				intPtr, 
				4);

			Marshal.FreeCoTaskMem(intPtr);
		}
		
		public static void SuppressScriptErrors(WebBrowser browser)
		{
			// Each call adds another handler, and it runs on every navigation because each page
			// gets a new document.
			browser.Navigated += OnScriptSuppressedBrowserNavigated;
		}

		private static void OnScriptSuppressedBrowserNavigated(object sender, NavigationEventArgs e)
		{
			WebBrowser browser = sender as WebBrowser;
			if (browser == null)
			{
				return;
			}
			if (browser.Document is NativeMethods.IOleServiceProvider serviceProvider)
			{
				var IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
				var IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

				// webBrowser stays null when the service is not found, hence the null-conditional
				// call below.
				serviceProvider.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out object webBrowser);
				// Setting Silent to true through late binding suppresses script error dialogs for
				// this browser.
				webBrowser?.GetType()
					.InvokeMember("Silent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty, null, webBrowser, new object[] { true });
			}
		}

		public static string GetUploadFileName(string filePath)
		{
			// Per Bug 18726. If the user chooses to Share/Edit with Jing a file that is in the temp directory and 
			// that file's name is a GUID string, we give it a different name in Output. Since the file name is a GUID,
			// the file was output to the Image library with that name and title. The solution is to give it a new upload name.
			string uploadName = Path.GetFileNameWithoutExtension(filePath);

			// The tempPath always has a '\' (backslash) on the end, so I added one to the filePath for comparason
			bool isInTemp = (Path.GetDirectoryName(filePath) + "\\") == Path.GetTempPath();

			if (Guid.TryParse(uploadName, out _) || isInTemp)
			{
				FileInfo file = new FileInfo(filePath);
				// Quoted separators stay literal, giving names shaped like yyyy-MM-dd_HH-mm-ss.
				return file.CreationTime.ToString("yyyy'-'MM'-'dd'_'HH'-'mm'-'ss");
			}
			return uploadName;
		}

		public static string GetProductVersion()
		{
			var mainModule = Process.GetCurrentProcess().MainModule;
			if (mainModule == null)
			{
				return string.Empty;
			}
			Version version = new Version(mainModule.FileVersionInfo.ProductVersion);
			return version.ToString(3);
		}
	}
}
