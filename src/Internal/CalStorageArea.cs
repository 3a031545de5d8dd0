/*
 * Selects where calibration data is stored: self, external, or reference voltage.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum CalStorageArea 
   {
      Self = 14693, 
      External = 14694, 
      RefVoltage = 15957
   }
}
