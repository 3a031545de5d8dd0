namespace NationalInstruments.DAQmx.SysAPI.Internal
{
    // Enumeration values should match those defined in fgv_metadata.h

    /// <summary>
    /// Options for requesting a chassis to reserve access to hardware or release hardware it currently owns.
    /// </summary>
    public enum RequestedReservation : uint
    {
        /// <summary>
        /// Release hardware.
        /// </summary>
        Unreserve = 0,
        /// <summary>
        /// Reserve hardware if still available (i.e. not owned by other host).
        /// </summary>
        Reserve,
        /// <summary>
        /// Reserve hardware and acquire ownership even when owned by other host.
        /// </summary>
        ForceReserve
    }

    /// <summary>
    /// Indicates the reservation status of the async resource and last owner of the hardware.
    /// </summary>
    public enum ReservationStatus : uint
    {
        /// <summary>
        /// Fail to get owner of hardware.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Hardware is owned by current host.
        /// </summary>
        ByCurrentHost = 7000,
        /// <summary>
        /// Hardware is not owned by other host and available to current host.
        /// </summary>
        Unreserved = 7001,
        /// <summary>
        /// Hardware is occupied by other host.
        /// </summary>
        ByOtherHost = 7002
    }

    /// <summary>
    /// Indicates whether the target chassis is reachable or not at the moment.
    /// </summary>
    public enum ReachableStatus : int
    {
        /// <summary>
        /// Whether the target is reachable is not known.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// The target is not reachable.
        /// </summary>
        Unreachable = 0,
        /// <summary>
        /// The target is reachable.
        /// </summary>
        Reachable = 1
    }
    
    /// <summary>
    /// Represents the power type of NI-PXI modules enumerated in VIE.
    /// </summary>
    public enum SensorPowerType : int
    {
        /// <summary>
        /// The PXI module is in AC power type.
        /// </summary>
        AC = 1,
        /// <summary>
        /// The PXI module is in DC power type.
        /// </summary>
        DC = 2,
        /// <summary>
        /// The PXI module is in BipolarDC power type.
        /// </summary>
        BipolarDC = 4
    }
    
    /// <summary>
    /// Severity attribute for an error or a warning.
    /// </summary>
    public enum Severity : uint
    {
        /// <summary>
        /// These values are handed across the native boundary as a uint, so their order and numbers
        /// must stay in step with the native definitions; None is the default value of an
        /// uninitialised field.
        /// </summary>
        None = 0,
        Info = 1,
        Warning = 2,
        Error = 3
    }

}
