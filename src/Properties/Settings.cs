/*
 * Exposes one shared ApplicationSettingsBase instance, created once at type initialization,
 * through Default.
 */
namespace Rename2.Properties
{
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = new Settings();

		public Settings()
		{
		}

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
	}
}
