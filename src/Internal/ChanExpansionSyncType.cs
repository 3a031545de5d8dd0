/*
 * Gives channel-expansion synchronization roles; None (15861) is not numerically between Master
 * and Slave.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum ChanExpansionSyncType 
   {
      Master = 14831, 
      None = 15861, 
      Slave = 14832
   }
}
