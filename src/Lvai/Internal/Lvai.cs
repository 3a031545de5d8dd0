using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;

namespace NationalInstruments.DAQmx.Lvai.Internal
{
    /// <summary>
    /// Wraps the methods that the DAQmx Name Control provider can call on the
    /// LabVIEW Application Interface.
    /// </summary>
    internal static class Filter
    {
        /// <summary>
        /// Retrieves the filtered attribute identifiers.
        /// </summary>
        /// <returns>A sorted array of the filtered attribute identifiers.</returns>
        public static int[] GetFilteredAttributeIDs()
        {
            // Starting size for the ID buffer; the loop below doubles it until the native call
            // stops reporting that it is too small.
            var attributes = new int[1024];
            try
            {
                int result;
                // -200234 means the buffer was too small, so the call is retried with twice the
                // room, for example 1024, then 2048, then 4096 slots.
                while ((result = LvaiMethods.ngGetFilteredAttributeIDs(Utf8.Empty, attributes, attributes.Length)) ==
                       -200234)
                {
                    Array.Resize(ref attributes, attributes.Length*2);
                }
                // Any other negative code is a failure and throws; zero and positive codes pass.
                LvaiException.ThrowOnError(result);
            }
            catch (System.DllNotFoundException dllNotFound)
            {
                // A missing native library is reported as an LvaiException with code -50261 that
                // wraps the original exception, so callers only need to catch one type.
                LvaiException.ThrowOnError(-50261, dllNotFound);
            }
            // The whole buffer is sorted, including slots the native call did not fill, so the
            // result keeps the full buffer length.
            Array.Sort(attributes);
            return attributes;
        }
    }

    /// <summary>
    /// Carries the native status code; only negative codes are ever turned into this exception.
    /// </summary>
    [Serializable]
    internal sealed class LvaiException : System.InvalidOperationException, System.Runtime.Serialization.ISerializable
    {
        public LvaiException(int code)
            : base()
        {
            this.Code = code;
        }

        public LvaiException(int code, Exception innerException)
            : base(string.Empty, innerException)
        {
            this.Code = code;
        }

        public static void ThrowOnError(int code)
        {
            if (LvaiException.IsFailed(code))
                throw new LvaiException(code);
        }

        public static void ThrowOnError(int code, Exception innerException)
        {
            if (LvaiException.IsFailed(code))
                throw new LvaiException(code, innerException);
        }

        /// <summary>
        /// Negative codes are errors; zero and positive codes, warnings among them, count as
        /// success.
        /// </summary>
        public static bool IsFailed(int code)
        {
            return (code < 0);
        }

        public int Code { get; private set; }
    }

    /// <summary>
    /// Wraps the VI that the DAQmx Name Control uses to retrieve items from
    /// the system independent of the DAQmx I/O Names library.
    /// </summary>
    internal static class NameControl
    {
        public static System.Collections.Generic.List<string> GetFilteredDAQmxIOControlNames(
            string className, uint displayFilter, uint showInvalidItems, string deviceName)
        {
            // Builder adds one byte past this capacity, so the native side always has room for the
            // terminating null.
            Utf8.Builder displayNames = new Utf8.Builder(1024);
            try
            {
                int result;
                // -200228 means the name buffer was too small; doubling Capacity allocates a new
                // empty buffer, for example 1024, then 2048, before the retry.
                while ((result = LvaiMethods.ngGetFilteredDAQmxIOControlNames(Utf8.ConvertString(className), displayFilter, showInvalidItems, Utf8.ConvertString(deviceName), displayNames.Bytes, displayNames.Capacity)) ==
                       -200228)
                {
                    // Setting Capacity discards the old contents, which is fine because each retry
                    // fills the buffer from the start.
                    displayNames.Capacity *= 2;
                }

                LvaiException.ThrowOnError(result);
            }
            catch (System.DllNotFoundException dllNotFound)
            {
                LvaiException.ThrowOnError(-50261, dllNotFound);
            }
            // The native side returns one comma-separated string, so a name that itself contains a
            // comma would be split in two. An empty result still yields a list with one empty
            // entry.
            var list =
                new System.Collections.Generic.List<string>(displayNames.ToString().Split(new char[] { ',' }));
            for (int item = 0; item < list.Count; item++)
            {
                // Trims the spaces that follow each comma, so "Dev1, Dev2" gives "Dev1" and
                // "Dev2".
                list[item] = list[item].Trim();
            }
            return list;
        }
    }

