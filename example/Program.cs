using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Powerpoint;
using TechSmith.ExtensibilityFramework.Plugins;

namespace PowerpointOutput.Example
{
	/// <summary>
	/// Does the host program's part: no arguments lists what PowerPoint has open; a file (with
	/// --new for a new presentation) is inserted; --steps KEY=VALUE ... builds a step-by-step deck.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static int Main( string[] args )
		{
			string name;
			if( args.Length == 0 )
			{
				Console.WriteLine( "PowerPoint installed: " + PowerpointApi.IsPowerpointInstalled() );
				foreach( string presentation in PowerpointApi.GetPresentationNames() )
				{
					Console.WriteLine( presentation );
				}
				return 0;
			}
			if( args[0] == "--steps" )
			{
				// KEY is the item's Text, so items with the same KEY share a slide; VALUE is an image
				// when it names an existing file, else the text to show.
				var items = new List<(string ImagePath, bool IsImage, string Text)>();
				foreach( string arg in args.Skip( 1 ) )
				{
					int split = arg.IndexOf( '=' );
					string value = arg.Substring( split + 1 );
					items.Add( ( value, File.Exists( value ), arg.Substring( 0, split ) ) );
				}
				if( !PowerpointApi.OutputStepCapture( items, IntPtr.Zero, out name ) )
				{
					Console.WriteLine( "Failed" );
					return 1;
				}
				Console.WriteLine( "Presentation: " + name );
				return 0;
			}
			string file = Path.GetFullPath( args[0] );
			var format = (FileFormat)Enum.Parse( typeof( FileFormat ), Path.GetExtension( file ).TrimStart( '.' ), true );
			if( !PowerpointApi.AddMediaToPresentation( file, format, args.Contains( "--new" ), IntPtr.Zero, out name, out bool cancelled ) )
			{
				Console.WriteLine( cancelled ? "Cancelled" : "Failed" );
				return 1;
			}
			Console.WriteLine( "Presentation: " + name );
			PowerpointApi.ForegroundPresentation( name );
			return 0;
		}
	}
}
