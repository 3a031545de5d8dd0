/*
 * Names two calibration scale choices, by weight or none, each by explicit code.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum CalNonUnitsScaleType 
   {
      ByWeight = 14719, 
      CalNonUntisScaleTypeNone = 14720
   }
}
