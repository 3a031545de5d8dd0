using System.Collections.Generic;
using System.Linq;
using NationalInstruments.DAQmx.Lvai.Internal;
using NationalInstruments.DAQmx.VI.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    public class SystemNamesTests
    {
        [Fact]
        public void ListsTheSystemNamesOfAClassFilteredInNaturalOrder()
        {
            SystemFile.Use(
                "DAQmxDevice 1 1 Dev10",
                "DAQmxDevice 1 1 Dev2",
                "DAQmxDevice 1 0 Dev3",
                "DAQmxPhysChan 1 1 Dev1/ai10",
                "DAQmxPhysChan 1 1 Dev1/ai2",
                "DAQmxPhysChan 2 1 Dev1/ao0",
                "DAQmxPhysChan 1 1 Dev2/ai0",
                "DAQmxPhysChan 1 0 Dev1/ai3",
                "DAQmxChannel 1 1 Voltage");

            // Dev3 is the only device with 0 in the third field and appears only with
            // ShowInvalidNames. Natural order puts Dev2 before Dev10.
            Assert.Equal(new[] { "DAQmx Device: Dev2", "DAQmx Device: Dev10" }, Host.List(Host.Control("Device")));
            Assert.Equal(new[] { "DAQmx Device: Dev2", "DAQmx Device: Dev3", "DAQmx Device: Dev10" },
                         Host.List(Host.Control("Device", ("ShowInvalidNames", true))));
            // With only a device set, Dev1/ao0 (2 in the second field) is left out, as are
            // Dev1/ai3 (marked 0) and the Dev2 channel.
            Assert.Equal(new[] { "DAQmx Physical Channel: Dev1/ai2", "DAQmx Physical Channel: Dev1/ai10" },
                         Host.List(Host.Control("Physical Channel", ("Device", "Dev1"))));
            Assert.Equal(new[] { "DAQmx Physical Channel: Dev1/ao0" },
                         Host.List(Host.Control("Physical Channel", ("PhysicalChannelType", (int)IOType.AnalogOutput))));
            Assert.Equal(new[] { "DAQmx Channel: Voltage" }, Host.List(Host.Control("Channel")));
        }

        [Fact]
        public void ListsALegacyControlByItsMigratedSettings()
        {
            SystemFile.Use("DAQmxPhysChan 1 1 Dev1/ai0", "DAQmxPhysChan 2 1 Dev1/ao0", "DAQmxPhysChan 2 0 Dev1/ao1", "DAQmxPhysChan 2 1 Dev2/ao0");

            // The legacy filter 0x2 shifted by 12, plus bits 8 and 4, migrates to AnalogOutput
            // with invalid names shown, and "device" limits the list to Dev1. The result keeps
            // Dev1/ao1 and drops Dev2/ao0 and Dev1/ai0.
            Assert.Equal(new[] { "DAQmx Physical Channel: Dev1/ao0", "DAQmx Physical Channel: Dev1/ao1" },
                         Host.List(Host.Control("Physical Channel", ("displayFilter", 0x2u << 12 | 8u | 4u), ("device", "Dev1"))));
        }

        [Fact]
        public void ListsMoreNamesThanTheFirstBufferHolds()
        {
            var names = Enumerable.Range(1, 100).Select(i => "Scale" + i + "_with_a_longer_name").ToList();
            // The names are written in reverse and must come back as Scale1 through Scale100 in
            // numeric order. Their total length makes the listing grow past its first buffer.
            SystemFile.Use(names.AsEnumerable().Reverse().Select(n => "DAQmxScale 1 1 " + n).ToArray());

            Assert.Equal(names.Select(n => "DAQmx Scale: " + n), Host.List(Host.Control("Scale")));
        }

        [Fact]
        public void ListsProjectTasksSystemTasksOrBoth()
        {
            SystemFile.Use("ProjectTask LocalTask_2", "ProjectTask OtherTask", "DAQmxTask 1 1 MaxTask");

            // By default only project tasks are listed. "Local" as InstrumentFilter keeps
            // LocalTask_2 and drops OtherTask, MAXItems shows only the system task, and All merges
            // both sorted.
            Assert.Equal(new[] { "DAQmx Task: LocalTask_2", "DAQmx Task: OtherTask" }, Host.List(Host.Control("Task")));
            Assert.Equal(new[] { "DAQmx Task: LocalTask_2" }, Host.List(Host.Control("Task", ("InstrumentFilter", "Local"))));
            Assert.Equal(new[] { "DAQmx Task: MaxTask" }, Host.List(Host.Control("Task", ("DisplayCategory", (int)TaskDisplayCategory.MAXItems))));
            Assert.Equal(new[] { "DAQmx Task: LocalTask_2", "DAQmx Task: MaxTask", "DAQmx Task: OtherTask" },
                         Host.List(Host.Control("Task", ("DisplayCategory", (int)TaskDisplayCategory.All))));
        }

        [Fact]
        public void DeployAndUndeployChangeTheSystemTasks()
        {
            SystemFile.Use("ProjectTask LocalTask_2", "ProjectTask LocalTask_3");
            var maxTasks = Host.Control("Task", ("DisplayCategory", (int)TaskDisplayCategory.MAXItems));

            // Deploying in INI or JSON form adds the named task to the system tasks. Undeploying
            // removes it, and a second undeploy, an INI text without the header line, or the
            // tab-delimited form each throw.
            Project.DeployTask(0, Project.TaskStringFormat.INI, "DAQMx Task Configuration File\n\ntaskName = LocalTask_2\ntaskChannels = []\n");
            Project.DeployTask(0, Project.TaskStringFormat.JSON, "{\"localhost\": {\"servers\":[{\"display-name\": [\"LocalTask_3\"],\"task-stage-mask\":65535}]}}");
            Assert.Equal(new[] { "DAQmx Task: LocalTask_2", "DAQmx Task: LocalTask_3" }, Host.List(maxTasks));

            Project.UndeployTask(0, "LocalTask_2");
            Assert.Equal(new[] { "DAQmx Task: LocalTask_3" }, Host.List(maxTasks));

            Assert.Throws<LvaiException>(() => Project.UndeployTask(0, "LocalTask_2"));
            Assert.Throws<LvaiException>(() => Project.DeployTask(0, Project.TaskStringFormat.INI, "taskName = Unknown\n"));
            Assert.Throws<LvaiException>(() => Project.DeployTask(0, Project.TaskStringFormat.TabDelimited, "taskName\tLocalTask_2\tstring\n"));
        }

        [Fact]
        public void AttributeIDsComeBackSortedPastTheFirstBuffer()
        {
            // The 1500 IDs run from 19999 down to 18500. The result is 2048 long, and only its
            // last 1500 entries are checked, in ascending order.
            var ids = Enumerable.Range(1, 1500).Select(i => 20000 - i).ToList();
            SystemFile.Use(ids.Select(id => "Attribute " + id).ToArray());

            int[] result = Filter.GetFilteredAttributeIDs();

            Assert.Equal(2048, result.Length);
            Assert.Equal(ids.OrderBy(id => id), result.Skip(2048 - 1500));
        }

        [Fact]
        public void ClearTaskRefusesANullTask()
        {
            // Any non-zero handle clears, while a zero handle fails with code -200088.
            DAQmxTask.Clear(new System.IntPtr(1));
            Assert.Equal(-200088, Assert.Throws<LvaiException>(() => DAQmxTask.Clear(System.IntPtr.Zero)).Code);
        }

        [Fact]
        public void NamesCompareSegmentBySegmentAndRunsByValue()
        {
            var comparer = new DAQmxNameComparer();
            // A name with fewer segments sorts first, and the first differing segment decides, so
            // Dev10/ai0 follows Dev2/ai10. Digit runs compare by value, and case and leading zeros
            // are ignored, so "dev01/AI2" equals "Dev1/ai2".
            Assert.True(comparer.Compare("Dev1", "Dev1/ai0") < 0);
            Assert.True(comparer.Compare("Dev10/ai0", "Dev2/ai10") > 0);
            Assert.True(comparer.Compare("Dev1/ai0", "Dev1/ai0b") < 0);
            Assert.True(comparer.Compare("Dev1/port0/line10", "Dev1/port0/line9") > 0);
            Assert.Equal(0, comparer.Compare("dev01/AI2", "Dev1/ai2"));
        }
    }
}
