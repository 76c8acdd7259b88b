/*
 * User levels Standard, Admin and Operator; the whole enum is marked Obsolete.
 */
using System;

namespace JalneTec.RalriTia.BusinessObject;

[Obsolete]
public enum UserLevels
{
    Standard = 0,
    Admin = 1,
    Operator = 2
}
