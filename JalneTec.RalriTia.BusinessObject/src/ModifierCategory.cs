/*
 * Flag set of modifier categories; All is 15, which combines the four single flags.
 */
using System;

namespace JalneTec.RalriTia.BusinessObject;

[Flags]
public enum ModifierCategory
{
    None = 0,
    LightIntensity = 1,
    Color = 2,
    Custom = 4,
    Effect = 8,
    All = 15
}
