/*
 * Declares int-backed enums, each listing fixed numeric codes for one setting or reported state.
 * Most codes are large, non-contiguous integers, and some numbers recur across enums under
 * matching member names, so one code can be cast into more than one of these types. Only
 * AttributeDataType, AttributeState and ACExcitWireMode use small values, and a single member uses
 * -1. Because the backing type is int, any Int32 can be cast to these types, including numbers
 * that name no member, so a cast alone never checks a value.
 */
namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// None is 15981, not 0, so default(AssociatedResourceIDsInterpretation) holds a value that
    /// names no member. The same is true of every enum here except AttributeDataType and
    /// AttributeState, whose zero members are Unknown and Initializing.
    /// </summary>
    internal enum AssociatedResourceIDsInterpretation : int
    {
        None = 15981,
        DevNames = 15982
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Scalar kinds run 1 to 8 and vector kinds 9 to 16 in the same order, so each vector code is
    /// its scalar code plus 8: I32 2 gives I32Vector 10, and GUID 8 gives GUIDVector 16. Timestamp
    /// 17 has no vector form, and Unknown 0 is the default value.
    /// </summary>
    internal enum AttributeDataType : int
    {
        Unknown = 0,
        Boolean = 1,
        I32 = 2,
        U32 = 3,
        I64 = 4,
        U64 = 5,
        F64 = 6,
        String = 7,
        GUID = 8,
        BooleanVector = 9,
        I32Vector = 10,
        U32Vector = 11,
        I64Vector = 12,
        U64Vector = 13,
        F64Vector = 14,
        StringVector = 15,
        GUIDVector = 16,
        Timestamp = 17
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Values rise from 0 to 3 in declaration order, so numeric comparisons such as state &gt;=
    /// Verifying follow this sequence.
    /// </summary>
    internal enum AttributeState : int
    {
        Initializing = 0,
        NotVerified = 1,
        Verifying = 2,
        Verified = 3
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Each value equals the wire count in its member name: 4, 5 or 6.
    /// </summary>
    internal enum ACExcitWireMode : int
    {
        ACExcitWireMode4Wire = 4,
        ACExcitWireMode5Wire = 5,
        ACExcitWireMode6Wire = 6
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Values do not follow declaration order: Custom 10137 is the lowest and Automatic 16097 the
    /// highest, so sorting by value changes the listed order.
    /// </summary>
    internal enum ADCTimingMode : int
    {
        Automatic = 16097,
        HighResolution = 10195,
        HighSpeed = 14712,
        Best50HzRejection = 14713,
        Best60HzRejection = 14714,
        Custom = 10137
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// VoltsPerVolt here is 14663, not the 15896 used by BridgeElectricalUnits.VoltsPerVolt, so
    /// converting between the two must go by member, not by casting the number.
    /// </summary>
    internal enum AINativeUnits : int
    {
        Volts = 10348,
        VoltsPerVolt = 14663
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// HighImpedance has the same code, 12527, as AOPowerUpOutputBehavior.HighImpedance, so that
    /// member keeps its meaning in a cast between the two enums; the other members do not line up.
    /// </summary>
    internal enum AOIdleOutputBehavior : int
    {
        ZeroVolts = 12526,
        HighImpedance = 12527,
        MaintainExistingValue = 12528
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AOPowerUpOutputBehavior : int
    {
        Voltage = 10322,
        Current = 10134,
        HighImpedance = 12527
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AccelChargeSensitivityUnits : int
    {
        PicoCoulombsPerG = 16099,
        PicoCoulombsPerMetersPerSecondSquared = 16100,
        PicoCoulombsPerInchesPerSecondSquared = 16101
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AccelSensitivityUnits : int
    {
        mVoltsPerG = 12509,
        VoltsPerG = 12510
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// FromCustomScale 10065 also appears in AngleUnits, AngularVelocityUnits and BridgeUnits, so
    /// that code alone does not show which unit enum it came from.
    /// </summary>
    internal enum AccelUnits : int
    {
        G = 10186,
        MetersPerSecondSquared = 12470,
        InchesPerSecondSquared = 12471,
        FromCustomScale = 10065
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// None is 14718, in the middle of the range, and ReadScaledData and ReadUnscaledData jump to
    /// 14741 and 14742.
    /// </summary>
    internal enum AcquisitionProcessingType : int
    {
        UnscaledSeperateChannelsAndAverage = 14715,
        ScaledCombineChannelsAndAverage = 14716,
        UnscaledSeperateChannelsHanningWindowAndAverage = 14717,
        None = 14718,
        ReadScaledData = 14741,
        ReadUnscaledData = 14742
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Finite 10177 and Continuous 10122 are each one less than the same-named AcquisitionType
    /// codes, 10178 and 10123, so a numeric cast between the two enums lands on no member.
    /// </summary>
    internal enum AcquisitionRecordType : int
    {
        Finite = 10177,
        Continuous = 10122
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AcquisitionType : int
    {
        Finite = 10178,
        Continuous = 10123,
        /// <summary>
        /// Has no counterpart in AcquisitionRecordType.
        /// </summary>
        HWTimedSinglePoint = 12522
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum ActiveLevel : int
    {
        Above = 10093,
        Below = 10107
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum ActiveOrInactiveEdgeSelection : int
    {
        Active = 14617,
        Inactive = 14618
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// The two codes are consecutive: 16005 and 16006.
    /// </summary>
    internal enum AltRef : int
    {
        MSL = 16005,
        HAE = 16006
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AngleUnits : int
    {
        Degrees = 10146,
        Radians = 10273,
        Ticks = 10304,
        FromCustomScale = 10065
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AngularVelocityUnits : int
    {
        RPM = 16080,
        RadiansPerSecond = 16081,
        DegreesPerSecond = 16082,
        FromCustomScale = 10065
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AnalogComparisonType : int
    {
        Edge = 10422,
        Window = 10423
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Codes run consecutively from 11459 to 11462 in declaration order.
    /// </summary>
    internal enum AnalogPath : int
    {
        Main = 11459,
        Direct = 11460,
        FixedLowGain = 11461,
        FixedHighGain = 11462
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AntStatus : int
    {
        /// <summary>
        /// Unknown 12588 is the same code as BusType.Unknown.
        /// </summary>
        Unknown = 12588,
        Normal = 10459,
        Absent = 15994,
        Overcurrent = 15995
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum AutoZeroType : int
    {
        None = 10230,
        Once = 10244,
        EverySample = 10164
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum BreakMode : int
    {
        NoAction = 10227,
        BreakBeforeMake = 10110,
        BreakAfterMake = 10358
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// QuarterBridge 10270 and its two completion-resistor variants, 16163 and 16164, are separate
    /// codes, so a test for any quarter-bridge form by value has to name all three.
    /// </summary>
    internal enum BridgeConfiguration : int
    {
        FullBridge = 10182,
        HalfBridge = 10187,
        QuarterBridge = 10270,
        QuarterBridge120OhmCompletionResistor = 16163,
        QuarterBridge350OhmCompletionResistor = 16164,
        NoBridge = 10228
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Both codes match the first two BridgeUnits members, 15896 and 15897, so casting to
    /// BridgeUnits keeps the meaning; FromCustomScale and FromTEDS have no member here.
    /// </summary>
    internal enum BridgeElectricalUnits : int
    {
        VoltsPerVolt = 15896,
        mVoltsPerVolt = 15897
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Pascals 10081 lies outside the 15875 to 15884 block the other members use, PoundsPerSqInch
    /// 15879 is declared after Bar 15880, and no member has 15878.
    /// </summary>
    internal enum BridgePhysicalUnits : int
    {
        Newtons = 15875,
        Pounds = 15876,
        KilogramForce = 15877,
        Pascals = 10081,
        Bar = 15880,
        PoundsPerSqInch = 15879,
        NewtonMeters = 15881,
        InchOunces = 15882,
        InchPounds = 15883,
        FootPounds = 15884
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum BridgeShuntCalSource : int
    {
        /// <summary>
        /// This is the only negative code in these enums; BuiltIn 10200 matches CJCSource.BuiltIn.
        /// </summary>
        LetDriverChoose = -1,
        BuiltIn = 10200,
        UserProvided = 10167
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum BridgeUnits : int
    {
        VoltsPerVolts = 15896,
        mVoltsPerVolt = 15897,
        FromCustomScale = 10065,
        FromTEDS = 12516
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// A C# identifier cannot begin with a digit, so the 1394 member carries the enum name as a
    /// prefix; CalFunction members that start with a model number are prefixed the same way.
    /// </summary>
    internal enum BusType : int
    {
        PCI = 12582,
        PCIe = 13612,
        PXI = 12583,
        PXIe = 14706,
        SCXI = 12584,
        SCC = 14707,
        PCCard = 12585,
        USB = 12586,
        BusType1394 = 12587,
        Unknown = 12588,
        CompactDAQ = 14637,
        CompactRIO = 16143,
        TCPIP = 14828,
        SwitchBlock = 15870,
        Accessory = 15874,
        FieldDAQ = 16148
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Codes are consecutive, 11456 to 11458, and None here differs from CJCSensorType.None, which
    /// is 10442.
    /// </summary>
    internal enum CJCCapability : int
    {
        None = 11456,
        NonScannable = 11457,
        Scannable = 11458
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Codes are consecutive, 10442 to 10446.
    /// </summary>
    internal enum CJCSensorType : int
    {
        None = 10442,
        RTD = 10443,
        Thermistor = 10444,
        IC = 10445,
        Thermocouple = 10446
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum CJCSource : int
    {
        BuiltIn = 10200,
        ConstantUserValue = 10116,
        ScannableChannel = 10113
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum CalConstType : int
    {
        ADCPolynomial = 14681,
        PathResidualOffset = 16055,
        CalibratedZeros = 16094
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Codes run from 14735 to 14740, then skip to 14743, 14747 and 14812, so a range check over
    /// this enum would admit unnamed values.
    /// </summary>
    internal enum CalDataDescription : int
    {
        OffsetScaler = 14735,
        GainScaler = 14736,
        FullScaleReading = 14737,
        ZeroScaleReading = 14738,
        GainConstant = 14739,
        IdealGainContant = 14740,
        IdealOffsetContant = 14743,
        ExtCalDataPoints = 14747,
        ReferenceContext = 14812
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Codes are consecutive, 14697 to 14703, just above CalDataType's 14695 and 14696.
    /// </summary>
    internal enum CalDataFormat : int
    {
        U8 = 14697,
        U16 = 14698,
        I16 = 14699,
        U24 = 14700,
        U32 = 14701,
        I32 = 14702,
        F32 = 14703
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    internal enum CalDataType : int
    {
        Range = 14695,
        Discrete = 14696
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Codes are not sorted by declaration or by model number; for example, CalFunction4310Adjust
    /// is 16134 while CalFunction4309Adjust is 16135. So test validity per member, for instance
    /// with Enum.IsDefined, rather than by range.
    /// </summary>
    internal enum CalFunction : int
    {
        CalFunction4204Adjust = 12567,
        AOSeriesAdjust = 15849,
        DSAAIAdjust = 15850,
        DSAAIAdjustWithGainAndCoupling = 15949,
        DSAAOAdjust = 15851,
        DSATimebaseAdjust = 15852,
        DSAAOTimebaseSetup = 16038,
        DSAAOTimebaseAdjust = 16043,
        ESeriesAdjust = 15853,
        MSeriesAdjust = 15854,
        XSeriesAdjust = 15855,
        SSeriesAdjust = 15856,
        CalFunction4220Adjust = 12568,
        CalFunction4224Adjust = 12569,
        CalFunction4225Adjust = 12570,
        SelfCalibrate = 12572,
        CalFunction1102Setup = 13593,
        CalFunction1102Adjust = 13594,
        CalFunction1125Setup = 13595,
        CalFunction1125Adjust = 13596,
        CalFunction1520Setup = 13597,
        CalFunction1520Adjust = 13598,
        CalFunction1503CurrentAdjust = 14622,
        CalFunction1124Setup = 14623,
        CalFunction1124Adjust = 14624,
        CalFunction1502Setup = 14625,
        CalFunction1502Adjust = 14626,
        CalFunction1503Setup = 14627,
        CalFunction1503Adjust = 14628,
        CalFunction1112Setup = 14664,
        CalFunction1112Adjust = 14665,
        CalFunction1104Setup = 14666,
        CalFunction1104Adjust = 14667,
        CalFunction1126Setup = 14669,
        CalFunction1126Adjust = 14670,
        CalFunction153xSetup = 14671,
        CalFunction153xAdjust = 14672,
        CalFunction1540Setup = 14673,
        CalFunction1540Adjust = 14674,
        CalFunction1141Setup = 14675,
        CalFunction1141Adjust = 14676,
        CalFunction1142Setup = 14677,
        CalFunction1142Adjust = 14678,
        CalFunction1143Setup = 14679,
        CalFunction1143Adjust = 14680,
        CalFunction1122Setup = 14759,
        CalFunction1122Adjust = 14760,
        CalFunction1521Setup = 14761,
        CalFunction1521Adjust = 14762,
        CalFunction4300Adjust = 15910,
        CalFunction4302Adjust = 16086,
        CalFunction4302Setup = 16087,
        CalFunction4303Adjust = 16088,
        CalFunction4303Setup = 16089,
        CalFunction4304Adjust = 16090,
        CalFunction4304Setup = 16091,
        CalFunction4305Adjust = 16092,
        CalFunction4305Setup = 16093,
        CalFunction4309Adjust = 16135,
        CalFunction4310Adjust = 16134,
        CalFunction4353Adjust = 15911,
        CalFunction4357Adjust = 15979,
        CalFunction433xAdjust = 15912,
        CalFunction433xSetup = 15913,
        CalFunction4339Adjust = 16049,
        CalFunction4339Setup = 16050,
        CalFunction4463Adjust = 16058,
        CalFunction4463Setup = 16059,
        CalFunction4480Setup = 16110,
        CalFunction9201 = 15920,
        CalFunction9202 = 16154,
        CalFunction9203 = 15921,
        CalFunction9207 = 15922,
        CalFunction9208 = 15923,
        CalFunction9209 = 16060,
        CalFunction9210 = 16109,
        CalFunction9211 = 15924,
        CalFunction9212 = 16048,
        CalFunction9213 = 15925,
        CalFunction9214 = 15926,
        CalFunction9215 = 15927,
        CalFunction9216 = 16056,
        CalFunction9217 = 15928,
        CalFunction9218 = 16046,
        CalFunction9219 = 15929,
        CalFunction9220 = 15983,
        CalFunction9221 = 15930,
        CalFunction9222 = 15944,
        CalFunction9223 = 15945,
        CalFunction9224 = 16141,
        CalFunction9225 = 15931,
        CalFunction9226 = 16057,
        CalFunction9227 = 15932,
        CalFunction9228 = 16142,
        CalFunction9229 = 15933,
        CalFunction9230 = 16061,
        CalFunction9231 = 16156,
        CalFunction9232 = 15967,
        CalFunction9233 = 15934,
        CalFunction9234 = 15935,
        CalFunction9235 = 15936,
        CalFunction9236 = 15937,
        CalFunction9237 = 15938,
        CalFunction9238 = 16047,
        CalFunction9239 = 15939,
        CalFunction9242 = 16035,
        CalFunction9244 = 16036,
        CalFunction9246 = 16068,
        CalFunction9247 = 16069,
        CalFunction9250 = 16107,
        CalFunction9251 = 16098,
        CalFunction9252 = 16166,
        CalFunction9253 = 16168,
        CalFunction9260 = 16083,
        CalFunction9263 = 15940,
        CalFunction9264 = 15941,
        CalFunction9265 = 15942,
        CalFunction9266 = 16157,
        CalFunction9269 = 15943,
        CalFunction9775 = 16136,
        CalFunction4322Setup = 16012,
        CalFunction4322Adjust = 16013,
        TIOTimebaseAdjust = 16015,
        CalFunction4610Adjust = 16024,
        CalFunction11601 = 16165,
        CalFunction11603 = 16160,
        CalFunction11605 = 16167,
        CalFunction11613 = 16158,
        CalFunction11614 = 16159,
        CalFunction11634 = 16161,
        CalFunction11637 = 16162
    }
}

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// RefVoltageBlock 15914 is declared before RefVoltage 14689, so the order here is not numeric.
    /// </summary>
    internal enum CalInfo : int
    {
        DateTime = 14687,
        Temperature = 14688,
        RefVoltageBlock = 15914,
        RefVoltage = 14689,
        TrimPotValues = 16140
    }
}
