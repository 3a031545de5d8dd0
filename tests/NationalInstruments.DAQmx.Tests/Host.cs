using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.DAQmx.Runtime;
using NationalInstruments.ExecutionFramework;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// Does the host's part for the tests: a control's settings, the running application as the
    /// target, and a listing through the provider.
    /// </summary>
    internal sealed class Host : INameControlTarget
    {
        public IntPtr TargetApplicationReference
        {
            get
            {
                return IntPtr.Zero;
            }
        }

        internal static InstanceDataDictionary Control(string udrClass, params (string Key, object Value)[] settings)
        {
            var instanceData = new InstanceDataDictionary(udrClass);
            foreach (var setting in settings)
            {
                instanceData[setting.Key] = setting.Value;
            }
            return instanceData;
        }

        /// <summary>
        /// Lists a control's names as "category: text".
        /// </summary>
        internal static List<string> List(RuntimeNameControlProviderBase provider, InstanceDataDictionary instanceData)
        {
            return provider.GetResourcesAsync(instanceData, new Host()).Result.Select(r => r.Category + ": " + r.Text).ToList();
        }

        internal static List<string> List(InstanceDataDictionary instanceData)
        {
            return List(new DAQmxRefnumNameControlProvider(), instanceData);
        }
    }
}
