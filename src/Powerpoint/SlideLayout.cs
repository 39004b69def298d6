namespace Powerpoint
{
	/// <summary>
	/// The layout chosen for a newly inserted slide; DetermineSlideLayout maps it to PowerPoint's own.
	/// </summary>
	public enum SlideLayout
	{
		SlFitToSlide,
		SlKeepCurrent,
		SlTitleObj,
		SlTxtTitleObj,
		SlLrgObj
	}
}
