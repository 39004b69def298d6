namespace Powerpoint.Dialogs
{
	/// <summary>
	/// What the slide layout dialog shows and changes.
	/// </summary>
	public class OptionsViewModel
	{
		public SlideLayout CurrentLayout { get; set; }
	}
}
