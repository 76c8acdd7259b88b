namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Light intensity mofiier
/// </summary>
public class LightIntensityModifier : BaseModifier
{
    private double intensity;

    /// <summary>
    /// Light intensity
    /// </summary>
    public double Intensity
    {
        get { return this.intensity; }
        set
        {
            // Setting the same value raises no change event.
            if (this.intensity != value)
            {
                this.intensity = value; RaiseValueChanged(nameof(Intensity));
            }
        }
    }

    /// <summary>
    /// Parameterless constructor needed for Protobuf serialisation
    /// </summary>
    public LightIntensityModifier() { }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="source"></param>
    public LightIntensityModifier(LightIntensityModifier source)
    {
        // The field is written directly, so copying raises no change event.
        this.intensity = source.intensity;
    }

    /// <inheritdoc/>
    public override void Reset()
    {
        // Goes through the property, so an event is raised only if the intensity was non-zero.
        this.Intensity = 0;
    }
    /// <summary>
    /// Sets the local properties from an intput instance
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public bool SetFrom(LightIntensityModifier input)
    {
        // Returns true only when the value actually changed and an event was raised.
        if (this.intensity != input.intensity)
        {
            this.intensity = input.intensity;
            RaiseValueChanged(nameof(Intensity));
            return true;
        }
        return false;
    }
    /// <summary>
    /// Gets the faders needed to be executed in order to transition from current state to the derstination state
    /// </summary>
    /// <param name="destination"></param>
    /// <returns></returns>
    public IList<(double from, double to, Action<double> action)> GetFaderData(LightIntensityModifier destination)
    {
        // The list is empty when both intensities are equal. For example, 0.2 to 0.8 gives one
        // entry whose action sets Intensity through the property.
        var fader = new List<(double from, double to, Action<double> action)>();
        if (this.intensity != destination.intensity)
        {
            fader.Add((this.intensity, destination.intensity, v => this.Intensity = v));
        }
        return fader;
    }
}
