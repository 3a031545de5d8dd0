/*
 * Defines two matching sets of 32 Int32 status codes with the same condition names. One set is
 * negative and holds errors; the other is positive and holds warnings. For each condition, the
 * warning is the negation of the error, from ±52000 for MemoryFull to ±52031 for ResourceBusy. So
 * a code's sign tells errors from warnings, and its absolute value identifies the condition.
 */
using System;

namespace NationalInstruments.DAQmx.Internal
{
    /// <summary>
    /// Members are listed from -52031 up to -52000, the reverse of the ApalWarnings order, so the
    /// two classes cannot be paired by declaration position; pair them by value.
    /// </summary>
    internal static class ApalErrors
    {
        public const Int32 ResourceBusy = -52031;
        public const Int32 UnsupportedADE = -52030;
        public const Int32 UnsupportedFormat = -52029;
        public const Int32 UnsupportedLanguage = -52028;
        public const Int32 UnknownCharacterInString = -52027;
        public const Int32 InsufficientPermissions = -52026;
        public const Int32 OperationInterrupted = -52025;
        public const Int32 CommunicationsFault = -52024;
        public const Int32 TransferAborted = -52023;
        public const Int32 IoProcessingIsNotActive = -52022;
        public const Int32 InsufficientPower = -52021;
        public const Int32 ResourceRemoved = -52020;
        public const Int32 BufferTooSmall = -52019;
        public const Int32 HardwareFault = -52018;
        public const Int32 InvalidStateTransition = -52017;
        public const Int32 ThreadAlreadyStarted = -52016;
        public const Int32 SynchronizationAcquireFailed = -52015;
        public const Int32 SynchronizationObjectAbandoned = -52014;
        public const Int32 ObjectNameCollision = -52013;
        public const Int32 EndOfData = -52012;
        public const Int32 OperationPending = -52011;
        public const Int32 ResourceNotInitialized = -52010;
        public const Int32 ResourceMarkedForDelete = -52009;
        public const Int32 OsFault = -52008;
        public const Int32 OperationTimedOut = -52007;
        public const Int32 ResourceNotFound = -52006;
        public const Int32 InvalidParameter = -52005;
        public const Int32 DynamicCastFailed = -52004;
        /// <summary>
        /// Pairs with warning 52003 of the same name in ApalWarnings.
        /// </summary>
        public const Int32 SoftwareFaultAPALInternalUseOnly = -52003;
        public const Int32 FeatureUnsupported = -52002;
        public const Int32 PageLockFailed = -52001;
        public const Int32 MemoryFull = -52000;
    }
    /// <summary>
    /// Listed in ascending order from 52000, and each value is -1 times the ApalErrors value for
    /// the same condition, e.g. EndOfData is 52012 here and -52012 there.
    /// </summary>
    internal static class ApalWarnings
    {
        public const Int32 MemoryFull = 52000;
        public const Int32 PageLockFailed = 52001;
        public const Int32 FeatureUnsupported = 52002;
        public const Int32 SoftwareFaultAPALInternalUseOnly = 52003;
        public const Int32 DynamicCastFailed = 52004;
        public const Int32 InvalidParameter = 52005;
        public const Int32 ResourceNotFound = 52006;
        public const Int32 OperationTimedOut = 52007;
        public const Int32 OsFault = 52008;
        public const Int32 ResourceMarkedForDelete = 52009;
        public const Int32 ResourceNotInitialized = 52010;
        public const Int32 OperationPending = 52011;
        public const Int32 EndOfData = 52012;
        public const Int32 ObjectNameCollision = 52013;
        /// <summary>
        /// These two names are spelled differently from the ApalErrors members with the mirrored
        /// values -52014 and -52015, so code pairing the two classes must match these two by value
        /// rather than by name.
        /// </summary>
        public const Int32 SyncronizationObjectAbandoned = 52014;
        public const Int32 SyncronizationAcquireFailed = 52015;
        public const Int32 ThreadAlreadyStarted = 52016;
        public const Int32 InvalidStateTransition = 52017;
        public const Int32 HardwareFault = 52018;
        public const Int32 BufferTooSmall = 52019;
        public const Int32 ResourceRemoved = 52020;
        public const Int32 InsufficientPower = 52021;
        public const Int32 IoProcessingIsNotActive = 52022;
        public const Int32 TransferAborted = 52023;
        public const Int32 CommunicationsFault = 52024;
        public const Int32 OperationInterrupted = 52025;
        public const Int32 InsufficientPermissions = 52026;
        public const Int32 UnknownCharacterInString = 52027;
        public const Int32 UnsupportedLanguage = 52028;
        public const Int32 UnsupportedFormat = 52029;
        public const Int32 UnsupportedADE = 52030;
        public const Int32 ResourceBusy = 52031;
    }
}
