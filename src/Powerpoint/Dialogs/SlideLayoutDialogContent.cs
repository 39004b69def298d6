using System.Windows;
using System.Windows.Controls;

namespace Powerpoint.Dialogs
{
	/// <summary>
	/// Asks for the layout of the new slide: one radio button per SlideLayout, starting on the
	/// model's CurrentLayout and writing the choice back to it.
	/// </summary>
	public class SlideLayoutDialogContent : UserControl
	{
		public SlideLayoutDialogContent( OptionsViewModel model )
		{
			var panel = new StackPanel { Margin = new Thickness( 10 ) };
			panel.Children.Add( new TextBlock { Text = Properties.Resources.PromptForSlideLayoutText, Margin = new Thickness( 0, 0, 0, 8 ) } );
			AddChoice( panel, model, SlideLayout.SlFitToSlide, Properties.Resources.SlideLayoutFitToSlide );
			AddChoice( panel, model, SlideLayout.SlKeepCurrent, Properties.Resources.SlideLayoutUseCurrent );
			AddChoice( panel, model, SlideLayout.SlTitleObj, Properties.Resources.SlideLayoutTitleAndObject );
			AddChoice( panel, model, SlideLayout.SlTxtTitleObj, Properties.Resources.SlideLayoutTitleTextAndObject );
			AddChoice( panel, model, SlideLayout.SlLrgObj, Properties.Resources.SlideLayoutLargeObject );
			Content = panel;
		}

		private static void AddChoice( Panel panel, OptionsViewModel model, SlideLayout layout, string text )
		{
			var button = new RadioButton { Content = text, IsChecked = model.CurrentLayout == layout, Margin = new Thickness( 0, 2, 0, 2 ) };
			button.Checked += ( sender, e ) => model.CurrentLayout = layout;
			panel.Children.Add( button );
		}
	}
}
