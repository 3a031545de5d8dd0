/*
 * Keeps a process-wide count of write notifications for .mxs files in a folder under the common
 * application data directory. The single instance is built by the static initializer. A client
 * saves GetSystemChangeNumber and later passes it to HasConfigurationChanged to learn whether
 * configuration changed since then.
 */
using System;
using System.IO;
using NationalInstruments.Core.IO;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// This class wraps a filesystemwatcher that counts changes to the MAX configuration files.
    /// </summary>
    internal sealed class MxsChangeMonitor
    {
        private MxsChangeMonitor()
        {
            changeNumber = 0;
            string initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\National Instruments\MAX\Data";
            // If the folder is missing, no watcher is created and the count stays 0 for the life
            // of the process.
            if (LongPathDirectory.Exists(initialDirectory))
            {
                FileSystemWatcher watcher = new FileSystemWatcher
                {
                    Path = initialDirectory,
                    NotifyFilter = NotifyFilters.LastWrite,
                    Filter = "*.mxs"
                };

                watcher.Changed += ConfigurationChangeEvent;

                // Begin watching.
                watcher.EnableRaisingEvents = true;
            }
        }

        public static MxsChangeMonitor GetInstance
        {
            get
            {
                return instance;
            }
        }

        public uint GetSystemChangeNumber()
        {
            return changeNumber;
        }

        /// <summary>
        /// Any difference counts as a change, so one event or many since the saved number both give
        /// true.
        /// </summary>
        public bool HasConfigurationChanged(uint clientChangeNumber)
        {
            return (clientChangeNumber != changeNumber);
        }

        private static void ConfigurationChangeEvent(object sender, FileSystemEventArgs e)
        {
            ++changeNumber;
        }

        private static MxsChangeMonitor instance = new MxsChangeMonitor();

        private static UInt32 changeNumber;
    }
}
