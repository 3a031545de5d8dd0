/*
 * Chooses where the current shunt resistor sits, internal or external.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum CurrentShuntResistorLocation 
   {
      /// <summary>
      /// Holds -1, outside the positive codes used by Internal and External, so it marks no
      /// location of its own.
      /// </summary>
      LetDriverChoose = -1, 
      Internal = 10200, 
      External = 10167
   }
}
