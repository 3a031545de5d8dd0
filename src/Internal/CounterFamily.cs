#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Specifies counter family.
   /// </summary>
   internal enum CounterFamily 
   {
      /// <summary>
      /// The counter is a STC counter.
      /// </summary>
      STC = 13590, 
      /// <summary>
      /// The counter is a STC2 counter.
      /// </summary>
      STCII = 13591, 
      /// <summary>
      /// The counter is a TIO counter.
      /// </summary>
      TIO = 13592
   }
}
