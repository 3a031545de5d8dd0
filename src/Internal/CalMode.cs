/*
 * Declares the calibration modes as one enum whose members cover external and self calibration,
 * voltage, current, RMS and resistance ranges, function-generator DAC and gain adjustments,
 * impedance-analyzer settings and filter coefficients, each bound to an explicit integer code.
 */
#pragma warning disable 0161

namespace NationalInstruments.DAQmx.Internal
{

   /// <summary>
   /// The codes are explicit and out of declaration order, so a member's position says nothing
   /// about its value; convert from an integer only by exact value, since a cast of any other int
   /// still compiles and yields an unnamed value.
   /// </summary>
   internal enum CalMode 
   {
      ExternalCalibration = 14830, 
      DCCoupledExternalCalibration = 14841, 
      /// <summary>
      /// Range size and code do not rise together: Neg60Vto60V is 14725 while the narrower
      /// Neg10Vto10V is 14724.
      /// </summary>
      Neg60Vto60V = 14725, 
      Neg10Vto10V = 14724, 
      Neg20Vto20V = 14817, 
      Neg5Vto5V = 14818, 
      Neg2500mVto2500mV = 14727, 
      Neg2Vto2V = 14819, 
      Neg1Vto1V = 14766, 
      Neg500mVto500mV = 14827, 
      Neg200mVto200mV = 14820, 
      Neg100mVto100mV = 14765, 
      Neg80mVto80mV = 14726, 
      Neg50mVto50mV = 14821, 
      Neg20mVto20mV = 14822, 
      Neg20mAto20mA = 14728, 
      /// <summary>
      /// A C# identifier cannot start with a digit, which is why ranges beginning with a number
      /// carry the CalMode prefix.
      /// </summary>
      CalMode0mAto20mA = 14729, 
      ChannelThreeFloating = 14730, 
      WriteToDAC = 14731, 
      ActualDACValue = 14732, 
      SingleMode = 14733, 
      SelfCal = 14734, 
      DCEstimation = 14744, 
      /// <summary>
      /// DCGainEstimation at 15953 sits far from its neighbours 14744 and 14745, so do not infer
      /// codes from this block's order.
      /// </summary>
      DCGainEstimation = 15953, 
      ACSineWaveGainEstimation = 14745, 
      ACSquareWaveGainEstimation = 14746, 
      CalReferenceVoltage = 14748, 
      CalReferenceWaveVoltage = 14749, 
      VPSVoltage = 14763, 
      VPSCurrentLimit = 14764, 
      CalMode200mVrms = 14768, 
      CalMode2Vrms = 14769, 
      CalMode20Vrms = 14770, 
      Neg2Ato2A = 14771, 
      CalMode0to500mArms = 14815, 
      CalMode0to5Arms = 14772, 
      CalMode2Arms = 14773, 
      CalMode100ohm = 14774, 
      CalMode1kohm = 14775, 
      CalMode10kohm = 14776, 
      CalMode100kohm = 14777, 
      CalMode1Mohm = 14778, 
      CalMode10Mohm = 14779, 
      CalMode100Mohm = 14780, 
      FuncGenSineOffsetDACNullOffset = 14781, 
      FuncGenSineOffsetDACGain = 14782, 
      FuncGenSineGainDAC = 14783, 
      FuncGenSquareOffsetDACNullOffset = 14784, 
      FuncGenSquareOffsetDACGain = 14785, 
      FuncGenSquareGainDAC = 14786, 
      FuncGenSquareDutyCycleDAC = 14787, 
      FuncGenFMGain = 14788, 
      FuncGenAMGain = 14789, 
      ImpedanceAnalyzer64858mohm = 14790, 
      ImpedanceAnalyzer9091ohm = 14791, 
      ImpedanceAnalyzer100kohm = 14792, 
      ImpedanceAnalyzer3Wire = 14793, 
      LeakageCorrection = 14814, 
      /// <summary>
      /// The codes here jump from the 147xx–148xx block up to 15871 and later 16137, so new members
      /// cannot be numbered by counting on.
      /// </summary>
      HighSpeed = 15871, 
      HighResolution = 15872, 
      DevTemp = 15919, 
      ReadAdjustmentPoint = 16037, 
      IIRB0 = 16137, 
      IIRB1 = 16138, 
      IIRA0 = 16139
   }
}
