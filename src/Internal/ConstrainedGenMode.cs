/*
 * Lists generation constraints: none, fixed high or low frequency, or fixed 50% duty cycle.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum ConstrainedGenMode 
   {
      Unconstrained = 14708, 
      FixedHighFreq = 14709, 
      FixedLowFreq = 14710, 
      Fixed50PercentDutyCycle = 14711
   }
}
