using System;
using System.Windows.Forms;
using LinkSupport;

namespace OBD {
    /// <summary>
    /// Raised when the control unit returns an answer to an OBDCommand.
    /// </summary>
    public delegate void OnNewOBDAnswerDelegate(OBDCommand cmd);

    /// <summary>
    /// Тип расчета RPM. Зависит от взаимного расположения ид ЭБУ и кадра ответа ЭБУ на DevInfo.
    /// Obd0 - кадры с данными идут в начале строки, Obd1 - с данными в конце строки, Obd2a - в конце разделены пробелом, Other - остальное.
    /// </summary>
    public enum RPMCalcMethod { Obd0, Obd1, Obd2a, Other }
    /// <summary>
    /// Тип расчета напряжения датчика кислорода О2. 
    /// </summary>
    public enum O2CalcMethod { Oxygen, ARF }
    /// <summary>
    /// Флаги состояния Honda OBD.
    /// </summary>
    [Flags]
    public enum HOBDFlags : ulong {
        /// <summary>
        /// Все выключено.
        /// </summary>
        AllOff = 0,
        /// <summary>
        /// Стартер.
        /// </summary>
        Starter = 1,
        /// <summary>
        /// Кондиционер.
        /// </summary>
        AirCondition = 2,
        /// <summary>
        /// Гидроусилитель руля.
        /// </summary>
        PASPressure = 4,
        /// <summary>
        /// VTEC давление.
        /// </summary>
        VTECPressure = 128,
        /// <summary>
        /// Тормоз.
        /// </summary>
        Brake = 8,
        /// <summary>
        /// Подушка.
        /// </summary>
        SCS = 2048,
        /// <summary>
        /// VTC соленоид.
        /// </summary>
        VTSControl  = 262144,
        /// <summary>
        /// Основное питание.
        /// </summary>
        MainRelay = 16777216,
        /// <summary>
        /// Нагреватель 1 передняя кислородного датчика.
        /// </summary>
        O2Heater = 67108864,
        /// <summary>
        /// Индикатор неисправности.
        /// </summary>
        CEL = 536870912,
        /// <summary>
        /// Индикатор неисправности.
        /// </summary>
        Engine = 536870912,
        /// <summary>
        /// Клапан VTEC E по спецификационному документу.
        /// </summary>
        VTEC_E = 34359738368,
        /// <summary>
        /// Индикатор режима экономии топлива.
        /// </summary>
        Econo = 549755813888,
        /// <summary>
        /// Муфта кондиционера.
        /// </summary>
        ACClutch = 0x2000000,
        /// <summary>
        /// Нагреватель 2 задняя кислородного датчика.
        /// </summary>
        O2Heater2 = 0x40000000,
        /// <summary>
        /// Вентилятор.
        /// </summary>
        FAN = 8589934592,
        /// <summary>
        /// Все включено.
        /// </summary>
        AllOn = 594433804431,
    }
    /// <summary>
    /// Метки ответа ЭБУ.
    /// </summary>
    public enum OBDAnswerItemType : uint { 
        UnknownAnswer, 
        RPM, 
        VSS, 
        Flags, 
        ECT, 
        IAT, 
        MAP, 
        PA, 
        TPS, 
        O2, 
        Bat, 
        ALTF, 
        CorrCT, 
        CorrLT, 
        InjTime, 
        InjAdv1_FAngle, 
        InjAdv2, 
        IAC, 
        Knock, 
        Errors, 
        ClearErrors,
        IDECU
    };
    /// <summary>
    /// Состояние подключения к Honda OBD.
    /// </summary>
    public enum HOBDState {
        Disconnected,
        Connecting,
        Connected
    }
    /// <summary>
    /// Режим чтения.
    /// </summary>
    public enum ReadMode {
        All,
        Fast_60h,
        Custom
    }
    [Flags]
    public enum ChangeStateFlag { 
        NoChange = 0,
        NewAnswerData = 1,
        NewFlags = 2,
        NewErrors = 4,
        NewEngineState = 8,
    }
    /// <summary>
    /// Пересчет объема впрыскиваемого топлива в мс -> cc.
    /// Обратный пересчет: FuelCC = FuelMiliSec * fr / injcount * 0.01;
    /// </summary>
    public enum FuelInjFlowRate { FR180cc = 180, FR235cc = 235, FR240cc = 240, FR275cc = 275, FR325cc = 325 }
    /// <summary>
    /// Byte positions of each reading within the data read from the control unit. Names ending in 2
    /// have their own separate positions.
    /// </summary>
    public enum ValuesOffset : byte
    {
        RPM = 0x00,
        VSS = 0x02,
        Flag1 = 0x08,
        Flag2 = 0x09,
        Flag3 = 0x0A,
        Flag4 = 0x0B,
        Flag5 = 0x0C,
        Flag6 = 0x0D,
        Flag7 = 0x0E,
        Flag8 = 0x0F,
        ECT = 0x10,
        IAT = 0x11,
        MAP = 0x12,
        PA = 0x13,
        TPS = 0x14,
        O2 = 0x15,
        Bat = 0x17,
        ALTF = 0x18,
        CorrCT = 0x20,
        CorrLT = 0x22,
        Inj = 0x24,
        IngAdv1 = 0x26,
        IngAdv2 = 0x27,
        IAC = 0x29,
        Knock = 0x3C,
        Errors1 = 0x40,
        Errors2 = 0x50,
        VSS2 = 0x61,
        RPM2 = 0x62,
        ECT2 = 0x64,
        IAT2 = 0x65,
        MAP2 = 0x66,
        PA2 = 0x67,
        TPS2 = 0x68,
        Bat2 = 0x69,
        O22 = 0x6C,
        CorrCT2 = 0x6D,
        IAC2 = 0x6E,
        ECUID = 0x76,
    }
}
