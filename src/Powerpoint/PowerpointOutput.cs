using OutputUtils;
using PowerpointOutput;

namespace Powerpoint
{
	/// <summary>
	/// Holds the plug-in's one preferences manager.
	/// </summary>
	internal static class PowerpointOutput
	{
		public static IPreferencesManager<PowerpointPreferences> PrefManager { get; } = new PowerpointPreferencesManager();
	}
}
