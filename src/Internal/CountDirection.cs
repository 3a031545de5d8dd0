#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Defines the type of counting the counter performs.
   /// </summary>  
   internal enum CountDirection 
   {
      /// <summary>
      /// Increases the counter each time the selected edge occurs.
      /// </summary>
      CountUp = 10128, 
      /// <summary>
      /// Decreases the counter each time the selected edge occurs.
      /// </summary>
      CountDown = 10124, 
      /// <summary>
      /// The hardware uses the state of the terminal specified by the source terminal input to
      /// determine the direction of counting. The hardware increments the count if the 
      /// signal is high, and decrements the count if the signal is low.
      /// </summary>
      ExternalSource = 10326
   }
}
