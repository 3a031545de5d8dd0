#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Represents the source of the analog input signal measured by the device's ADC during internal calibration.
   /// </summary>
   internal enum CalibrationADCInput
   {
      /// <summary>
      /// Indicates that the ADC measures the the analog output waveform at ao0.
      /// </summary>
      AnalogOutput = 11463,
      /// <summary>
      /// Indicates that the ADC measures an internally generated reference voltage.
      /// </summary>
      InternalVoltageReference = 11464,
      /// <summary>
      /// Indicates that the ADC measures the system ground.
      /// </summary>
      Ground = 10473
   }
}
