#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Defines the frequency measurement approach the counter should use.
   /// </summary>
   internal enum CounterFrequencyMethod 
   {
      /// <summary>
      /// The counter performs high accuracy measurements of low frequencies
      /// and high accuracy measurements of high frequencies.
      /// </summary>
      LowFrequency1Counter = 10105, 
      /// <summary>
      /// The counter performs high accuracy measurements of high frequencies
      /// but low accuracy measurements of low frequencies.
      /// </summary>
      HighFrequency2Counters = 10157, 
      /// <summary>
      /// The counter performs high accuracy measurements over wide ranges of frequencies.
      /// </summary>
      LargeRange2Counters = 10205, 
      /// <summary>
      /// When selected, the counter automatically varies the number of samples it averages in 
      /// an attempt to maintain a constant percent error. LabVIEW uses this mode for its 
      /// Implicit Timing property.
      /// </summary>
      DynamicAveraging = 16065
   }
}
