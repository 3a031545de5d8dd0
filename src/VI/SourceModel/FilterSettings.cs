/*
 * Holds the filter settings read from a control's instance-data dictionary, and rewrites older
 * filter entries into the current keyed layout. The constructor reads the current keys through
 * IOControlFilter.LookupValue into three values: a device name, a packed uint display filter and a
 * 0-or-1 show-invalid flag. How the filter is packed depends on the dictionary's UdrClass. The
 * static MigrateLegacyFilterSettings edits the dictionary in place: it removes the lowercase
 * legacy keys, splits the old packed displayFilter into separate entries, and stores enum results
 * as int. The constructor reads only the current keys, so legacy data is reflected only if
 * migration has run first.
 */
using System;
using NationalInstruments.ExecutionFramework;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    internal class FilterSettings
    {
        #region Constructors

        /// <summary>
        /// With applyFilter false, the stored filter keys are ignored and fixed unfiltered values
        /// are used; CGClassName is computed in both cases.
        /// </summary>
        internal FilterSettings(InstanceDataDictionary instanceData, bool applyFilter = true)
        {
            CGClassName = GetClassName(instanceData);

            if (applyFilter)
            {
                // A missing Device key yields an empty string.
                Device = IOControlFilter.LookupValue<string>(instanceData, IOControlFilter.DeviceNameKey, string.Empty);
                DisplayFilter = GetDisplayFilter(instanceData);
                // The stored bool becomes 1 for true and 0 for false; a missing key counts as
                // false.
                ShowInvalidNames = Convert.ToUInt32(IOControlFilter.LookupValue<bool>(instanceData, IOControlFilter.ShowInvalidNamesKey, false));
            }
            else
            {
                Device = string.Empty;
                // Same value that GetDisplayFilter returns for classes other than physical channel
                // and channel.
                DisplayFilter = 32767u;
                // Unfiltered mode always shows invalid names.
                ShowInvalidNames = 1;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Packed bits whose layout depends on the class: for physical channels, a PhysChanCategory
        /// value OR'd with PhysChanIOType bits; for channels, an IOType value; otherwise 32767.
        /// </summary>
        internal uint DisplayFilter { get; private set; }
        
        /// <summary>
        /// Always 0 or 1, since it is converted from a bool in both constructor paths.
        /// </summary>
        internal uint ShowInvalidNames { get; private set; }
        
        internal string Device { get; private set; }
        
        internal string CGClassName { get; private set; }
        
        #endregion

        #region Methods

        /// <summary>
        /// Every path removes whichever of the three legacy keys are present, so a second call
        /// finds none and returns at once without changing anything.
        /// </summary>
        internal static void MigrateLegacyFilterSettings(InstanceDataDictionary instanceData)
        {
            if (!HasLegacyFilterSettings(instanceData))
            {
                return;
            }

            // The project filter is migrated independently of the display filter and device keys.
            MigrateLegacyProjectFilterSettings(instanceData);

            object legacyDisplayFilterObject;
            // Only when a legacy displayFilter exists do its bits decide what happens to the
            // device; otherwise the else branch moves any legacy device across unchanged.
            if (instanceData.ContainsKey(IOControlFilter.LegacyDisplayFilterKey) && instanceData.TryGetValue(IOControlFilter.LegacyDisplayFilterKey, out legacyDisplayFilterObject))
            {
                instanceData.Remove(IOControlFilter.LegacyDisplayFilterKey);

                // Unboxing requires the stored object to be a boxed uint; any other stored type
                // throws InvalidCastException here.
                var displayFilter = (uint)legacyDisplayFilterObject;
                // The bit with value 8 becomes the ShowInvalidNames bool; for example, a filter of
                // 0x300C has it set, so the result is true.
                bool showInvalidNames = (displayFilter & 8u) != 0;
                instanceData[IOControlFilter.ShowInvalidNamesKey] = showInvalidNames;

                // With the bit of value 4 clear, the device filter is dropped: the legacy device
                // is deleted and Device is set to empty, overwriting any Device entry already
                // present. With the bit set but no legacy device, Device is left untouched.
                if ((displayFilter & 4u) == 0)
                {
                    instanceData.Remove(IOControlFilter.LegacyDeviceKey);
                    instanceData[IOControlFilter.DeviceNameKey] = string.Empty;
                }
                else
                {
                    object legacyDeviceObject;
                    if (instanceData.TryGetValue(IOControlFilter.LegacyDeviceKey, out legacyDeviceObject))
                    {
                        instanceData.Remove(IOControlFilter.LegacyDeviceKey);
                        instanceData[IOControlFilter.DeviceNameKey] = legacyDeviceObject;
                    }
                }

                // Bits 12 and up are shifted down to form the class-specific filter. For example,
                // 0x300C >> 12 = 0x3, so the low 12 bits, including the 4 and 8 flags, are not
                // passed on.
                uint remainingDisplayFilter = displayFilter >> 12;

                // Classes other than channel and physical channel keep only the ShowInvalidNames
                // and Device results.
                switch (instanceData.UdrClass)
                {
                    case UDRClassTypes.ChannelTagName:
                        MigrateLegacyChannelDisplayFilterSettings(instanceData, remainingDisplayFilter);
                        break;
                    case UDRClassTypes.PhysicalChannelTagName:
                        MigrateLegacyPhysicalChannelDisplayFilterSettings(instanceData, remainingDisplayFilter);
                        break;
                }
            }
            else
            {
                // Without a legacy displayFilter, any legacy device is moved to Device
                // unconditionally.
                object legacyDeviceObject;
                if (instanceData.TryGetValue(IOControlFilter.LegacyDeviceKey, out legacyDeviceObject))
                {
                    instanceData.Remove(IOControlFilter.LegacyDeviceKey);
                    instanceData[IOControlFilter.DeviceNameKey] = legacyDeviceObject;
                }
            }
        }

        /// <summary>
        /// True if any of the three lowercase legacy keys is present.
        /// </summary>
        private static bool HasLegacyFilterSettings(InstanceDataDictionary instanceData)
        {
            return instanceData.ContainsKey(IOControlFilter.LegacyDeviceKey) || instanceData.ContainsKey(IOControlFilter.LegacyDisplayFilterKey) || instanceData.ContainsKey(IOControlFilter.LegacyProjectFilterKey);
        }

        private static string GetClassName(InstanceDataDictionary instanceData)
        {
            // Returned unchanged for any UdrClass outside the six tag names handled below.
            string cgClassName = "<Error>";
            switch (instanceData.UdrClass)
            {
                case UDRClassTypes.TaskRefnumName:
                    cgClassName = "DAQmxTask";
                    break;
                case UDRClassTypes.ChannelTagName:
                    cgClassName = "DAQmxChannel";
                    break;
                case UDRClassTypes.ScaleTagName:
                    cgClassName = "DAQmxScale";
                    break;
                case UDRClassTypes.DeviceTagName:
                    cgClassName = "DAQmxDevice";
                    break;
                case UDRClassTypes.PhysicalChannelTagName:
                    cgClassName = "DAQmxPhysChan";
                    break;
                case UDRClassTypes.SwitchTagName:
                    cgClassName = "DAQmxSwitch";
                    break;
            }
            return cgClassName;
        }

        /// <summary>
        /// Replaces the legacy projectFilter number with a TaskDisplayCategory under
        /// DisplayCategoryKey; when the key is absent, nothing changes.
        /// </summary>
        private static void MigrateLegacyProjectFilterSettings(InstanceDataDictionary instanceData)
        {
            object legacyProjectFilter;
            if (instanceData.TryGetValue(IOControlFilter.LegacyProjectFilterKey, out legacyProjectFilter))
            {
                instanceData.Remove(IOControlFilter.LegacyProjectFilterKey);

                TaskDisplayCategory category;
                // 1 gives ProjectItems, 2 gives MAXItems, and every other value, including 0,
                // gives All. The stored object must be a boxed uint or the unbox throws.
                switch ((uint)legacyProjectFilter)
                {
                    case 1:
                        category = TaskDisplayCategory.ProjectItems;
                        break;
                    case 2:
                        category = TaskDisplayCategory.MAXItems;
                        break;
                    default:
                        category = TaskDisplayCategory.All;
                        break;
                }

                // Stored as an int, not as the enum type.
                instanceData[IOControlFilter.DisplayCategoryKey] = (int)category;
            }
        }

        /// <summary>
        /// Turns the shifted legacy bits into a single physical channel IO type, an optional
        /// digital line/port choice and a category, each written as int.
        /// </summary>
        private static void MigrateLegacyPhysicalChannelDisplayFilterSettings(InstanceDataDictionary instanceData, uint displayFilter)
        {
            bool ai = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeAI) != 0);
            bool ao = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeAO) != 0);
            // The line and port flags are tested together, so either one selects digital input,
            // and likewise for output.
            bool di = ((displayFilter & (uint)(PhysChanIOType.kPhysChanIOTypeDI_Line | PhysChanIOType.kPhysChanIOTypeDI_Port)) != 0);
            bool @do = ((displayFilter & (uint)(PhysChanIOType.kPhysChanIOTypeDO_Line | PhysChanIOType.kPhysChanIOTypeDO_Port)) != 0);
            bool ci = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeCI) != 0);
            bool co = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeCO) != 0);

            IOType channelType;
            PhysChanCategory channelCategory;

            // Only one IO type survives: the checks run AI, AO, CI, CO, DI, DO and the first set
            // flag wins, so flags for both AO and DI give AnalogOutput.
            if (ai)
            {
                channelType = IOType.AnalogInput;
            }
            else if (ao)
            {
                channelType = IOType.AnalogOutput;
            }
            else if (ci)
            {
                channelType = IOType.CounterInput;
            }
            else if (co)
            {
                channelType = IOType.CounterOutput;
            }
            else if (di)
            {
                channelType = IOType.DigitalInput;

                bool diLines = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeDI_Line) != 0);
                bool diPorts = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeDI_Port) != 0);

                DigitalChannelFilterOptions dcType;
                if (diLines && diPorts)
                {
                    dcType = DigitalChannelFilterOptions.LinesAndPorts;
                }
                else if (diLines)
                {
                    dcType = DigitalChannelFilterOptions.Lines;
                }
                else
                {
                    // Reached only when the port flag is set alone, because di is true and the
                    // lines flag is clear.
                    dcType = DigitalChannelFilterOptions.Ports;
                }

                // DigitalChannelTypeKey is written only for the digital types; for the other
                // types, any existing entry is left as it is.
                instanceData[IOControlFilter.DigitalChannelTypeKey] = (int)dcType;
            }
            else if (@do)
            {
                channelType = IOType.DigitalOutput;

                bool doLines = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeDO_Line) != 0);
                bool doPorts = ((displayFilter & (uint)PhysChanIOType.kPhysChanIOTypeDO_Port) != 0);

                DigitalChannelFilterOptions dcType;
                if (doLines && doPorts)
                {
                    dcType = DigitalChannelFilterOptions.LinesAndPorts;
                }
                else if (doLines)
                {
                    dcType = DigitalChannelFilterOptions.Lines;
                }
                else
                {
                    dcType = DigitalChannelFilterOptions.Ports;
                }

                instanceData[IOControlFilter.DigitalChannelTypeKey] = (int)dcType;
            }
            else
            {
                // With no IO flag set, the type defaults to AnalogInput, the same default
                // GetPhysicalChannelDisplayFilter uses for a missing type key.
                channelType = IOType.AnalogInput;
            }

            instanceData[IOControlFilter.PhysicalChannelTypeKey] = (int)channelType;

            // The category flags select the external and internal common channels. When neither
            // is set, the result falls back to external only.
            bool commonExternal = ((displayFilter & (uint)PhysChanCategory.kPhysChanCategoryExtCommon) != 0);
            bool commonInternal = ((displayFilter & (uint)PhysChanCategory.kPhysChanCategoryIntCommon) != 0);

            if (commonExternal && commonInternal)
            {
                channelCategory = PhysChanCategory.kPhysChanCategoryExtCommon | PhysChanCategory.kPhysChanCategoryIntCommon;
            }
            else if (commonInternal)
            {
                channelCategory = PhysChanCategory.kPhysChanCategoryIntCommon;
            }
            else
            {
                channelCategory = PhysChanCategory.kPhysChanCategoryExtCommon;
            }

            // Always written, so every migrated physical channel entry has both a type key and a
            // category key.
            instanceData[IOControlFilter.PhysicalChannelCategoryKey] = (int)channelCategory;
        }

        /// <summary>
        /// Maps the shifted legacy bits onto a single IOType under GlobalChannelTypeKey, testing
        /// each IOType value as a bit mask.
        /// </summary>
        private static void MigrateLegacyChannelDisplayFilterSettings(InstanceDataDictionary instanceData, uint displayFilter)
        {
            bool ai = ((displayFilter & (uint)IOType.AnalogInput) != 0);
            bool ao = ((displayFilter & (uint)IOType.AnalogOutput) != 0);
            bool di = ((displayFilter & (uint)IOType.DigitalInput) != 0);
            bool @do = ((displayFilter & (uint)IOType.DigitalOutput) != 0);
            bool ci = ((displayFilter & (uint)IOType.CounterInput) != 0);
            bool co = ((displayFilter & (uint)IOType.CounterOutput) != 0);

            IOType ioType;

            // Only all six flags together keep IOType.All; any partial set collapses to the first
            // match in the order AI, AO, CI, CO, DI, DO, so DI and DO together give DigitalInput.
            if (ai && ao && ci && co && di && @do)
            {
                ioType = IOType.All;
            }
            else if (ai)
            {
                ioType = IOType.AnalogInput;
            }
            else if (ao)
            {
                ioType = IOType.AnalogOutput;
            }
            else if (ci)
            {
                ioType = IOType.CounterInput;
            }
            else if (co)
            {
                ioType = IOType.CounterOutput;
            }
            else if (di)
            {
                ioType = IOType.DigitalInput;
            }
            else if (@do)
            {
                ioType = IOType.DigitalOutput;
            }
            else
            {
                // No flags at all also give All, unlike the physical channel path, which falls
                // back to AnalogInput.
                ioType = IOType.All;
            }

            instanceData[IOControlFilter.GlobalChannelTypeKey] = (int)ioType;
        }

        /// <summary>
        /// Chooses how the filter is packed by class; the constructor calls this only when
        /// applyFilter is true.
        /// </summary>
        private uint GetDisplayFilter(InstanceDataDictionary instanceData)
        {
            switch (instanceData.UdrClass)
            {
                case UDRClassTypes.PhysicalChannelTagName:
                    return GetPhysicalChannelDisplayFilter(instanceData);
                case UDRClassTypes.ChannelTagName:
                    // The stored IOType is cast straight to uint; a missing key gives IOType.All.
                    return (uint)IOControlFilter.LookupValue<IOType>(instanceData, IOControlFilter.GlobalChannelTypeKey, IOType.All);
                default:
                    return 32767u;
            }
        }

        /// <summary>
        /// Rebuilds the packed physical channel filter from the separate keys: the category value
        /// supplies the starting bits, then the IO type's bits are OR'd in.
        /// </summary>
        private uint GetPhysicalChannelDisplayFilter(InstanceDataDictionary instanceData)
        {
            // A missing category defaults to ExtCommon.
            var displayFilter = (uint)IOControlFilter.LookupValue<PhysChanCategory>(instanceData, IOControlFilter.PhysicalChannelCategoryKey, PhysChanCategory.kPhysChanCategoryExtCommon);

            // A missing type defaults to AnalogInput; an IOType with no case here, such as All,
            // adds no IO bit and leaves only the category bits.
            switch (IOControlFilter.LookupValue<IOType>(instanceData, IOControlFilter.PhysicalChannelTypeKey, IOType.AnalogInput))
            {
                case IOType.AnalogInput:
                    displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeAI;
                    break;
                case IOType.AnalogOutput:
                    displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeAO;
                    break;
                case IOType.CounterInput:
                    displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeCI;
                    break;
                case IOType.CounterOutput:
                    displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeCO;
                    break;
                case IOType.DigitalInput:
                    // A missing digital option defaults to LinesAndPorts, which sets both the line
                    // and port bits.
                    DigitalChannelFilterOptions diFilterOptions = IOControlFilter.LookupValue<DigitalChannelFilterOptions>(instanceData, IOControlFilter.DigitalChannelTypeKey, DigitalChannelFilterOptions.LinesAndPorts);
                    switch (diFilterOptions)
                    {
                        case DigitalChannelFilterOptions.Lines:
                            displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeDI_Line;
                            break;
                        case DigitalChannelFilterOptions.Ports:
                            displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeDI_Port;
                            break;
                        case DigitalChannelFilterOptions.LinesAndPorts:
                            displayFilter |= (uint)(PhysChanIOType.kPhysChanIOTypeDI_Port | PhysChanIOType.kPhysChanIOTypeDI_Line);
                            break;
                    }
                    break;
                case IOType.DigitalOutput:
                    DigitalChannelFilterOptions doFilterOptions = IOControlFilter.LookupValue<DigitalChannelFilterOptions>(instanceData, IOControlFilter.DigitalChannelTypeKey, DigitalChannelFilterOptions.LinesAndPorts);
                    switch (doFilterOptions)
                    {
                        case DigitalChannelFilterOptions.Lines:
                            displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeDO_Line;
                            break;
                        case DigitalChannelFilterOptions.Ports:
                            displayFilter |= (uint)PhysChanIOType.kPhysChanIOTypeDO_Port;
                            break;
                        case DigitalChannelFilterOptions.LinesAndPorts:
                            displayFilter |= (uint)(PhysChanIOType.kPhysChanIOTypeDO_Port | PhysChanIOType.kPhysChanIOTypeDO_Line);
                            break;
                    }
                    break;
            }

            return displayFilter;
        }

        #endregion
    }
}
