/*
 * Classifies channels by kind; the input-to-output code gap is 2 for analog and digital but 1 for
 * counters, so one cannot be derived from the other.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum ChannelType 
   {
      AnalogInput = 10100, 
      AnalogOutput = 10102, 
      DigitalInput = 10151, 
      DigitalOutput = 10153, 
      CounterInput = 10131, 
      CounterOutput = 10132, 
      Navigation = 15985
   }
}
