namespace OutputUtils
{
    /// <summary>
    /// Interface that defines a basic Manager object which will provide strongly typed access to your plugin's
    /// preferences.
    ///
    /// Most features of ClonePluginTemplate presume that you will create a Singleton class that provides this
    /// interface. If you do not, many parts of the application will fail due to NullReferenceExceptions.
    /// </summary>
    /// <typeparam name="T">your preferences class type</typeparam>
    public interface IPreferencesManager<out T> where T : class, new()
    {
        /// <summary>
        /// The preferences object that this Manager is tasked with handling and creating.
        /// This is where all your strongly typed preferences should live. This property will be accessed often, so
        /// it should be fast.
        /// </summary>
        T Preferences { get; }

        /// <summary>
        /// The manager is obligated to write the properties to settings storage.
        /// This method should be called when you want to write any changes (e.g. when the user closes the Options window)
        ///
        /// When things get complicated, it may be a good idea to have Preferences return a clone of the abstract
        /// preferences object, so that changes made without Write cannot ever be accessed elsewhere in the application
        ///
        /// </summary>
        /// <returns>bool arbitrarily indicating success; recommended you always return true</returns>
        bool Write();

        /// <summary>
        /// The manager is obligate to provide some way of resetting the preferences to defaults.
        /// Whether that is recreating the Preferences object or writing the default properties onto the preferences
        /// object is yours to decide.
        /// </summary>
        void ResetPreferences();
    }
}
