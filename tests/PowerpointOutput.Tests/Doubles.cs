using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace Powerpoint.Tests
{
	// Test doubles of the PowerPoint interop interfaces; only what the tests read is filled in.
	internal sealed class FakeApplication : Application
	{
		public Presentations Presentations { get; set; }
		public DocumentWindow ActiveWindow { get; set; }
		public Presentation ActivePresentation { get; set; }
		public string Caption { get; set; }
		public string Version { get; set; }
		public MsoTriState Visible { set { } }
	}

	internal sealed class FakePresentations : List<Presentation>, Presentations
	{
		public Presentation this[object Index] => base[(int)Index - 1];
		public Presentation Add( MsoTriState WithWindow ) => throw new NotSupportedException();
	}

	internal sealed class FakePresentation : Presentation
	{
		public Slides Slides { get; set; }
		public PageSetup PageSetup { get; set; }
		public DocumentWindows Windows { get; set; }
		public string Name { get; set; }
	}

	internal sealed class FakeWindows : List<DocumentWindow>, DocumentWindows
	{
		DocumentWindow DocumentWindows.this[int Index] => this[Index - 1];
	}

	internal sealed class FakeWindow : DocumentWindow
	{
		public int Activations;
		public Selection Selection { get; set; }
		public View View { get; set; }
		public Presentation Presentation { get; set; }
		public string Caption { get; set; }
		public void Activate() => Activations++;
	}

	internal sealed class FakeView : View
	{
		public object ShownSlide;
		public object Slide => ShownSlide ?? throw new COMException( "The view is not ready." );
	}

	internal sealed class FakeSlide : Slide
	{
		public Shapes Shapes { get; set; }
		public PpSlideLayout Layout { get; set; }
		public void Select() { }
	}

	internal sealed class FakeShapes : List<Shape>, Shapes
	{
		public Shape this[object Index] => base[(int)Index - 1];
		public Shape Title { get; set; }
		public Placeholders Placeholders { get; set; }
		public Shape AddPicture( string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height ) => throw new NotSupportedException();
		public Shape AddMediaObject2( string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height ) => throw new NotSupportedException();
	}

	internal sealed class FakePlaceholders : List<Shape>, Placeholders
	{
		Shape Placeholders.this[int Index] => this[Index - 1];
	}

	internal sealed class FakeShape : Shape, PlaceholderFormat
	{
		public PpPlaceholderType Type { get; set; }
		PlaceholderFormat Shape.PlaceholderFormat => this;
		public float Height { get; set; }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public string Name { get; set; } = string.Empty;
		public MsoTriState LockAspectRatio { set { } }
		public TextFrame TextFrame => null;
		MsoShapeType Shape.Type => MsoShapeType.msoPlaceholder;
		public void ScaleHeight( float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale ) { }
		public void ScaleWidth( float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale ) { }
	}
}
