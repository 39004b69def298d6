using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OutputUtils;
using PowerpointOutput;

namespace Powerpoint.Tests
{
	[TestClass]
	public class PowerpointApiTests
	{
		[TestMethod]
		public void OutputStepCapture_RefusesANullOrEmptyList()
		{
			Assert.IsFalse( PowerpointApi.OutputStepCapture( null, IntPtr.Zero, out string name ) );
			Assert.AreEqual( string.Empty, name );
			Assert.IsFalse( PowerpointApi.OutputStepCapture( new List<(string ImagePath, bool IsImage, string Text)>(), IntPtr.Zero, out name ) );
		}
	}

	[TestClass]
	public class PreferencesTests
	{
		private static readonly string Folder = Path.GetDirectoryName( PowerpointPreferencesManager.FilePath );

		private bool _folderExisted;

		private byte[] _saved;

		[TestInitialize]
		public void SaveFile()
		{
			_folderExisted = Directory.Exists( Folder );
			_saved = File.Exists( PowerpointPreferencesManager.FilePath ) ? File.ReadAllBytes( PowerpointPreferencesManager.FilePath ) : null;
		}

		[TestCleanup]
		public void RestoreFile()
		{
			if( _saved != null )
			{
				File.WriteAllBytes( PowerpointPreferencesManager.FilePath, _saved );
			}
			else if( _folderExisted )
			{
				File.Delete( PowerpointPreferencesManager.FilePath );
			}
			else
			{
				Directory.Delete( Folder, true );
			}
		}

		[TestMethod]
		public void PrefManager_WritesWhatAFreshManagerReadsAndResetsToDefaults()
		{
			var preferences = PowerpointOutput.PrefManager.Preferences;
			preferences.Embed = false;
			preferences.InsertNewSlide = false;
			preferences.PromptForSlideLayout = false;
			preferences.CurrentLayout = SlideLayout.SlLrgObj;
			preferences.SaveLocationForLinking = "links";
			Assert.IsTrue( PowerpointOutput.PrefManager.Write() );

			var read = new PowerpointPreferencesManager().Preferences;
			Assert.IsFalse( read.Embed || read.InsertNewSlide || read.PromptForSlideLayout );
			Assert.AreEqual( SlideLayout.SlLrgObj, read.CurrentLayout );
			Assert.AreEqual( "links", read.SaveLocationForLinking );

			PowerpointOutput.PrefManager.ResetPreferences();
			var reset = PowerpointOutput.PrefManager.Preferences;
			Assert.IsTrue( reset.Embed && reset.InsertNewSlide && reset.PromptForSlideLayout );
			Assert.AreEqual( SlideLayout.SlFitToSlide, reset.CurrentLayout );
			Assert.AreEqual( string.Empty, reset.SaveLocationForLinking );
		}
	}

	[TestClass]
	public class UtilityMethodsTests
	{
		[TestMethod]
		public void GetUploadFileName_RenamesGuidFilesByTheirCreationTime()
		{
			string folder = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString(), "captures" );
			Directory.CreateDirectory( folder );
			try
			{
				string guidFile = Path.Combine( folder, Guid.NewGuid() + ".png" );
				string namedFile = Path.Combine( folder, "capture.png" );
				File.WriteAllText( guidFile, "" );
				File.WriteAllText( namedFile, "" );
				Assert.AreEqual( File.GetCreationTime( guidFile ).ToString( "yyyy-MM-dd_HH-mm-ss" ), UtilityMethods.GetUploadFileName( guidFile ) );
				Assert.AreEqual( "capture", UtilityMethods.GetUploadFileName( namedFile ) );
			}
			finally
			{
				Directory.Delete( Path.GetDirectoryName( folder ), true );
			}
		}
	}
}
