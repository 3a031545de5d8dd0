/*
 * Checks how FilterSettings turns a control's saved settings into the numeric display filter,
 * device and invalid-name flag, and how MigrateLegacyFilterSettings rewrites older keys
 * ("displayFilter", "device", "projectFilter") into the current ones. Each case builds settings
 * through Host.Control, runs the constructor or the migration, and compares the result with
 * expected numbers. The migration cases feed legacy type bits shifted left by 12 into
 * "displayFilter", and a final case checks that running the migration twice changes nothing.
 */
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.ExecutionFramework;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    public class FilterSettingsTests
    {
        [Fact]
        public void ChannelFilterIsTheGlobalChannelType()
        {
            // With no GlobalChannelType stored, a Channel control expects 63, which is
            // 1+2+4+8+16+32, and a stored CounterInput narrows it to the single value 16.
            Assert.Equal(63u, new FilterSettings(Host.Control("Channel")).DisplayFilter);
            Assert.Equal(16u, new FilterSettings(Host.Control("Channel", ("GlobalChannelType", (int)IOType.CounterInput))).DisplayFilter);
        }

        /// <summary>
        /// Each row's expected value is a category part plus a type part: 8192 when no category is
        /// stored and 16384 for kPhysChanCategoryIntCommon. The digital rows add up: DigitalInput
        /// with no option gives 12, the sum of the Lines value 4 and the Ports value 8;
        /// DigitalOutput LinesAndPorts gives 48, which is 16 plus 32.
        /// </summary>
        [Theory]
        [InlineData(null, null, null, 8192u + 1u)]
        [InlineData((int)IOType.AnalogOutput, null, (int)PhysChanCategory.kPhysChanCategoryIntCommon, 16384u + 2u)]
        [InlineData((int)IOType.CounterInput, null, null, 8192u + 64u)]
        [InlineData((int)IOType.CounterOutput, null, null, 8192u + 128u)]
        [InlineData((int)IOType.DigitalInput, (int)DigitalChannelFilterOptions.Lines, null, 8192u + 4u)]
        [InlineData((int)IOType.DigitalInput, (int)DigitalChannelFilterOptions.Ports, null, 8192u + 8u)]
        [InlineData((int)IOType.DigitalInput, null, null, 8192u + 12u)]
        [InlineData((int)IOType.DigitalOutput, (int)DigitalChannelFilterOptions.Lines, null, 8192u + 16u)]
        [InlineData((int)IOType.DigitalOutput, (int)DigitalChannelFilterOptions.Ports, null, 8192u + 32u)]
        [InlineData((int)IOType.DigitalOutput, (int)DigitalChannelFilterOptions.LinesAndPorts, null, 8192u + 48u)]
        public void PhysicalChannelFilterIsTheCategoryWithTheType(int? type, int? digital, int? category, uint expected)
        {
            var instanceData = Host.Control("Physical Channel");
            // Only the keys a row supplies are stored, so a null column tests the default that
            // FilterSettings uses for a missing key.
            if (type.HasValue)
            {
                instanceData["PhysicalChannelType"] = type.Value;
            }
            if (digital.HasValue)
            {
                instanceData["DigitalChannelType"] = digital.Value;
            }
            if (category.HasValue)
            {
                instanceData["PhysicalChannelCategory"] = category.Value;
            }
            Assert.Equal(expected, new FilterSettings(instanceData).DisplayFilter);
        }

        [Fact]
        public void OtherClassesAndUnappliedFiltersShowEverything()
        {
            // A class with no type filter, such as Device, gets 32767, and the stored true for
            // ShowInvalidNames comes back as 1u.
            var device = new FilterSettings(Host.Control("Device", ("Device", "Dev1"), ("ShowInvalidNames", true)));
            Assert.Equal(32767u, device.DisplayFilter);
            Assert.Equal("Dev1", device.Device);
            Assert.Equal(1u, device.ShowInvalidNames);
            Assert.Equal("DAQmxDevice", device.CGClassName);

            // Passing false turns the filters off. The filter stays at 32767 and Device stays
            // empty even though "Dev1" is stored, while ShowInvalidNames reads 1u although no
            // value for it was stored.
            var unfiltered = new FilterSettings(Host.Control("Channel", ("GlobalChannelType", 1), ("Device", "Dev1")), false);
            Assert.Equal(32767u, unfiltered.DisplayFilter);
            Assert.Equal(string.Empty, unfiltered.Device);
            Assert.Equal(1u, unfiltered.ShowInvalidNames);

            // With nothing stored, the device defaults to empty and invalid names are hidden (0u).
            var defaults = new FilterSettings(Host.Control("Scale"));
            Assert.Equal(string.Empty, defaults.Device);
            Assert.Equal(0u, defaults.ShowInvalidNames);
        }

        /// <summary>
        /// The old project filter value maps as 1 to ProjectItems, 2 to MAXItems and 0 to All, and
        /// the old key must be removed.
        /// </summary>
        [Theory]
        [InlineData(1u, (int)TaskDisplayCategory.ProjectItems)]
        [InlineData(2u, (int)TaskDisplayCategory.MAXItems)]
        [InlineData(0u, (int)TaskDisplayCategory.All)]
        public void MigratesTheProjectFilter(uint projectFilter, int expected)
        {
            var instanceData = Host.Control("Task", ("projectFilter", projectFilter));
            FilterSettings.MigrateLegacyFilterSettings(instanceData);
            Assert.Equal(expected, instanceData["DisplayCategory"]);
            Assert.False(instanceData.ContainsKey("projectFilter"));
        }

        [Fact]
        public void MigratesTheInvalidNamesAndDeviceBits()
        {
            // With bits 8 and 4 in the old filter, the invalid-name flag comes out true and the
            // lower-case "device" value moves to "Device".
            var withDevice = Host.Control("Device", ("displayFilter", 8u | 4u), ("device", "Dev2"));
            FilterSettings.MigrateLegacyFilterSettings(withDevice);
            Assert.Equal(true, withDevice["ShowInvalidNames"]);
            Assert.Equal("Dev2", withDevice["Device"]);
            Assert.False(withDevice.ContainsKey("device") || withDevice.ContainsKey("displayFilter"));

            // With neither bit set, the flag is false and "Device" is empty even though "device"
            // held "Dev2", so the old device value only carries over together with those bits.
            var withoutDevice = Host.Control("Device", ("displayFilter", 0u), ("device", "Dev2"));
            FilterSettings.MigrateLegacyFilterSettings(withoutDevice);
            Assert.Equal(false, withoutDevice["ShowInvalidNames"]);
            Assert.Equal(string.Empty, withoutDevice["Device"]);
            Assert.False(withoutDevice.ContainsKey("device"));
        }

        /// <summary>
        /// The type is picked by priority. As bits are cleared from 0x3F, the expected type steps
        /// through AnalogOutput, CounterInput, CounterOutput, DigitalInput and DigitalOutput. A
        /// full set and an empty set both give All.
        /// </summary>
        [Theory]
        [InlineData(0x3Fu, (int)IOType.All)]
        [InlineData(0x3Eu, (int)IOType.AnalogOutput)]
        [InlineData(0x3Cu, (int)IOType.CounterInput)]
        [InlineData(0x2Cu, (int)IOType.CounterOutput)]
        [InlineData(0x0Cu, (int)IOType.DigitalInput)]
        [InlineData(0x08u, (int)IOType.DigitalOutput)]
        [InlineData(0u, (int)IOType.All)]
        public void MigratesTheChannelTypeByPriority(uint legacyBits, int expected)
        {
            var instanceData = Host.Control("Channel", ("displayFilter", legacyBits << 12));
            FilterSettings.MigrateLegacyFilterSettings(instanceData);
            Assert.Equal(expected, instanceData["GlobalChannelType"]);
        }

        /// <summary>
        /// For physical channels, 0xFF gives AnalogInput rather than All. Digital rows also expect
        /// a DigitalChannelType that follows the bits left (0x3C both, 0x34 lines, 0x08 ports).
        /// With nothing in 0x6000 the category is ExtCommon, while 0x4000 gives IntCommon and
        /// 0x6000 gives both.
        /// </summary>
        [Theory]
        [InlineData(0xFFu, (int)IOType.AnalogInput, null, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0xFEu, (int)IOType.AnalogOutput, null, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0xFCu, (int)IOType.CounterInput, null, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0xBCu, (int)IOType.CounterOutput, null, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0x3Cu, (int)IOType.DigitalInput, (int)DigitalChannelFilterOptions.LinesAndPorts, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0x34u, (int)IOType.DigitalInput, (int)DigitalChannelFilterOptions.Lines, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0x08u, (int)IOType.DigitalInput, (int)DigitalChannelFilterOptions.Ports, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0x30u, (int)IOType.DigitalOutput, (int)DigitalChannelFilterOptions.LinesAndPorts, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0x10u, (int)IOType.DigitalOutput, (int)DigitalChannelFilterOptions.Lines, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0x20u, (int)IOType.DigitalOutput, (int)DigitalChannelFilterOptions.Ports, (int)PhysChanCategory.kPhysChanCategoryExtCommon)]
        [InlineData(0x4000u, (int)IOType.AnalogInput, null, (int)PhysChanCategory.kPhysChanCategoryIntCommon)]
        [InlineData(0x6000u, (int)IOType.AnalogInput, null, (int)(PhysChanCategory.kPhysChanCategoryExtCommon | PhysChanCategory.kPhysChanCategoryIntCommon))]
        public void MigratesThePhysicalChannelTypeByPriorityAndItsCategory(uint legacyBits, int type, int? digital, int category)
        {
            var instanceData = Host.Control("Physical Channel", ("displayFilter", legacyBits << 12));
            FilterSettings.MigrateLegacyFilterSettings(instanceData);
            Assert.Equal(type, instanceData["PhysicalChannelType"]);
            // DigitalChannelType must be absent, not just zero, when the migrated type is not
            // digital.
            Assert.Equal(digital.HasValue, instanceData.ContainsKey("DigitalChannelType"));
            if (digital.HasValue)
            {
                Assert.Equal(digital.Value, instanceData["DigitalChannelType"]);
            }
            Assert.Equal(category, instanceData["PhysicalChannelCategory"]);
        }

        [Fact]
        public void ASecondMigrationChangesNothing()
        {
            // This starts with all three legacy keys at once. The snapshot and the "Dev9" edit
            // then show that a second run neither re-derives Device from old data nor alters any
            // other migrated key.
            var instanceData = Host.Control("Physical Channel", ("displayFilter", 0x2u << 12 | 4u), ("device", "Dev1"), ("projectFilter", 2u));
            FilterSettings.MigrateLegacyFilterSettings(instanceData);
            var migrated = new InstanceDataDictionary("Physical Channel");
            foreach (var pair in instanceData)
            {
                migrated[pair.Key] = pair.Value;
            }
            instanceData["Device"] = "Dev9";
            FilterSettings.MigrateLegacyFilterSettings(instanceData);
            migrated["Device"] = "Dev9";
            Assert.Equal(migrated, instanceData);
        }
    }
}
