#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Defines the charge units to use for scaling buffered charge measurements.
   /// </summary>
   internal enum ChargeUnits 
   {
      /// <summary>
      /// From device.
      /// </summary>
      Coulombs = 16102,
      /// <summary>
      /// Picocoulombs, code 16103, directly after Coulombs at 16102.
      /// </summary>
      PicoCoulombs = 16103,
      /// <summary>
      /// From custom scale.
      /// </summary>
      FromCustomScale = 10065,
   }
}
