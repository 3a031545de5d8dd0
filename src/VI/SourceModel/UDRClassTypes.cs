using System.Collections.Generic;
using NationalInstruments.Core;
using NationalInstruments.ExecutionFramework;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// String names of the UDR classes. FilterSettings switches on these to pick the class name and
    /// the filter layout.
    /// </summary>
    internal static class UDRClassTypes
    {
        /// <summary>
        /// This is the UDR Namespace for all the Refnum Tag Types related to the modules.
        /// </summary>
        internal const string Namespace = "Types.udr";

        /// <summary>
        /// The task refnum type.
        /// </summary>
        internal const string TaskRefnumName = "Task";

        /// <summary>
        /// The channel tag name.
        /// </summary>
        internal const string ChannelTagName = "Channel";

        /// <summary>
        /// The scale tag name.
        /// </summary>
        internal const string ScaleTagName = "Scale";

        /// <summary>
        /// The device tag name.
        /// </summary>
        internal const string DeviceTagName = "Device";

        /// <summary>
        /// The physical channel tag name.
        /// </summary>
        internal const string PhysicalChannelTagName = "Physical Channel";

        /// <summary>
        /// The switch tag name.
        /// </summary>
        internal const string SwitchTagName = "Switch";

        /// <summary>
        /// The list of namespace identifiers for the source model plugins.
        /// </summary>
        public static readonly IEnumerable<string> GNamespaceIdentifiers = new List<string> { "NI", "DAQmx" };
    }
}
