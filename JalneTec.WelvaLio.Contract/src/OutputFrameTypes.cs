/*
 * Flags enum: the frame kind sits in the low 30 bits, read by masking with TypeMask, and Important
 * and Preview are single flag bits above it.
 */
using System;

namespace JalneTec.WelvaLio.Contract
{
    [Flags]
    public enum OutputFrameTypes
    {
        Unknown,
        Normal,
        Blackout,
        Terminate,
        TypeMask  = 0x3FFFFFFF,
        Important = 0x40000000,
        Preview = unchecked((int)0x80000000),
        RDM = 6,
    }
}
