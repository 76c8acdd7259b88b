/*
 * Whether a schedule time is fixed or tied to sunrise or sunset.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ScheduleTimeModes
{
    Fixed = 0,
    Sunrise = 1,
    Sunset = 2
}
