#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Defines the carrier varieties available for use.
   /// </summary>
   internal enum CarrierType
   {
      /// <summary>
      /// SC-2350 Matterhorn carrier
      /// </summary>
      WhiteRearConn = 0,
      /// <summary>
      /// SC-2345 carrier
      /// </summary>
      BlackSideConn = 1,
      /// <summary>
      /// SC-2355 Matterhorn carrier
      /// </summary>
      BlackRearConn = 2
   }
}
