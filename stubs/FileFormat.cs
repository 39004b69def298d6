// Stand-in for the host program's plug-in framework (TechSmith.ExtensibilityFramework.Plugins),
// which is not available here: only the members that the plug-in calls.
namespace TechSmith.ExtensibilityFramework.Plugins
{
	public enum FileFormat
	{
		Png,
		Jpg,
		Gif,
		Bmp,
		Tif,
		Mp4
	}

	public enum FileFormatType
	{
		Image,
		Video
	}

	public static class ExtensionsMethods
	{
		public static bool IsOfType( this FileFormat format, FileFormatType type )
		{
			return ( format == FileFormat.Mp4 ) == ( type == FileFormatType.Video );
		}
	}
}
