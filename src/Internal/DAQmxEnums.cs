/*
 * Declares internal int-backed enumerations whose members all carry explicit codes, so a member's
 * value never depends on its position in the list. Apart from UsageTypes and WatchdogTaskAction,
 * which count up from 0, the codes are five-digit numbers that recur under the same member name
 * across enums. For example, Voltage = 10322 appears in UsageTypeAI, UsageTypeAO and
 * WatchdogAOExpirState. Because of this, a value cast from one enum to another keeps its name only
 * where both enums list that code. None of these enums is marked Flags, so each member is a whole
 * code rather than a bit to combine.
 */
namespace NationalInstruments.DAQmx.Internal
{
	/// <summary>
	/// NewtonMeters, InchOunces, InchPounds and FootPounds hold the same codes (15881 to 15884) as
	/// the members of the same names in UnitsPreScaled. Casting one of them through int into
	/// UnitsPreScaled therefore lands on the matching member. FromCustomScale (10065) has no
	/// counterpart there, so the same cast gives an unnamed value.
	/// </summary>
	internal enum TorqueUnits
	{
		NewtonMeters = 15881,
		FootPounds = 15884,
		InchPounds = 15883,
		InchOunces = 15882,
		/// <summary>
		/// 10065 also appears as FromCustomScale in VelocityUnits and VoltageUnits, so comparing
		/// the raw int identifies the custom-scale choice whichever of these enums it came from.
		/// </summary>
		FromCustomScale = 10065,
	}
	/// <summary>
	/// The two codes are consecutive, 12557 and 12558. Because this is not a Flags enum, OR-ing
	/// them gives 12559, which is not a member.
	/// </summary>
	internal enum TransferMode
	{
		TransferMode32Bit = 12557,
		TransferMode8Bit = 12558,
	}
	/// <summary>
	/// Members are listed out of numeric order, so the order in the list says nothing about value.
	/// None is 10230, not zero, which means default(TriggerType) is 0 and matches no named member.
	/// </summary>
	internal enum TriggerType
	{
		/// <summary>
		/// Any code that tests for "no trigger" must compare against 10230; a zero-initialised
		/// field of this type will not equal None.
		/// </summary>
		None = 10230,
		AnalogLevel = 10101,
		AnalogWindow = 10103,
		DigitalBurstHandshaking = 10396,
		DigitalEdge = 10150,
		DigitalHandshaking = 10397,
		DigitalLevel = 10152,
		DigitalPattern = 10398,
		DigitalPatternChange = 10399,
		ExternalDigitalClock = 10400,
		Immediate = 10401,
		Rate = 10402,
		Software = 10292,
		SoftwareLevel = 14652,
		AnalogEdge = 10099,
		AnalogMultiEdge = 16108,
		OnDemand = 10403,
		Video = 10476,
		Interlocked = 12549,
		Time = 15996,
		Hysteresis = 16025,
	}
	/// <summary>
	/// Handshake (10389) and ArmStart (14641) sit outside the run 12488 to 12491 used by Advance,
	/// Pause, Reference and Start. Range checks over that run would therefore miss these two.
	/// </summary>
	internal enum TriggerUsage
	{
		Advance = 12488,
		Pause = 12489,
		Reference = 12490,
		Start = 12491,
		Handshake = 10389,
		ArmStart = 14641,
	}
	/// <summary>
	/// Neither member is zero, so a default-initialised UnderflowBehavior is an unnamed value
	/// rather than either behaviour.
	/// </summary>
	internal enum UnderflowBehavior
	{
		HaltOutputAndError = 14615,
		/// <summary>
		/// The member name is used exactly as spelled here. Any lookup by name, such as Enum.Parse,
		/// must use this spelling.
		/// </summary>
		UnderflowBehavioPauseUntilDataAvailable = 14616,
	}
	/// <summary>
	/// Codes run consecutively from Yocto = 10404 to Yotta = 10419 in rising order of magnitude. As
	/// a result, comparing two prefixes by value orders them by size. For example, Milli (10411)
	/// &lt; Base (10412) &lt; Mega (10413). The run is contiguous and includes no other prefixes
	/// between Milli and Mega.
	/// </summary>
	internal enum UnitPrefix
	{
		Yocto = 10404,
		Zepto = 10405,
		Atto = 10406,
		Femto = 10407,
		Pico = 10408,
		Nano = 10409,
		Micro = 10410,
		Milli = 10411,
		/// <summary>
		/// Base sits one above Milli and one below Mega, so value - Base gives a signed step count
		/// through this list: Nano is -3 and Giga is +2. Each step is a member of this enum, not a
		/// fixed power of ten.
		/// </summary>
		Base = 10412,
		Mega = 10413,
		Giga = 10414,
		Tera = 10415,
		Peta = 10416,
		Exa = 10417,
		Zetta = 10418,
		Yotta = 10419,
	}
	/// <summary>
	/// This enum gathers unit codes that also appear in narrower enums. Examples are Volts and
	/// FromTEDS in VoltageUnits, MetersPerSecond and InchesPerSecond in VelocityUnits, and the
	/// torque codes in TorqueUnits. A value from one of those enums can be cast here only for the
	/// codes listed in both.
	/// </summary>
	internal enum UnitsPreScaled
	{
		Volts = 10348,
		Amps = 10342,
		DegF = 10144,
		DegC = 10143,
		DegR = 10145,
		K = 10325,
		Strain = 10299,
		Ohms = 10384,
		Hertz = 10373,
		Seconds = 10364,
		Meters = 10219,
		Inches = 10379,
		Degrees = 10146,
		Radians = 10273,
		Ticks = 10304,
		RPM = 16080,
		RadiansPerSecond = 16081,
		DegreesPerSecond = 16082,
		G = 10186,
		MetersPerSecondSquared = 12470,
		InchesPerSecondSquared = 12471,
		MetersPerSecond = 15959,
		InchesPerSecond = 15960,
		Pa = 10081,
		Newtons = 15875,
		Pounds = 15876,
		KilogramForce = 15877,
		Bar = 15880,
		PoundsPerSqInch = 15879,
		/// <summary>
		/// These four torque codes equal the members of the same names in TorqueUnits.
		/// </summary>
		NewtonMeters = 15881,
		InchOunces = 15882,
		InchPounds = 15883,
		FootPounds = 15884,
		VoltsPerVolt = 15896,
		mVoltsPerVolt = 15897,
		Coulombs = 16102,
		PicoCoulombs = 16103,
		/// <summary>
		/// 12516 is also FromTEDS in VoltageUnits. FromCustomScale (10065) is not listed here, so
		/// casting a custom-scale unit into this enum yields no named member.
		/// </summary>
		FromTEDS = 12516,
	}
	/// <summary>
	/// Voltage (10322) and Current (10134) share their codes with UsageTypeAO and
	/// WatchdogAOExpirState, so these two values carry the same meaning across the three enums.
	/// </summary>
	internal enum UsageTypeAI
	{
		Voltage = 10322,
		VoltageACRMS = 10350,
		VoltageCustomWithExcitation = 10323,
		Current = 10134,
		CurrentACRMS = 10351,
		CurrentCustomWithExcitation = 10136,
		FrequencyVoltage = 10181,
		PeriodVoltage = 10257,
		Resistance = 10278,
		TemperatureThermocouple = 10303,
		TemperatureThermistor = 10302,
		TemperatureBuiltInSensor = 10311,
		TemperatureRTD = 10301,
		PositionLinearLVDT = 10352,
		PositionAngularRVDT = 10353,
		PositionEddyCurrentProxProbe = 14835,
		SoundPressureMicrophone = 10354,
		StrainStrainGage = 10300,
		RosetteStrainGage = 15980,
		AccelerationAccelerometerVoltageInput = 10355,
		AccelerationAccelerometerCurrentInput = 10356,
		AccelerationCharge = 16104,
		Acceleration4WireDCVoltage = 16106,
		VelocityIEPESensor = 15966,
		ForceIEPESensor = 15895,
		ForceBridge = 15899,
		Bridge = 15908,
		TorqueBridge = 15905,
		PressureBridge = 15902,
		DiodeTest = 10357,
		Teds = 12531,
		Charge = 16105,
		/// <summary>
		/// The ChannelTypeIndicator codes are consecutive across the usage enums: 16028 here, 16029
		/// for AO, 16030 for CI, 16031 for CO and 16032 for Nav. Each enum therefore has a distinct
		/// indicator value, and no indicator equals a measurement member.
		/// </summary>
		ChannelTypeIndicator = 16028,
	}
	/// <summary>
	/// Voltage and Current reuse the codes from UsageTypeAI, so a cast between the two enums keeps
	/// them. FunctionGeneration and ChannelTypeIndicator have no match in UsageTypeAI.
	/// </summary>
	internal enum UsageTypeAO
	{
		Voltage = 10322,
		Current = 10134,
		FunctionGeneration = 14750,
		ChannelTypeIndicator = 16029,
	}
	internal enum UsageTypeCI
	{
		Frequency = 10179,
		Period = 10256,
		PulseWidthDigital = 10359,
		PulseWidthDigitalTwoEdgeSeparation = 10267,
		PulseWidthDigitalSemiPeriod = 10289,
		PulseFreq = 15864,
		PulseTime = 15865,
		PulseTicks = 15866,
		CountEdges = 10125,
		PositionAngularEncoder = 10360,
		PositionLinearEncoder = 10361,
		TimeGPS = 10362,
		Digital = 10363,
		/// <summary>
		/// 15986 is also Timestamp in UsageTypeNav, so this member survives a cast between the two
		/// enums.
		/// </summary>
		Timestamp = 15986,
		/// <summary>
		/// UTCOffset here is 16011 but 16004 in UsageTypeNav. Despite the shared name, a cast
		/// between the two enums does not map one to the other.
		/// </summary>
		UTCOffset = 16011,
		ChannelTypeIndicator = 16030,
		DutyCycle = 16070,
		VelocityAngularEncoder = 16078,
		VelocityLinearEncoder = 16079,
	}
	/// <summary>
	/// The three FrequencyShiftKeying codes are 10062, 10064 and 10063, which is not the order they
	/// are listed in. The same holds for the Pulse members, so listing order cannot stand in for
	/// value order.
	/// </summary>
	internal enum UsageTypeCO
	{
		FrequencyShiftKeyingFrequency = 10062,
		FrequencyShiftKeyingTime = 10064,
		FrequencyShiftKeyingTicks = 10063,
		PulseTime = 10269,
		PulseFrequency = 10119,
		PulseTicks = 10268,
		ChannelTypeIndicator = 16031,
	}
	/// <summary>
	/// UsageTypeDI and UsageTypeDO each have a single member with adjacent codes, 10420 and 10421,
	/// so their values can be told apart after conversion to int.
	/// </summary>
	internal enum UsageTypeDI
	{
		All = 10420,
	}
	internal enum UsageTypeDO
	{
		All = 10421,
	}
	/// <summary>
	/// Timestamp matches UsageTypeCI's code, but UTCOffset does not. The remaining members, from
	/// 15997 upward, are unique to this enum.
	/// </summary>
	internal enum UsageTypeNav
	{
		Alt = 15997,
		Long = 15998,
		Lat = 15999,
		SpeedOverGround = 16000,
		Track = 16001,
		Timestamp = 15986,
		VertVelocity = 16003,
		UTCOffset = 16004,
		ChannelTypeIndicator = 16032,
	}
	/// <summary>
	/// Unlike the other code enums, this one numbers members densely from ChannelName = 0 to
	/// RecommendedProperty = 437 with no gaps. A value v is a named member exactly when 0 &lt;= v
	/// &lt;= 437. Its codes overlap numerically with nothing else in this file except
	/// WatchdogTaskAction's 0 and 1.
	/// </summary>
	internal enum UsageTypes
	{
		/// <summary>
		/// Because ChannelName is 0, a default-initialised UsageTypes value equals ChannelName
		/// rather than an unnamed value.
		/// </summary>
		ChannelName = 0,
		Device = 1,
		TerminalString = 2,
		InputTerminalVector = 3,
		OutputTerminalVector = 4,
		SourceTerminal = 5,
		DestinationTerminal = 6,
		SelfTestCode = 7,
		LineNumber = 8,
		PositionInLine = 9,
		StartOffset = 10,
		SubsetLength = 11,
		BufferLength = 12,
		CurrentNesting = 13,
		MaximumNesting = 14,
		MarkerPosition = 15,
		BadToken = 16,
		BadKeyword = 17,
		PossibleKeywords = 18,
		PossibleValues = 19,
		MinimumIterations = 20,
		MaximumIterations = 21,
		RequestedIterations = 22,
		BufferName = 23,
		BadValue = 24,
		Value = 25,
		AlignmentQuantum = 26,
		InvalidIdentifier = 27,
		TriggerLine = 28,
		MaxIdentifierLength = 29,
		PhysicalChannelName = 30,
		DuplicateChannel = 31,
		SCXIModule = 32,
		ChassisCommunicator = 33,
		RequestedNumPhysicalChannels = 34,
		MaxNumPhysicalChannels = 35,
		RequestedValue = 36,
		SpecifiedRangeMin = 37,
		SpecifiedRangeMax = 38,
		InputChannels = 39,
		OutputChannels = 40,
		ValidPhysicalChannelNames = 41,
		ValidChoices = 42,
		AttributeIdentifier = 43,
		InvalidInput = 44,
		NumberOfChannels = 45,
		LibraryName = 46,
		PatternWidth = 47,
		RequestedNumberSamples = 48,
		RequestedNumberTerminals = 49,
		NumberOfLinesInChannel = 50,
		NumberOfChannelsInTask = 51,
		NumberOfChannelsInData = 52,
		DeviceSpecified = 53,
		DeviceFound = 54,
		TemperatureInCelsius = 55,
		MinTempForCalibration = 56,
		MaxTempForCalibration = 57,
		DigitalPort = 58,
		PossibleInternalTimebaseRates = 59,
		SCXIModuleCabledToDigitizer = 60,
		Voltage = 61,
		Current = 62,
		Resistance = 63,
		Frequency = 64,
		TriggerName = 65,
		HardwareSignalName = 66,
		RequestedNumOfChans = 67,
		MaxNumDifftChansAllowed = 68,
		VirtualChannelName = 69,
		OriginalSettlingTime = 70,
		CurrentSettlingTime = 71,
		OriginalTopology = 72,
		CurrentTopology = 73,
		Topology = 74,
		MaxLength = 75,
		RelayName = 76,
		CurrentDrivenLine = 77,
		AttemptedDrivenLine = 78,
		InvalidCharSequence = 79,
		ChannelNames = 80,
		SampleRate = 81,
		ConvertRate = 82,
		CorrespondingValue = 83,
		BufferSize = 84,
		MinNumPostTrigSamps = 85,
		ConflictingAttr = 86,
		RelevantAttrInfo = 87,
		WaveformName = 88,
		WaveformLength = 89,
		SubsetStartOffset = 90,
		MinMarkerDistFromEndWaveform = 91,
		MinSubsetLength = 92,
		MinWaveformLength = 93,
		Source = 94,
		Destination = 95,
		SourceDevice = 96,
		DestinationDevice = 97,
		TriggerBus = 98,
		ReqBufSizeInBytes = 99,
		ReqBufSizeInSamps = 100,
		ParamNum = 101,
		RequestedCode = 102,
		MaxConvertRate = 103,
		CounterMaximum = 104,
		CalcMaximum = 105,
		CalcMinimum = 106,
		ConnectedTerminalBlock = 107,
		PhysicalChannel = 108,
		PhysicalChannels = 109,
		JumperSettingInMAX = 110,
		RecommendedPropertyToModify = 111,
		RecommendedValue = 112,
		MaxVoltage = 113,
		MinVoltage = 114,
		MaxValue = 115,
		MinValue = 116,
		SampleNumber = 117,
		NewestGeneratedSampleNumber = 118,
		NewestAvailableSampleNumber = 119,
		OldestAvailableSampleNumber = 120,
		EndOfDataSampleNumber = 121,
		UnspecifiedProperty = 122,
		MaxSupportedValue = 123,
		AllocWaveformLength = 124,
		TotalDeviceMemory = 125,
		AvailDeviceMemory = 126,
		LargestAvailMemoryBlock = 127,
		MemUsedByWaveforms = 128,
		MemUsedByProcedures = 129,
		ProcedureName = 130,
		ProcedureSize = 131,
		AffectedProperty = 132,
		InvalidValue = 133,
		AcceptableSharedTrigLines = 134,
		InvertPolarity = 135,
		MaxSampleRate = 136,
		FilePath = 137,
		StartTrigSrc = 138,
		TrigType = 139,
		RefTrigSrc = 140,
		OnboardMemorySize = 141,
		SampsPerChanIncr = 142,
		Units = 143,
		IntermediateBuffSizeIncr = 144,
		ScaleName = 145,
		NumRawVals = 146,
		NumEngVals = 147,
		CJCChannel = 148,
		ConflictingChannel = 149,
		Inversion = 150,
		CustomScale = 151,
		ValMustBeGreaterThan = 152,
		ValMustBeLessThan = 153,
		MinCutoffFreq = 154,
		MaxCutoffFreq = 155,
		PhaseShiftDCMThresh = 156,
		NumPatternMatchers = 157,
		DataLines = 158,
		MinCorrectValGivenRate = 159,
		MaxCorrectValGivenRate = 160,
		Register = 161,
		SendingDevice = 162,
		ReceivingDevice = 163,
		CalcCutoffFreq = 164,
		WaveformLengthIncr = 165,
		Property = 166,
		MaxSampsPerChanGivenNumRecs = 167,
		MaxNumRecsGivenRecSize = 168,
		RelevantPropertyInfo = 169,
		Increment = 170,
		ValidValues = 171,
		VirtualChannel = 172,
		IOTypeReqForVirtualChan = 173,
		AppropriateValue = 174,
		AppropriateValues = 175,
		Channel = 176,
		InvalidString = 177,
		InvalidTaskName = 178,
		ValidValuesBeginWith = 179,
		ValidValuesEndWith = 180,
		InvalidCharacter = 181,
		RequestedChannelType = 182,
		ParameterName = 183,
		Option = 184,
		UnsupportedProperty = 185,
		BasedOnRawToEngineeringCoeffs = 186,
		IdentifierLength = 187,
		WaveformNameLength = 188,
		First30CharsOfWaveformName = 189,
		AttemptedToReadSample = 190,
		AttemptedToWriteSample = 191,
		SourceChannels = 192,
		String = 193,
		PositionOfInvalidCharacter = 194,
		Data = 195,
		MinSupportedValue = 196,
		SupportedValues = 197,
		DigitalChannelSize = 198,
		NumberOfLinesInData = 199,
		SpecifiedTimeout = 200,
		Devices = 201,
		ChannelType = 202,
		TypeOfChannelsInTask = 203,
		SpecifiedValue = 204,
		MaxPostTrigSampsPerChan = 205,
		ValMustBeLessThanOrEqualTo = 206,
		ValMustBeGreaterThanOrEqualTo = 207,
		ToAvoidPossibleADCOverruns = 208,
		ToAvoidPossibleSettlingTimeViolations = 209,
		NumSampsToWrite = 210,
		ResultantVoltage = 211,
		RequestedIndex = 212,
		Index = 213,
		MaxNumObjects = 214,
		Parameter = 215,
		RepeatedNumber = 216,
		MaxVirtualChanNameGenNumber = 217,
		MaxNumberInRange = 218,
		Properties = 219,
		SelectedBufferSize = 220,
		MinRequiredBufferSize = 221,
		ReservedValue = 222,
		BlankLine = 223,
		IndexOfEmptyPhysChan = 224,
		ScriptName = 225,
		Offset = 226,
		CfgdValue = 227,
		TristatedLine = 228,
		LineNotTristated = 229,
		Line = 230,
		ExpirationState = 231,
		SimultaneousRelayDriveLimit = 232,
		SimultaneousRelaysAttemptedDriven = 233,
		TimingSource = 234,
		Gain = 235,
		ValidVoltageValues = 236,
		SpecifiedVoltage = 237,
		MeasurementType = 238,
		TEDSSensorType = 239,
		RequestedMeasurementType = 240,
		SupportedMeasurementTypes = 241,
		MaxVoltageForGain = 242,
		MinVoltageForGain = 243,
		TransferSize = 244,
		FileLocation = 245,
		MeasuredBridgeOffset = 246,
		RemoteSystem = 247,
		IncompatibleDriver = 248,
		LineNotAllowingDigitalInput = 249,
		ValuesThatSupportExcitation = 250,
		DataSizeInBytes = 251,
		EEPROMSizeInBytes = 252,
		SupportedFunctions = 253,
		OutputType = 254,
		RequestedSampsPerChan = 255,
		NumberOfSamplesToWait = 256,
		CabledDevice = 257,
		SCC = 258,
		SCCCarrier = 259,
		SCCCarrierCabledThroughConnector = 260,
		ChannelAvailableThroughCabledDevice = 261,
		DataStream = 262,
		OnboardBufferSize = 263,
		RequiredResourcesInUseBy = 264,
		ReservedTerminal = 265,
		RequiredResourcesAlsoInUseBy = 266,
		TaskName = 267,
		SpecifiedPropertiesNotSupportedByDaqAsst = 268,
		ChannelNotTristated = 269,
		ChannelNotInTask = 270,
		CorrespondingNumberOfValues = 271,
		CorrespondingNumberOfPhysLines = 272,
		ValidCharacters = 273,
		SupportedVoltageRanges = 274,
		NumberOfElements = 275,
		RepeatedValue = 276,
		SuggestedValue = 277,
		SuggestedValues = 278,
		EventInterval = 279,
		MinReadSizeBits = 280,
		MinWriteSizeBits = 281,
		SignalEventType = 282,
		MinWaitDuration = 283,
		NumberOfInstructions = 284,
		MaxNumberOfInstructions = 285,
		LinesNotSupportingChangeDetection = 286,
		IdentifierSpecified = 287,
		SlotSpecified = 288,
		AddressSpecified = 289,
		RequiredProperty = 290,
		ProductType = 291,
		ProductNumber = 292,
		Accessory = 293,
		ConnectorNumber = 294,
		AccessoryType = 295,
		PreScaledValue = 296,
		Lines = 297,
		Column = 298,
		TableIdentifier = 299,
		SCXIChassisName = 300,
		SCCConnectorBlockName = 301,
		TEDSInterfaceName = 302,
		RTSICableName = 303,
		ConflictingProperty = 304,
		CDAQModule = 305,
		MaxWaveformLength = 306,
		SpecMaxValue = 307,
		SpecMinValue = 308,
		DeviceComponent = 309,
		ComponentTest = 310,
		AdditionalErrorInfo = 311,
		RequestedDeviceName = 312,
		RequestedDeviceNames = 313,
		NumberOfDevicesInTask = 314,
		CSeriesModule = 315,
		MinTempForPolyScaling = 316,
		RequestedRate = 317,
		MaxSupportedRate = 318,
		TEDS = 319,
		MinMarkerDistFromWfmStart = 320,
		MinMarkerDistFromOtherMarker = 321,
		AffectedAttribute = 322,
		AttributeId = 323,
		CorrExtSampClkRate = 324,
		CorrIndexesInSessionsArray0 = 325,
		CorrRefClkRate = 326,
		CorrRate = 327,
		CorrRates = 328,
		ErrorReportedByInstDriver = 329,
		FunctionYouShouldUse = 330,
		IndexOfSession0PauseTrigCfgd = 331,
		IndexOfSession0PauseTrigNone = 332,
		IndexOfSession0RefTrigCfgd = 333,
		IndexOfSession0RefTrigNone = 334,
		IndexOfSession0ScriptTrigCfgd = 335,
		IndexOfSession0ScriptTrigNone = 336,
		IndexOfSession0StartTrigCfgd = 337,
		IndexOfSession0StartTrigNone = 338,
		IndexOfSession0WithUnmatchedRate = 339,
		IndexOfSession0WithUnmatchedRates = 340,
		IndexOfSessionSyncPulseSender = 341,
		IndexOfSessionThatConflictsWithSyncPulseSenderTimebase = 342,
		IndexesOfSessions0 = 343,
		IndexesOfSessions0ExportOnboardRefClk = 344,
		IndexesOfSessions0ExportSyncPulse = 345,
		IndexesOfSessions0PauseTrigConfigured = 346,
		IndexesOfSessions0PauseTrigMasters = 347,
		IndexesOfSessions0RefTrigConfigured = 348,
		IndexesOfSessions0RefTrigMasters = 349,
		IndexesOfSessions0ScriptTrigConfigured = 350,
		IndexesOfSessions0ScriptTrigMasters = 351,
		IndexesOfSessions0SpecdRefClkSrc = 352,
		IndexesOfSessions0SpecdSyncPulseClkSrc = 353,
		IndexesOfSessions0StartTrigConfigured = 354,
		IndexesOfSessions0StartTrigMasters = 355,
		IndexesOfSessionsPauseTrigMasters = 356,
		IndexesOfSessionsRefTrigMasters = 357,
		IndexesOfSessionsScriptTrigMasters = 358,
		IndexesOfSessionsStartTrigMasters = 359,
		IndexesOfSessionsUnspecdRefClkSrc = 360,
		IndexesOfSessionsUnspecdSyncPulseClkSrc = 361,
		ListOfMatchedRates = 362,
		MinSupportedSampClkRate = 363,
		NumSessions = 364,
		NumSessionsCfgdPauseTrig = 365,
		NumSessionsCfgdRefTrig = 366,
		NumSessionsCfgdScriptTrig = 367,
		NumSessionsCfgdStartTrig = 368,
		NumSessionsPauseTrigCanBeTClkSyncd = 369,
		NumSessionsRefTrigCanBeTClkSyncd = 370,
		NumSessionsScriptTrigCanBeTClkSyncd = 371,
		NumSessionsStartTrigCanBeTClkSyncd = 372,
		RefClkRate = 373,
		RefClkSrc = 374,
		RequestedSampClkDelay = 375,
		SampClkSrc = 376,
		SampClkTimebaseSrc = 377,
		ScriptTrigId = 378,
		SessionIndex = 379,
		SessionIndex0 = 380,
		SpecifiedActiveChans = 381,
		SpecifiedSampClkRate = 382,
		SupportedScriptTrigs = 383,
		WarningReportedByInstDriver = 384,
		CoercedValue = 385,
		ActualValue = 386,
		RequiredValue = 387,
		EmptyString = 388,
		WfmMaxMagnitude = 389,
		DeviceType = 390,
		AssocDeviceType = 391,
		Upconverter = 392,
		LO = 393,
		AWG = 394,
		Arb = 395,
		AllowedStringLength = 396,
		MaximumPower = 397,
		SupportedRanges = 398,
		SupportedCurrentRanges = 399,
		MinMarkerDistFromEndWait = 400,
		AnalogBusLine = 401,
		Carrier = 402,
		CardNumber = 403,
		NumberOfAdjustmentPoints = 404,
		ValidNumberOfAdjustmentPoints = 405,
		SlotNumber = 406,
		CarrierPowerInMWatts = 407,
		VirtualChannelNames = 408,
		ObjectName = 409,
		SuggestedDevices = 410,
		Port = 411,
		PortRequested = 412,
		PortsSupported = 413,
		RequiredSize = 414,
		SpecifiedSize = 415,
		StrainGageChannel = 416,
		HiddenDebugData = 417,
		FlagDigitsOfPrecision = 418,
		MaxNumRecsGivenStepSize = 419,
		SpecifiedLevelMin = 420,
		SpecifiedLevelMax = 421,
		MinimumPower = 422,
		MaximumEnergy = 423,
		MinimumEnergy = 424,
		MaximumPulseOnTime = 425,
		MaximumDutyCycle = 426,
		InStepsOf = 427,
		ShuntElementLocation = 428,
		MeasuredValue = 429,
		SimulatedValueWithShunt = 430,
		MeasuredValueWithShunt = 431,
		RequestedDataFormat = 432,
		SupportedDataFormats = 433,
		RecommendedValues = 434,
		InfoCode = 435,
		FieldDAQBank = 436,
		/// <summary>
		/// This is the highest code. Adding a member after it keeps the range contiguous only if it
		/// takes 438.
		/// </summary>
		RecommendedProperty = 437,
	}
	internal enum VelocityIEPESensorSensitivityUnits
	{
		mVoltsPerMillimeterPerSecond = 15963,
		mVoltsPerInchPerSecond = 15964,
	}
	/// <summary>
	/// MetersPerSecond (15959) and InchesPerSecond (15960) match UnitsPreScaled. The other speeds,
	/// from 16007 to 16010, and FromCustomScale do not, so only those two survive a cast into that
	/// enum.
	/// </summary>
	internal enum VelocityUnits
	{
		MetersPerSecond = 15959,
		KilometersPerHour = 16007,
		InchesPerSecond = 15960,
		FeetPerSecond = 16008,
		MilesPerHour = 16009,
		Knots = 16010,
		FromCustomScale = 10065,
	}
	internal enum VideoFormat
	{
		NTSC = 10483,
		PAL = 10484,
		SECAM = 10485,
	}
	internal enum VideoTriggerCondition
	{
		Field1 = 10486,
		Field2 = 10487,
		AnyField = 10488,
		AnyLine = 10489,
		LineNumber = 10490,
	}
	/// <summary>
	/// PicoVolts through KiloVolts run consecutively from 10344 to 10349 in rising magnitude, so
	/// value order matches size. Only Volts and FromTEDS share codes with UnitsPreScaled.
	/// </summary>
	internal enum VoltageUnits
	{
		PicoVolts = 10344,
		NanoVolts = 10345,
		MicroVolts = 10346,
		MilliVolts = 10347,
		Volts = 10348,
		KiloVolts = 10349,
		FromCustomScale = 10065,
		FromTEDS = 12516,
	}
	internal enum WStrCalInfo
	{
		UserInfo = 14690,
		NIPassword = 14691,
		UserPassword = 14692,
	}
	internal enum WaitMode
	{
		WaitForInterrupt = 12523,
		Poll = 12524,
		Yield = 12525,
		Sleep = 12547,
	}
	/// <summary>
	/// Voltage and Current reuse the codes from UsageTypeAO, and NoChange (10160) is shared with
	/// WatchdogCOExpirState. Comparing raw ints therefore identifies "no change" for either
	/// watchdog type.
	/// </summary>
	internal enum WatchdogAOExpirState
	{
		Voltage = 10322,
		Current = 10134,
		NoChange = 10160,
	}
	/// <summary>
	/// Low (10214) is numerically above High (10192), so these states must not be compared by
	/// magnitude.
	/// </summary>
	internal enum WatchdogCOExpirState
	{
		Low = 10214,
		High = 10192,
		NoChange = 10160,
	}
	/// <summary>
	/// Like UsageTypes, this enum starts at 0, so default(WatchdogTaskAction) is ResetTimer.
	/// </summary>
	internal enum WatchdogTaskAction
	{
		ResetTimer = 0,
		ClearExpiration = 1,
	}
	internal enum WaveformAttributes
	{
		SamplesOnly = 10287,
		SamplesAndTiming = 10140,
		SamplesTimingAndAttributes = 10141,
	}
	/// <summary>
	/// WindowTriggerCondition1 and WindowTriggerCondition2 use disjoint codes. Casting a value of
	/// one into the other gives an unnamed value, not the similarly named condition.
	/// </summary>
	internal enum WindowTriggerCondition1
	{
		EnteringWindow = 10163,
		LeavingWindow = 10208,
	}
	internal enum WindowTriggerCondition2
	{
		InsideWindow = 10199,
		OutsideWindow = 10251,
	}
	internal enum WindowType
	{
		Rectangular = 10275,
		KaiserBessel = 10074,
	}
	internal enum WriteBasicTEDSOptions
	{
		WriteToEEPROM = 12538,
		WriteToPROM = 12539,
		DoNotWrite = 12540,
	}
	/// <summary>
	/// Neither code is zero, so a default-initialised WriteRelativeTo matches neither FirstSample
	/// nor CurrentWritePosition.
	/// </summary>
	internal enum WriteRelativeTo
	{
		FirstSample = 10424,
		CurrentWritePosition = 10430,
	}
}
