using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PluginCommon.Utils;
using TechSmith.Win32;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace Powerpoint
{
	/// <summary>
	/// Wraps one PowerPoint Application instance; every instance method reads or changes state
	/// through it, so it must be non-null.
	/// </summary>
	internal sealed class PowerpointApiPresentationUtils
	{
		/// <summary>
		/// Starts the name that AddMediaToPresentation gives each media shape it embeds.
		/// </summary>
		public const string InsertedShapePrefix = "Snagit_";

		private readonly Application _powerpointApp;

		public PowerpointApiPresentationUtils( Application powerpointApp )
		{
			_powerpointApp = powerpointApp;
		}

		public void CreateNewPresentation()
		{
			// msoTrue makes the new presentation open with a visible window.
			_powerpointApp.Presentations.Add( MsoTriState.msoTrue );
		}

		/// <summary>
		/// When no new slide is being inserted the result is always ppLayoutBlank, whatever layout
		/// is asked for.
		/// </summary>
		public PpSlideLayout DetermineSlideLayout( SlideLayout slideLayout, bool insertingNewSlide )
		{
			var pslLayout = PpSlideLayout.ppLayoutBlank; 
			if( insertingNewSlide )
			{
				switch( slideLayout )
				{
					case SlideLayout.SlFitToSlide:
					{
						pslLayout = PpSlideLayout.ppLayoutBlank;
						break;
					}
					case SlideLayout.SlKeepCurrent:
					{
						// Some COM errors are being seen in the logs. This is a best effort to continue and use the default Layout if this fails.
						pslLayout = PpSlideLayout.ppLayoutObject;
						try
						{
							if( _powerpointApp.ActiveWindow?.View?.Slide is Slide slide )
							{
								pslLayout = slide.Layout;
							}
						}
						catch( COMException )
						{
						}
						break;
					}
					case SlideLayout.SlTxtTitleObj:
					{
						pslLayout = PpSlideLayout.ppLayoutTextAndObject;
						break;
					}
					case SlideLayout.SlLrgObj:
					{
						pslLayout = PpSlideLayout.ppLayoutLargeObject;
						break;
					}
					case SlideLayout.SlTitleObj:
					{
						pslLayout = PpSlideLayout.ppLayoutObject;
						break;
					}
				}
			}

			return pslLayout;
		}

		/// <summary>
		/// Returns the first placeholder of type Object that is not named with InsertedShapePrefix; if none
		/// matches, the last shape looked at is returned, and null only when the slide has no
		/// shapes.
		/// </summary>
		public static Shape FindFirstPlaceholderShape( Slide slide )
		{
			Shape shpShape = null;

			var shapes = slide.Shapes;
			for( int i = 1; i <= shapes.Count; i++ )
			{
				shpShape = shapes[i];
				// Shapes added by this tool are skipped so a previously inserted capture is never
				// chosen as the target.
				if (shpShape.Name.Contains(InsertedShapePrefix))
					continue;

				if ( shpShape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderObject )
				{
					break;
				}
			}

			return shpShape;
		}

		/// <summary>
		/// Returns the 1-based index of the first placeholder that differs after an add, or -1 when
		/// the counts differ or nothing changed.
		/// </summary>
		public static int FindReplacedPlaceholder( List<Shape> placeholdersBeforeAdd, 
			Microsoft.Office.Interop.PowerPoint.Placeholders placeholdersAfterAdd )
		{
			int beforeCount = placeholdersBeforeAdd.Count;
			int afterCount = placeholdersAfterAdd.Count;

			if( beforeCount != afterCount )
			{
				return -1;
			}

			for( int index = 1; index <= beforeCount; index++ )
			{
				// The list is 0-based while the COM collection is 1-based, hence index - 1.
				if( placeholdersBeforeAdd[index - 1] != placeholdersAfterAdd[index] )
				{
					return index;
				}
			}

			return -1;
		}

		/// <summary>
		/// Centres the shape in the given box: a 200-wide box at left 100 with a 50-wide shape
		/// gives Left = 100 + 75 = 175.
		/// </summary>
		public static void RepositionShape( float left, float top, float width, float height, Shape shape )
		{
			shape.Left = left + ( width - shape.Width ) / 2;
			shape.Top = top + ( height - shape.Height ) / 2;
		}
		
		public void MakePresentationActive( string presentationName )
		{	
			var presentations = _powerpointApp.Presentations;
			var count = presentations.Count;
			// COM collections are 1-based, so the loop runs from 1 to Count inclusive.
			for( int index = 1 ; index <= count ; index++ )
			{
				var presentation = presentations[index];
				if( presentationName == presentation.Name )
				{
					// Only the first window of the matching presentation is activated; later
					// matches by name are ignored.
					presentation.Windows[1].Activate();
					break;
				}
			}
		}

		public void ForegroundActivePresentation()
		{
			IntPtr handle = GetActivePresentationHandle();

			// We didn't find a valid PowerPoint document.
			if( handle == IntPtr.Zero )
			{
				return;
			}

			// Restore follows the foreground call so a minimised window is shown as well as
			// focused.
			User32.SetForegroundWindow( handle );
			User32.ShowWindow( handle, ShowWindowCmd.SW_RESTORE );
		}

		/// <summary>
		/// Tries three caption forms in turn and returns IntPtr.Zero when there is no active window
		/// or none of them matches a top-level window.
		/// </summary>
		private IntPtr GetActivePresentationHandle()
		{
			IntPtr handle = IntPtr.Zero;
			var window = _powerpointApp.ActiveWindow;

			// We found a valid PowerPoint document.
			if( window != null )
			{
				handle = NativeMethods.FindWindowByCaption( IntPtr.Zero, window.Caption );

				// Caption can be different based on what's expanded in the PowerPoint task pane
				// (or other times when window.Caption != document caption). This checks for the
				// caption with a variant of the app title first.
				if( handle == IntPtr.Zero )
				{
					var documentCaption = _powerpointApp.Caption + " - [" + window.Caption + "]";
					handle = NativeMethods.FindWindowByCaption( IntPtr.Zero, documentCaption );
				}

				// If we still didn't find a handle then try to concat window.Caption with
				// the name of the app
				if( handle == IntPtr.Zero )
				{
					var documentCaption = window.Caption + " - PowerPoint";
					handle = NativeMethods.FindWindowByCaption( IntPtr.Zero, documentCaption );
				}
			}

			return handle;
		}

		public void FlashActivePresentation()
		{
			var handle = GetActivePresentationHandle();
			if( handle != IntPtr.Zero )
			{
				OfficeCommon.FlashWindow( handle );
			}
		}

		public string GetActivePresentationName()
		{
			var presentation = _powerpointApp.ActivePresentation;
			// An empty string stands for no active presentation.
			return presentation != null ? presentation.Name : string.Empty;
		}

		public string GetPresentationNameByIndex( int index )
		{
			string name = string.Empty;
			Presentation presentation = _powerpointApp.Presentations?[index];
			if( presentation != null )
			{
				name = presentation.Name;
			}
			return name;
		}
	}
}
