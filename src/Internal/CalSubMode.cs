/*
 * Lists calibration sub-modes; OffsetAdjust at 15946 stands apart from the contiguous 14823–14826
 * block.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum CalSubMode 
   {
      Scope = 14823, 
      ScopeRange = 14824, 
      OffsetRange = 14825, 
      CompensationAtten = 14826, 
      OffsetAdjust = 15946
   }
}
