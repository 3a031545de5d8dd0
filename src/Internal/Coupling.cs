#pragma warning disable 649
namespace NationalInstruments.DAQmx.Internal
{
   /// <summary>
   /// Defines the coupling options available for the channels.
   /// </summary>
   internal enum Coupling 
   {
      /// <summary>
      /// The signal passes through a capacitor, removing any DC component from the signal,
      /// and is then fed to the measurement device.
      /// </summary>
      AC = 10045, 
      /// <summary>
      /// The entire input signal is passed to the device unchanged. All
      /// connections are made, including GND. Typically it is used when the signal source is
      /// floating because it provides a return path for bias currents.
      /// </summary>
      DC = 10050, 
      /// <summary>
      /// The device is disconnected from the input signal and internally, the channel is
      /// connected to ground. Use this mode to measure the DC component of a signal for
      /// computing or taring purposes.
      /// </summary>
      GND = 10066, 
      /// <summary>
      /// The signal passes through a low-pass filter. All frequency components
      /// above the cutoff frequency (For PCI-MIO and AT-MIO devices, the cutoff frequency is
      /// 10 kHz) are attenuated by at least 3 dB.
      /// </summary>
      HFReject = 10067, 
      /// <summary>
      /// The signal passes through a high-pass filter. Not all devices support LFReject.
      /// </summary>
      LFReject = 10075, 
      /// <summary>
      /// The signal passes through a low-pass filter with relatively constant attenuation over
      /// an extended range of frequencies. Not all devices support NoiseReject.
      /// </summary>
      NoiseReject = 10229, 
      /// <summary>
      /// The signal passes through a capacitor which removes the DC component, and then 
      /// is passed through a low-pass filter.
      /// </summary>
      ACPlusHFReject = 10477
   }
}
