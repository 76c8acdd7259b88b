/*
 * How a trigger action behaves: Normal, Toggle, Flash or Momentary, with Normal as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum TriggerActionMode
{
    Normal = 0,
    Toggle = 1,
    Flash = 2,
    Momentary = 3
}
