using System;
using System.IO;
using System.Xml.Serialization;
using OutputUtils;
using Powerpoint;

namespace PowerpointOutput
{
	public class PowerpointPreferences
	{
		public bool Embed { get; set; } = true;

		public bool InsertNewSlide { get; set; } = true;

		public bool PromptForSlideLayout { get; set; } = true;

		public SlideLayout CurrentLayout { get; set; } = SlideLayout.SlFitToSlide;

		public string SaveLocationForLinking { get; set; } = string.Empty;
	}

	/// <summary>
	/// Keeps the preferences in an XML file under the user's application-data folder. The file is
	/// read once, at first use; the defaults stand until something has been written.
	/// </summary>
	internal sealed class PowerpointPreferencesManager : IPreferencesManager<PowerpointPreferences>
	{
		internal static readonly string FilePath = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "PowerpointOutput", "Preferences.xml" );

		private static readonly XmlSerializer Serializer = new XmlSerializer( typeof( PowerpointPreferences ) );

		private PowerpointPreferences _preferences;

		public PowerpointPreferences Preferences => _preferences ?? ( _preferences = Read() );

		public bool Write()
		{
			Directory.CreateDirectory( Path.GetDirectoryName( FilePath ) );
			using( var stream = File.Create( FilePath ) )
			{
				Serializer.Serialize( stream, Preferences );
			}
			return true;
		}

		public void ResetPreferences()
		{
			_preferences = new PowerpointPreferences();
		}

		private static PowerpointPreferences Read()
		{
			if( !File.Exists( FilePath ) )
			{
				return new PowerpointPreferences();
			}
			using( var stream = File.OpenRead( FilePath ) )
			{
				return (PowerpointPreferences)Serializer.Deserialize( stream );
			}
		}
	}
}
