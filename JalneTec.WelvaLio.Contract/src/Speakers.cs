using System;

namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Flags enum of speaker channels, mostly one bit per channel, so members combine with bitwise
    /// OR. Each combo member equals the OR of its parts, for example Front_Channel1and2 0x30 = 0x10
    /// | 0x20. Default is zero with no bits set.
    /// </summary>
    [Flags]    
    public enum Speakers
    {
        Default = 0,

        #region 1.0 mono        
        Mono_Channel1 = 0x1,
        #endregion

        #region 2.0 stereo
        FrontLeft_Channel1 = 0x10,
        FrontRight_Channel2 = 0x20,
        #endregion

        #region 4.0 quadrophonic
        RearLeft_Channel3 = 0x40,
        RearRight_Channel4 = 0x80,
        #endregion

        #region 5.1 surround
        /// <summary>
        /// 0x41 equals RearLeft_Channel3 (0x40) | Mono_Channel1 (0x1), so HasFlag on either of
        /// those returns true for this value.
        /// </summary>
        Center_Channel3 = 0x41,
        Center_Channel5 = 0x100,
        LFE_Channel6 = 0x200,
        #endregion

        #region 7.1 surround
        RearCenterLeft_Channel7 = 0x400,
        RearCenterRight_Channel8 = 0x800,
        #endregion

        #region combos
        Front_Channel1and2 = 0x30,
        Rear_Channel3and4 = 0xC0,
        CenterLFE_Channel5and6 = 0x300,
        RearCenter_Channel7and8 = 0xC00,
        #endregion
        RearMono = 0x2,
    }
}
