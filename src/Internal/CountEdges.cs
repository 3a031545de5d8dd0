#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Defines the signal edge used when timing the signal measured by the counter
   /// </summary>
   internal enum CountEdges 
   {
      /// <summary>
      /// The rising edge of the signal is used.
      /// </summary>
      Rising = 10127, 
      /// <summary>
      /// The falling edge of the signal is used.
      /// </summary>
      Falling = 10126
   }
}
