/*
 * Checks how DAQmxRefnumNameControlProvider presents itself to the host: the UDR namespace and
 * classes it serves, the embedded icon for each class, and how listing and change detection
 * behave. One case loads a second copy of the plug-in whose native library cannot be resolved, so
 * its listing is empty while the normal copy still lists names. Another follows
 * HaveResourcesChanged through a listing, an edit to the system file and a new .mxs file.
 */
using System;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using NationalInstruments.DAQmx.Lvai.Internal;
using NationalInstruments.DAQmx.Runtime;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.ExecutionFramework;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    public class ProviderTests
    {
        [Fact]
        public void TellsTheHostItsNamespaceAndClasses()
        {
            var provider = new DAQmxRefnumNameControlProvider();
            Assert.Equal(new[] { "Types.udr" }, provider.SupportedUdrNamespaces);
            Assert.Equal(new[] { "Task", "Channel", "Scale", "Device", "Physical Channel", "Switch" }, provider.SupportedUdrClasses);
        }

        [Fact]
        public void GetIconReadsEachClassIconAndNoneForAnUnknownClass()
        {
            var provider = new DAQmxRefnumNameControlProvider();
            // Each UDR class pairs with an icon file name under resources/iocontrols/frontpanel,
            // and a class outside the list gets a null icon instead of an exception.
            foreach (var (udrClass, file) in new[] { ("Task", "task"), ("Channel", "channel"), ("Scale", "scale"), ("Device", "device"), ("Physical Channel", "physicalchannel"), ("Switch", "switch") })
            {
                var icon = provider.GetIcon(Host.Control(udrClass), null, NameControlIconSize.Small, new Host());
                Assert.EndsWith("resources/iocontrols/frontpanel/" + file + ".xml", icon.Source.AbsolutePath);
                Assert.Contains("<NineGrid />", icon.Content);
            }
            Assert.Null(provider.GetIcon(Host.Control("Waveform"), null, NameControlIconSize.Small, new Host()));
        }

        [Fact]
        public void SystemNamesAreEmptyWhenTheNativeLibraryCannotBeLoaded()
        {
            SystemFile.Use("DAQmxDevice 1 1 Dev1");
            // A separate collectible load context yields a fresh copy of the plug-in assembly. A
            // DllImport resolver can be set only once per assembly, and setting it here leaves the
            // normally loaded copy untouched.
            Assembly plugin = new AssemblyLoadContext("without nilvai_utf8", true).LoadFromAssemblyPath(typeof(DAQmxRefnumNameControlProvider).Assembly.Location);
            // Only the nilvai_utf8 library is made to fail. Returning IntPtr.Zero for any other
            // name lets the runtime fall back to its default loading.
            NativeLibrary.SetDllImportResolver(plugin, (name, assembly, path) => name == LvaiMethods.LibraryName ? throw new DllNotFoundException(name) : IntPtr.Zero);
            // The provider is created from the copy's own type, because an instance made from the
            // normal type would use the normal copy's native binding. Passing true also allows a
            // non-public constructor.
            var provider = (RuntimeNameControlProviderBase)Activator.CreateInstance(plugin.GetType(typeof(DAQmxRefnumNameControlProvider).FullName), true);

            Assert.Empty(Host.List(provider, Host.Control("Device")));
            Assert.Equal(new[] { "DAQmx Device: Dev1" }, Host.List(Host.Control("Device")));
        }
    
        [Fact]
        public void ResourcesChangeWithTheProjectTasksAndWhenAnMxsFileIsWritten()
        {
            var provider = new DAQmxRefnumNameControlProvider();
            SystemFile.Use("ProjectTask LocalTask_2", "DAQmxTask 1 1 MaxTask", "DAQmxDevice 1 1 Dev1");

            var allTasks = Host.Control("Task", ("DisplayCategory", (int)TaskDisplayCategory.All));
            // Before any listing, the provider reports a change; after listing it reports none
            // until the system file gains a line.
            Assert.True(provider.HaveResourcesChanged(allTasks, new Host()));
            Host.List(provider, allTasks);
            Assert.False(provider.HaveResourcesChanged(allTasks, new Host()));
            File.AppendAllText(SystemFile.DefaultPath, "ProjectTask LocalTask_3\n");
            Assert.True(provider.HaveResourcesChanged(allTasks, new Host()));

            var device = Host.Control("Device");
            Assert.True(provider.HaveResourcesChanged(device, new Host()));
            Host.List(provider, device);
            Assert.False(provider.HaveResourcesChanged(device, new Host()));
            string mxsFile = Path.Combine(SystemFile.ConfigurationFolder, "tests.mxs");
            File.WriteAllText(mxsFile, "DAQmxDevice 1 1 Dev2\n");
            // A new .mxs file in the configuration folder is noticed asynchronously, so the check
            // polls for up to ten seconds instead of asserting once.
            Assert.True(SpinWait.SpinUntil(() => provider.HaveResourcesChanged(device, new Host()), 10000));
            File.Delete(mxsFile);
        }
    }
}
