/*
 * Names the instance-data keys that filter settings use, both the current mixed-case keys and the
 * lowercase legacy keys that migration removes. Also provides a typed lookup that falls back to a
 * default when a key is missing.
 */
using NationalInstruments.ExecutionFramework;
using System.IO.IsolatedStorage;
using NationalInstruments.Core.IO;

namespace NationalInstruments.DAQmx.VI.SourceModel
{    
    internal static class IOControlFilter
    {
        internal const string DisplayCategoryKey = "DisplayCategory";
        internal const string InstrumentFilterKey = "InstrumentFilter";

        internal const string PhysicalChannelCategoryKey = "PhysicalChannelCategory";
        internal const string GlobalChannelTypeKey = "GlobalChannelType";
        internal const string PhysicalChannelTypeKey = "PhysicalChannelType";
        internal const string DeviceNameKey = "Device";
        internal const string ShowInvalidNamesKey = "ShowInvalidNames";
        internal const string DigitalChannelTypeKey = "DigitalChannelType";
        internal const string LegacyDisplayFilterKey = "displayFilter";
        internal const string LegacyDeviceKey = "device";
        internal const string LegacyProjectFilterKey = "projectFilter";


        /// <summary>
        /// Returns defaultValue only when the key is absent. A present value is unboxed to T, so a
        /// stored value of another type throws InvalidCastException, and a stored null throws when
        /// T is a value type.
        /// </summary>
        internal static T LookupValue<T>(InstanceDataDictionary instanceData, string instanceKey, T defaultValue = default(T))
        {
            object instanceValue;
            if (!instanceData.TryGetValue(instanceKey, out instanceValue))
            {
                return defaultValue;
            }

            return (T)(instanceValue);
        }
    }
}
