using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// Writes the system file that the nilvai_utf8 stand-in reads, and points the stand-in at it
    /// through the native environment, which Environment.SetEnvironmentVariable does not reach.
    /// </summary>
    internal static class SystemFile
    {
        /// <summary>
        /// The folder of the system's configuration that MxsChangeMonitor watches, made before
        /// anything touches the monitor, which looks for it once a process.
        /// </summary>
        internal static readonly string ConfigurationFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\National Instruments\MAX\Data";

        internal static readonly string DefaultPath = Path.Combine(Path.GetTempPath(), "nilvai-tests-" + Environment.ProcessId + ".txt");

        [DllImport("libc", CharSet = CharSet.Ansi)]
        private static extern int setenv(string name, string value, int overwrite);

        [ModuleInitializer]
        internal static void MakeConfigurationFolder()
        {
            Directory.CreateDirectory(ConfigurationFolder);
        }

        internal static string Use(params string[] lines)
        {
            return UseAt(DefaultPath, lines);
        }

        internal static string UseAt(string path, params string[] lines)
        {
            File.WriteAllLines(path, lines);
            setenv("NILVAI_SYSTEM", path, 1);
            return path;
        }
    }
}
