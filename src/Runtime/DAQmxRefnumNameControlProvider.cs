using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using NationalInstruments.Core;
using NationalInstruments.ExecutionFramework;
using Newtonsoft.Json.Linq;

using NationalInstruments.DAQmx.Lvai.Internal;
using NationalInstruments.DAQmx.VI.SourceModel;

namespace NationalInstruments.DAQmx.Runtime
{
    // This Name Control Provider returns the names that appear when DAQmx resource names are expanded at runtime.
    // This Runtime Name Control Provider consists of two parts:
    // 1. This LabVIEW plug-in, which collects the project and subdir resource names and sorts them for display.
    // 2. The native plugin library which wraps the DAQmxIO resource library for subdir resources and provides
    // the project resources.
    //
    [ExportNameControlProvider]
    [UdrNamespace(UDRClassTypes.Namespace)]
    internal sealed class DAQmxRefnumNameControlProvider : RuntimeNameControlProviderBase
    {

        public override IEnumerable<string> SupportedUdrNamespaces
        {
            get
            {
                yield return UDRClassTypes.Namespace;
            }
        }

        public override IEnumerable<string> SupportedUdrClasses
        {
            get
            {
                yield return UDRClassTypes.TaskRefnumName;
                yield return UDRClassTypes.ChannelTagName;
                yield return UDRClassTypes.ScaleTagName;
                yield return UDRClassTypes.DeviceTagName;
                yield return UDRClassTypes.PhysicalChannelTagName;
                yield return UDRClassTypes.SwitchTagName;
            }
        }

        // Name Control provider icon location
        public override NineGridData GetIcon(InstanceDataDictionary instanceData, string selectedResource,
                                             NameControlIconSize iconSize, INameControlTarget target)
        {
            Uri uri = null;
            string resourcePath = "resources/iocontrols/frontpanel/";
            // An unrecognised class leaves uri null, and that null is passed straight to
            // NineGridData.FromUri.
            switch (instanceData.UdrClass)
            {
                case UDRClassTypes.TaskRefnumName:
                    uri = ResourceHelpers.MakeResourceUri(typeof(DAQmxRefnumNameControlProvider), resourcePath + "task.xml");
                    break;
                case UDRClassTypes.ChannelTagName:
                    uri = ResourceHelpers.MakeResourceUri(typeof(DAQmxRefnumNameControlProvider), resourcePath + "channel.xml");
                    break;
                case UDRClassTypes.ScaleTagName:
                    uri = ResourceHelpers.MakeResourceUri(typeof(DAQmxRefnumNameControlProvider), resourcePath + "scale.xml");
                    break;
                case UDRClassTypes.DeviceTagName:
                    uri = ResourceHelpers.MakeResourceUri(typeof(DAQmxRefnumNameControlProvider), resourcePath + "device.xml");
                    break;
                case UDRClassTypes.PhysicalChannelTagName:
                    uri = ResourceHelpers.MakeResourceUri(typeof(DAQmxRefnumNameControlProvider), resourcePath + "physicalchannel.xml");
                    break;
                case UDRClassTypes.SwitchTagName:
                    uri = ResourceHelpers.MakeResourceUri(typeof(DAQmxRefnumNameControlProvider), resourcePath + "switch.xml");
                    break;
            }

            return NineGridData.FromUri(uri);
        }

        private readonly object systemChangeLock = new object();
        /// <summary>
        /// Holds, for each instance, the system change number seen at its last fetch; the key is
        /// the InstanceDataDictionary itself, so lookups depend on how it compares keys.
        /// </summary>
        private readonly Dictionary<InstanceDataDictionary, uint> systemChangeNumbers =
            new Dictionary<InstanceDataDictionary, uint>();

        public override bool HaveResourcesChanged(InstanceDataDictionary instanceData, INameControlTarget target)
        {
            // A missing DisplayCategory counts as ProjectItems, which shows project tasks only.
            TaskDisplayCategory displayCategory = IOControlFilter.LookupValue<TaskDisplayCategory>(instanceData, IOControlFilter.DisplayCategoryKey, TaskDisplayCategory.ProjectItems);
            // If we are configured to display Task project resources, check for updated project resources
            if ((instanceData.UdrClass == UDRClassTypes.TaskRefnumName) &&
                (displayCategory != TaskDisplayCategory.MAXItems) &&
                Project.HaveTaskResourcesChanged((uint)(int)target.TargetApplicationReference))
            {
                return true;
            }
            // Check for updated subdir resources
            return !HasCurrentSystemChangeNumber(instanceData);
        }

