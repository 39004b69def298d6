using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Powerpoint.Tests
{
	[TestClass]
	public class PowerpointApiPresentationUtilsTests
	{
		private static PowerpointApiPresentationUtils UtilsShowing( FakeView view ) =>
			new PowerpointApiPresentationUtils( new FakeApplication { ActiveWindow = new FakeWindow { View = view } } );

		[TestMethod]
		public void DetermineSlideLayout_MapsEachLayoutOnlyWhenInsertingANewSlide()
		{
			var utils = UtilsShowing( new FakeView { ShownSlide = new FakeSlide { Layout = PpSlideLayout.ppLayoutText } } );
			Assert.AreEqual( PpSlideLayout.ppLayoutBlank, utils.DetermineSlideLayout( SlideLayout.SlFitToSlide, true ) );
			Assert.AreEqual( PpSlideLayout.ppLayoutText, utils.DetermineSlideLayout( SlideLayout.SlKeepCurrent, true ) );
			Assert.AreEqual( PpSlideLayout.ppLayoutObject, utils.DetermineSlideLayout( SlideLayout.SlTitleObj, true ) );
			Assert.AreEqual( PpSlideLayout.ppLayoutTextAndObject, utils.DetermineSlideLayout( SlideLayout.SlTxtTitleObj, true ) );
			Assert.AreEqual( PpSlideLayout.ppLayoutLargeObject, utils.DetermineSlideLayout( SlideLayout.SlLrgObj, true ) );
			Assert.AreEqual( PpSlideLayout.ppLayoutBlank, utils.DetermineSlideLayout( SlideLayout.SlLrgObj, false ) );
		}

		[TestMethod]
		public void DetermineSlideLayout_KeepCurrentFallsBackToObjectWhenTheSlideCannotBeRead()
		{
			Assert.AreEqual( PpSlideLayout.ppLayoutObject, UtilsShowing( new FakeView() ).DetermineSlideLayout( SlideLayout.SlKeepCurrent, true ) );
		}

		[TestMethod]
		public void FindFirstPlaceholderShape_SkipsInsertedShapesAndFallsBackToTheLastShape()
		{
			var inserted = new FakeShape { Name = PowerpointApiPresentationUtils.InsertedShapePrefix + "capture", Type = PpPlaceholderType.ppPlaceholderObject };
			var body = new FakeShape { Type = PpPlaceholderType.ppPlaceholderBody };
			var obj = new FakeShape { Type = PpPlaceholderType.ppPlaceholderObject };
			var title = new FakeShape { Type = PpPlaceholderType.ppPlaceholderTitle };
			Assert.AreSame( obj, PowerpointApiPresentationUtils.FindFirstPlaceholderShape( new FakeSlide { Shapes = new FakeShapes { inserted, body, obj, title } } ) );
			Assert.AreSame( inserted, PowerpointApiPresentationUtils.FindFirstPlaceholderShape( new FakeSlide { Shapes = new FakeShapes { body, inserted } } ) );
		}

		[TestMethod]
		public void FindReplacedPlaceholder_GivesTheFirstChangedIndexOrMinusOne()
		{
			Shape a = new FakeShape(), b = new FakeShape(), c = new FakeShape();
			var before = new List<Shape> { a, b };
			Assert.AreEqual( -1, PowerpointApiPresentationUtils.FindReplacedPlaceholder( before, new FakePlaceholders { c, a, b } ) );
			Assert.AreEqual( -1, PowerpointApiPresentationUtils.FindReplacedPlaceholder( before, new FakePlaceholders { a, b } ) );
			Assert.AreEqual( 2, PowerpointApiPresentationUtils.FindReplacedPlaceholder( before, new FakePlaceholders { a, c } ) );
		}

		[TestMethod]
		public void RepositionShape_CentresTheShapeInTheBox()
		{
			var shape = new FakeShape { Width = 50, Height = 40 };
			PowerpointApiPresentationUtils.RepositionShape( 100, 20, 200, 100, shape );
			Assert.AreEqual( 175f, shape.Left );
			Assert.AreEqual( 50f, shape.Top );
		}

		[TestMethod]
		public void Presentations_AreNamedByIndexAndTheFirstOneWithTheNameIsActivated()
		{
			FakeWindow first = new FakeWindow(), second = new FakeWindow(), other = new FakeWindow(), duplicate = new FakeWindow();
			var wanted = new FakePresentation { Name = "Deck", Windows = new FakeWindows { first, second } };
			var app = new FakeApplication
			{
				ActivePresentation = wanted,
				Presentations = new FakePresentations
				{
					new FakePresentation { Name = "Other", Windows = new FakeWindows { other } },
					wanted,
					new FakePresentation { Name = "Deck", Windows = new FakeWindows { duplicate } }
				}
			};
			var utils = new PowerpointApiPresentationUtils( app );

			utils.MakePresentationActive( "Deck" );

			Assert.AreEqual( 1, first.Activations );
			Assert.AreEqual( 0, second.Activations + other.Activations + duplicate.Activations );
			Assert.AreEqual( "Deck", utils.GetPresentationNameByIndex( 2 ) );
			Assert.AreEqual( "Deck", utils.GetActivePresentationName() );
			app.ActivePresentation = null;
			Assert.AreEqual( string.Empty, utils.GetActivePresentationName() );
		}
	}
}