    /// <summary>
    /// Wraps the methods that the DAQmx Task Reference NI provider can call on the
    /// LabVIEW Application Interface.
    /// </summary>
    internal static class Project
    {
        /// <summary>
        /// Deploys a LabVIEW project build specification.
        ///
        /// Deploys the build specification named in the Task Name, or if Task Name is not wired or the 
        /// build specification is not found, deploys the build specification located from Task Path.
        /// </summary>
        /// <param name="lvAppRef">LabVIEW App Ref (0 to configure the running LabVIEW app)</param>
        /// <param name="format">The format from which to read parameters.</param>
        /// <param name="configuration">The parameter in the specified format.</param>
        public static void DeployTask(uint lvAppRef, Project.TaskStringFormat format, string configuration)
        {
            try
            {
                // The enum is passed as its int value, so the member values 0, 1 and 2 must match
                // what the native side expects.
                LvaiException.ThrowOnError(LvaiMethods.ngProject_DeployTask(lvAppRef, (int)format, Utf8.ConvertString(configuration)));
            }
            catch (System.DllNotFoundException dllNotFound)
            {
                LvaiException.ThrowOnError(-50261, dllNotFound);
            }
        }

        /// <summary>
        /// Undeploys the build specification containing the named task.
        /// </summary>
        /// <param name="lvAppRef">LabVIEW App Ref (0 to configure the running LabVIEW app)</param>
        /// <param name="objectName">Name of deployed object to undeploy.</param>
        public static void UndeployTask(uint lvAppRef, string objectName)
        {
            try
            {
                LvaiException.ThrowOnError(LvaiMethods.ngProject_UndeployTask(lvAppRef, Utf8.ConvertString(objectName)));
            }
            catch (System.DllNotFoundException dllNotFound)
            {
                LvaiException.ThrowOnError(-50261, dllNotFound);
            }
        }

        /// <summary>
        /// Configures the resource filter to exclude Scales and Switches and searches 
        ///  for the list of filtered resource names in the DAQmx I/O name library and MAX, following 
        ///  these rules:
        ///  For *.lvproj targets using the default build configuration, for local_devs, or in MAX
        ///  -If no reference to the Local DAQmx system is in the project, no names are returned
        ///  For *.lvproj targets using a non default build configuration, for remote_devs
        ///  -If no reference to the remote system is in the project, no names are returned
        ///  -If any reference to the system is in the project, returned names scope is limited by the names
        ///   that the deployment configuration explicitly configures
        ///  For .lvlib targets
        ///  -If no reference to the local system is in the library, no names returned
        ///  -If any reference to the system is in the library, returned names scope is limited by the names
        ///   that the deployment configuration describes, if any, or the names
        ///   used by the API nodes that are immediately within the library
        ///  For standalone instances
        ///  -If no reference to the local system in the VI, no names are returned
        ///  -Returned names scope is limited by the names deployed by the nearest build specification in the hierarchy
        ///  Execution Context hierarchy is as follows: Parent lib/project, application instance, VI
        ///  </summary>
        /// <param name="lvAppRef">LabVIEW App Ref (0 to configure the running LabVIEW app)</param>
        /// <param name="filterJson">Filter for inputting into DAQmx_SearchTaskResources. If the value
        ///    is null or an empty string, the function will use the default.</param>
        /// <param name="displayJson">A list of resource names to populate in the DAQmx resource name control</param>
        public static void SearchTaskResources(uint lvAppRef, string filterJson, out string displayJson)
        {
            // Same grow-and-retry scheme as the name control: -200228 doubles the buffer until the
            // JSON result fits.
            Utf8.Builder displayNames = new Utf8.Builder(1024);
            try
            {
                int result;
                while ((result = LvaiMethods.ngProject_SearchTaskResources(lvAppRef, Utf8.ConvertString(filterJson ?? String.Empty), displayNames.Bytes, displayNames.Capacity)) == -200228)
                {
                    displayNames.Capacity *= 2;
                }
                LvaiException.ThrowOnError(result);
            }
            catch (System.DllNotFoundException dllNotFound)
            {
                LvaiException.ThrowOnError(-50261, dllNotFound);
            }
            // Only the bytes up to the first null are decoded, so trailing unused buffer space
            // never reaches the JSON parser.
            displayJson = displayNames.ToString();
        }

        /// <summary>
        /// Determines whether the list of task resources returned by DAQmx_SearchTaskResources
        /// has changed since the last time the function ran.
        /// </summary>
        /// <param name="lvAppRef">LabVIEW App Ref (0 to configure the running LabVIEW app)</param>
        public static bool HaveTaskResourcesChanged(uint lvAppRef)
        {
            bool resourcesChanged = false;
            try
            {
                // The native call writes the flag through the ref; if it fails, the exception is
                // thrown and false is never returned.
                LvaiException.ThrowOnError(LvaiMethods.ngProject_HaveTaskResourcesChanged(lvAppRef, ref resourcesChanged));
            }
            catch (System.DllNotFoundException dllNotFound)
            {
                LvaiException.ThrowOnError(-50261, dllNotFound);
            }
            return resourcesChanged;
        }

