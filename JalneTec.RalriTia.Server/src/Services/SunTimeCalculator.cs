// Sunrise and sunset times for a date and place (NOAA solar position approximation), in the local time of the given zone.
namespace JalneTec.RalriTia.Services;

public static class SunTimeCalculator
{
    public sealed record SunTimes(TimeSpan? Sunrise, TimeSpan? Sunset);

    /// <summary>Local sunrise/sunset as time of day; a null member means the sun does not rise or set that day (polar day/night).</summary>
    public static SunTimes? CalculateLocal(DateOnly date, double latitude, double longitude, TimeZoneInfo timeZone)
    {
        if (latitude is < -90 or > 90 || longitude is < -180 or > 180) return null;
        double dayOfYear = date.DayOfYear;
        double gamma = 2 * Math.PI / 365 * (dayOfYear - 1);
        double eqTime = 229.18 * (0.000075 + 0.001868 * Math.Cos(gamma) - 0.032077 * Math.Sin(gamma) - 0.014615 * Math.Cos(2 * gamma) - 0.040849 * Math.Sin(2 * gamma));
        double decl = 0.006918 - 0.399912 * Math.Cos(gamma) + 0.070257 * Math.Sin(gamma) - 0.006758 * Math.Cos(2 * gamma)
                      + 0.000907 * Math.Sin(2 * gamma) - 0.002697 * Math.Cos(3 * gamma) + 0.00148 * Math.Sin(3 * gamma);
        double lat = latitude * Math.PI / 180;
        double cosHa = Math.Cos(90.833 * Math.PI / 180) / (Math.Cos(lat) * Math.Cos(decl)) - Math.Tan(lat) * Math.Tan(decl);
        if (cosHa is > 1 or < -1) return new SunTimes(null, null);
        double ha = Math.Acos(cosHa) * 180 / Math.PI;
        TimeSpan? Local(double utcMinutes)
        {
            var utc = date.ToDateTime(TimeOnly.MinValue, DateTimeKind.Utc).AddMinutes(utcMinutes);
            return TimeZoneInfo.ConvertTimeFromUtc(utc, timeZone).TimeOfDay;
        }
        return new SunTimes(Local(720 - 4 * (longitude + ha) - eqTime), Local(720 - 4 * (longitude - ha) - eqTime));
    }
}
