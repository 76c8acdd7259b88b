namespace JalneTec.RalriTia.BusinessObject.Plugin;

    /// <summary>
    /// Implementations check their settings before use and throw rather than return a result.
    /// </summary>
    public interface IPluginSettings
    {
        /// <summary>
        /// Throws on invalid
        /// </summary>
        void Validate();
    }