        /// <summary>
        /// Specifies format of input strings
        /// </summary>
        internal enum TaskStringFormat
        {
            /// <summary>
            /// Input string is formatted in INI
            /// For example:
            /// DAQMx Task Configuration File
            /// 
            /// taskName = myTask
            /// taskChannels = []
            /// taskSettings = [Conditional]
            /// </summary>
            INI = 0,
            /// <summary>
            /// Input string is formatted tab delimited
            /// For example:
            /// Configuration Item (Text)	 Value	 Type
            /// localHostname	 localhost	 string
            /// localSystemName	 DAQmx_Val_Local	 string
            /// localSupportedDeviceDrivers[]	 NI-DAQmx	 string
            /// localSupportedDevices[]	 DAQmx_Val_All	 string
            /// </summary>
            TabDelimited = 1,
            /// <summary>
            /// Input string is formatted in JSON.
            /// For example:
            /// {"localhost": {"servers":[{"display-name": ["LocalTask_2"],"task-stage-mask":65535}]}}
            /// </summary>
            JSON = 2
        }
    }

    /// <summary>
    /// Wraps the methods that the DAQmx Task Reference NI provider can call on the
    /// DAQmx Library.
    /// </summary>
    internal static class DAQmxTask
    {
        /// <summary>
        /// Clears the specified task.
        /// </summary>
        /// <param name="taskPtr">The ID of a valid task. Task IDs are returned from NI-DAQmx functions such as DAQmx Create Virtual Channel.</param>
        internal static void Clear(IntPtr taskPtr)
        {
            try
            {
                LvaiException.ThrowOnError(LvaiMethods.DAQmxClearTask(taskPtr));
            }
            catch (System.DllNotFoundException dllNotFound)
            {
                LvaiException.ThrowOnError(-50261, dllNotFound);
            }
        }
    }
    
    /// <summary>
    /// Helpers that turn .NET strings into null-terminated UTF-8 byte arrays for the native calls
    /// and back again.
    /// </summary>
    internal static class Utf8
    {
            //UTF-8 Null
            internal static readonly byte NullChar = 0;
            //UTF-8 Empty String
            internal static readonly byte[] Empty = new byte[] { NullChar };

            internal static byte[] ConvertString(string s)
            {
                // Encoding.GetBytes throws on a null string, so callers must pass a non-null
                // value.
                var b = System.Text.Encoding.UTF8.GetBytes(s);
    
                // ensure that the byte array is null-terminated
                if (b.Length == 0 || b[b.Length - 1] != 0)
                {
                    // Adds one byte for the terminator; an empty string becomes a single null
                    // byte.
                    System.Array.Resize(ref b, b.Length + 1);
                    b[b.Length - 1] = 0;
                }
                return b;
            }

            internal static string ConvertString(byte[] u)
            {
                // Decoding stops at the first null byte, or uses the whole array when there is
                // none, for example { 0x41, 0, 0x42 } gives "A".
                int count = System.Array.IndexOf(u, NullChar);
                if (count < 0)
                    count = u.Length;
                return System.Text.Encoding.UTF8.GetString(u, 0, count);
            }

            /// <summary>
            /// Used to allocate a strings buffer on DAQ state side.
            /// </summary>
            internal class Builder
            {
                /// <summary>
                /// Constructor
                /// </summary>
                public Builder(int capacity)
                {
                    if (capacity < 0)
                        throw new ArgumentOutOfRangeException("capacity");
                    // The extra byte holds the terminator, so Capacity counts only usable bytes.
                    this.data = new byte[capacity + 1];
                }

                /// <summary>
                /// Returns the interal bytes buffer.
                /// </summary>
                public byte[] Bytes
                {
                    get
                    {
                        return this.data;
                    }
                }

                /// <summary>
                /// Buffer size
                /// </summary>
                public int Capacity
                {
                    get 
                    { 
                        // Hides the terminator byte, so a 1025-byte array reports a Capacity of
                        // 1024.
                        return this.data.Length - 1; 
                    }
                    set
                    {
                        if (value < 0)
                            throw new ArgumentOutOfRangeException("Capacity");
                        // Allocates a new zeroed array instead of resizing, so any earlier
                        // contents are lost.
                        this.data = new byte[value + 1];
                    }
                }

                /// <summary>
                /// Returns UTF8 converted string.
                /// </summary>
                public override string ToString()
                {
                    return Utf8.ConvertString(this.data);
                }

                private byte[] data;
            }
    }
}
