namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// What kind of content an item carries; used only for UI display.
    /// </summary>
    public enum OutputTypes
    {
        None = 0,       // UI only
        Light = 1,      // UI only
        Sound = 2,      // UI only
        [System.ComponentModel.Description("Light and Sound")]
        LightSound = 3, // UI only
    }
}