        /// <summary>
        /// This function is called whenever the control is dirty and needs to determine its dynamic list
        /// It will return a dictionary of strings and icons.
        /// </summary>
        /// <param name="instanceData">InstanceDataDictionary that this provider is stored in.</param>
        /// <param name="target">The object that contains the NameControl.</param>
        /// <returns>Dictionary of strings and icons</returns>
        public override Task<IEnumerable<IONameControlResource>> GetResourcesAsync(InstanceDataDictionary instanceData, INameControlTarget target)
        {
            FilterSettings.MigrateLegacyFilterSettings(instanceData);
            IEnumerable<IONameControlResource> displayNames = Enumerable.Empty<IONameControlResource>();
            TaskDisplayCategory displayCategory = IOControlFilter.LookupValue<TaskDisplayCategory>(instanceData, IOControlFilter.DisplayCategoryKey, TaskDisplayCategory.ProjectItems);
            // If we are configured to display Task project resources, search project resources
            if ((instanceData.UdrClass == UDRClassTypes.TaskRefnumName) &&
                (displayCategory != TaskDisplayCategory.MAXItems))
            {
                // A control without an instrument filter passes null, which selects the default filter.
                string filterStr = IOControlFilter.LookupValue<string>(instanceData, IOControlFilter.InstrumentFilterKey, default(string));
                String projectNames;
                Project.SearchTaskResources((uint)(int)target.TargetApplicationReference, filterStr, out projectNames);
                // Parse the display names from the JSON string returned from C.
                JArray projectNamesJson = JArray.Parse(projectNames);
                for (int i = 0; i < projectNamesJson.Count; i++)
                {
                    displayNames = displayNames.Append(new IONameControlResource(GetSystemResourceCategoryName(instanceData), false, null, projectNamesJson[i]["display"].ToString()));
                }
            }
            // If we are configured to display Task subdir resources, search subdir resources
            if (instanceData.UdrClass != UDRClassTypes.TaskRefnumName ||
                displayCategory != TaskDisplayCategory.ProjectItems)
            {
                // The change number is stored before the names are read, so a configuration change
                // made during the read still flags the list as changed next time.
                SetSystemChangeNumber(instanceData, MxsChangeMonitor.GetInstance.GetSystemChangeNumber());
                IEnumerable<string> systemResources = GetFilteredSystemResourceNames(instanceData);
                // Convert to a list of IONameControlResource. The Except is kept in case any items need to be filtered.
                List<string> filterList = new List<string>();
                IEnumerable<IONameControlResource> icnResources = systemResources.Except(filterList).Select(s => new IONameControlResource(GetSystemResourceCategoryName(instanceData), false, null, s));
                displayNames = displayNames.Concat(icnResources);
            }
            // Items whose text is "-" are treated as segment separators, and each segment is
            // sorted on its own with the DAQmx name comparer.
            return Task.FromResult<IEnumerable<IONameControlResource>>(displayNames.SortSegmentedMenu(r => r.Text.Equals("-"),
                                                          r => r.Text,
                                                          new DAQmxNameComparer()));

        }

        // Retrieves a list of DAQmx resource names according to the filter settings stored in the instance data.
        // Returns an empty list if the names can't be retrieved.
        private static IEnumerable<string> GetFilteredSystemResources(InstanceDataDictionary instanceData)
        {
            try
            {
                FilterSettings filterSettings = new FilterSettings(instanceData, true);
                // Any LvaiException, the missing-library case included, gives an empty list so the
                // picker still opens.
                return NameControl.GetFilteredDAQmxIOControlNames(filterSettings.CGClassName, 
                    filterSettings.DisplayFilter, filterSettings.ShowInvalidNames, filterSettings.Device);
            }
            catch (LvaiException)
            {
                return Enumerable.Empty<string>();
            }
        }

        private static String GetSystemResourceCategoryName(InstanceDataDictionary instanceData)
        {
            // Classes outside the supported list fall back to this placeholder category.
            string category = "<Error>";
            switch (instanceData.UdrClass)
            {
                case UDRClassTypes.TaskRefnumName: category = "DAQmx Task"; break;
                case UDRClassTypes.ChannelTagName: category = "DAQmx Channel"; break;
                case UDRClassTypes.ScaleTagName: category = "DAQmx Scale"; break;
                case UDRClassTypes.DeviceTagName: category = "DAQmx Device"; break;
                case UDRClassTypes.PhysicalChannelTagName: category = "DAQmx Physical Channel"; break;
                case UDRClassTypes.SwitchTagName: category = "DAQmx Switch"; break;
                default: break;
            }
            return category;
        }

        /// <summary>
        /// Returns a list of filtered MAX 4 names.
        /// </summary>
        /// <param name="instanceData">Instance data dictionary.</param>
        /// <returns>Returns a list of filtered MAX 4 channel names.</returns>
        private IEnumerable<string> GetFilteredSystemResourceNames(InstanceDataDictionary instanceData)
        {
            // Materialises the names once, so the later Except and Select do not call into the
            // native library again.
            return GetFilteredSystemResources(instanceData).ToList();
        }

        // Returns whether the cached system change number of the instance is still current.
        private bool HasCurrentSystemChangeNumber(InstanceDataDictionary instanceData)
        {
            // The lock keeps the dictionary consistent when HaveResourcesChanged and
            // GetResourcesAsync run on different threads.
            lock (systemChangeLock)
            {
                return systemChangeNumbers.ContainsKey(instanceData)
                       && !MxsChangeMonitor.GetInstance.HasConfigurationChanged(systemChangeNumbers[instanceData]);
            }
        }

        private void SetSystemChangeNumber(InstanceDataDictionary instanceData, uint newValue)
        {
            lock (systemChangeLock)
            {
                systemChangeNumbers[instanceData] = newValue;
            }
        }
    }
}
