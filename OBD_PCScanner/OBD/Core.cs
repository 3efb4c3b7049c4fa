/*
 * Shared enumerations for the scanner: connection state, read mode, RPM and oxygen calculation
 * choices, change and status bit flags, byte-sized offsets and answer item kinds. These are
 * declarations only, with no logic of their own.
 */
using System;
using System.Windows.Forms;

namespace OBD
{
    public enum HOBDState
    {
        Disconnected, Connecting, Connected
    }

    public enum ReadMode
    {
        All, Fast_60h, Custom
    }
    public enum RPMCalcMethod
    {
        Obd0, Obd1, Obd2a, Other
    }
    public enum O2CalcMethod
    {
        Oxygen, ARF
    }
    /// <summary>
    /// Bit values combine, so several changes can be reported at once; for example, NewAnswerData |
    /// NewErrors gives 0x05, and NoChange is the empty set.
    /// </summary>
    [Flags]
    public enum ChangeStateFlag
    {
        NoChange = 0x00, NewAnswerData = 0x01, NewFlags = 0x02, NewErrors = 0x04, NewEngineState = 0x08
    }
    /// <summary>
    /// Each member's numeric value equals the number in its name, so casting FR240cc to int gives
    /// 240.
    /// </summary>
    public enum FuelInjFlowRate
    {
        FR180cc = 180, FR235cc = 235, FR240cc = 240, FR275cc = 275, FR325cc = 325
    }
    /// <summary>
    /// The enum is backed by ulong because some masks, such as Econo at bit 39, lie above bit 31
    /// and would not fit in 32 bits.
    /// </summary>
    [Flags]
    public enum HOBDFlags : ulong
    {
        AllOff = 0x00000000000000000, Starter = 0x00000000000000001, AirCondition = 0x00000000000000002,
        PASPressure = 0x000000000000000004, VTECPressure = 0x00000000000000080, Brake = 0x00000000000000008,
        SCS = 0x00000000000000800, VTSControl = 0x00000000000040000, MainRelay = 0x00000000001000000,
        O2Heater = 0x00000000004000000, CEL = 0x00000000020000000, Engine = 0x00000000020000000,
        VTEC_E = 0x00000000800000000, Econo = 0x00000008000000000, ACClutch = 0x00000002000000,
        O2Heater2 = 0x00000000040000000, FAN = 0x00000000200000000, AllOn = 0x0000008A6704088F

    }
    public enum ValuesOffset : byte
    {
        RPM = 0x00, VSS = 0x02, Flag1 = 0x08, Flag2 = 0x09, Flag3 = 0x0A, Flag4 = 0x0B, Flag5 = 0x0C,
        Flag6 = 0x0D, Flag7 = 0x0E, Flag8 = 0x0F, ECT = 0x10, IAT = 0x11, MAP = 0x12, PA = 0x13,
        TPS = 0x14, O2 = 0x15, Bat = 0x17, ALTF = 0x18, CorrCT = 0x20, CorrLT = 0x22, Inj = 0x24,
        IngAdv1 = 0x26, IngAdv2 = 0x27, IAC = 0x29, Knock = 0x3C, Errors1 = 0x40, Errors2 = 0x50,
        VSS2 = 0x61, RPM2 = 0x62, ECT2 = 0x64, IAT2 = 0x65, MAP2 = 0x66, PA2 = 0x67, TPS2 = 0x68,
        Bat2 = 0x69, O22 = 0x6C, CorrCT2 = 0x6D, IAC2 = 0x6E, ECUID = 0x76
    }
    /// <summary>
    /// Members after UnknownAnswer number on from 1 in order, so RPM is 1 and IDECU is 21;
    /// reordering them changes every stored numeric value.
    /// </summary>
    public enum OBDAnswerItemType : uint
    {
        UnknownAnswer = 0, RPM, VSS, Flags, ECT, IAT, MAP, PA, TPS, O2, Bat, ALTF, CorrCT, CorrLT,
        InjTime, InjAdv1_FAngle, InjAdv2, IAC, Knock, Errors, ClearErrors, IDECU
    }
}
