#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Defines the units to use when taking current measurements.
   /// </summary>
   internal enum CurrentUnits 
   {
      /// <summary>
      /// Unit codes run upward from 10337 for femtoamps to 10343 for kiloamps, one step per prefix.
      /// </summary>
      FemtoAmps = 10337,
      PicoAmps = 10338,
      NanoAmps = 10339,
      MicroAmps = 10340,
      MilliAmps = 10341,
      Amps = 10342,
      KiloAmps = 10343,
      /// <summary>
      /// From custom scale.
      /// </summary>
      FromCustomScale = 10065,
      /// <summary>
      /// From TEDS.
      /// </summary>
      FromTEDS = 12516
   }
}
