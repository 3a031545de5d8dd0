using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.DAQmx.Lvai.Internal
{
    /// <summary>
    /// Static implementations of LVAI native methods.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static class LvaiMethods
    {
        #region Constants

        /// <summary>
        /// Every import in this class binds by this file name, so renaming or relocating the native
        /// library breaks all of them at once; the name indicates that string arguments are passed
        /// as UTF-8 byte arrays rather than marshalled strings.
        /// </summary>
        internal const string LibraryName = "nilvai_utf8.dll";

        #endregion

        #region Methods

        /// <summary>
        /// Get the filtered set of control names for the specified LabVIEW Project item, using the specified category filter.
        /// </summary>
        /// <param name="className">
        /// Name of the class or type category to filter against.
        /// If empty, then no class (type category) filtering is done.
        /// </param>
        /// <param name="displayFilter">An enum mask which determines which DAQ controls should be included.</param>
        /// <param name="showInvalidItems">If true, include uninstalled/invalid controls.</param>
        /// <param name="deviceName">Name of target class</param>
        /// <param name="data">pointer to a JSON flattened data structure</param>
        /// <param name="bufferSize">size of buffer</param>
        /// <remarks>Action Engine: GetFilteredDAQmxIOControlNames</remarks>
        [DllImport(LibraryName, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ngGetFilteredDAQmxIOControlNames(byte[] className, uint displayFilter, uint showInvalidItems, byte[] deviceName, byte[] data, int bufferSize);
        
        /// <summary>
        /// Returns the names of the DAQmx attribute for the connect controls with DAQmx attribute association.
        /// </summary>
        /// <param name="filterBlob">
        /// A JSON filter string that identifies constraints on the attribute. For terminal bundling, the filters should include "listKeys", "setKeys", and "getKeys". Note that the
        /// DAQmxAI, DAQmxAO, DAQmxCI, DAQmxCO, DAQmxDI, and DAQmxDO controls should be identified by the "listKeys" and "setKeys" filters.</param>
        /// <param name="attributeIdList">An array of 32-bit integers- each element of the array will contain an attribute ID (given in the filterBlob) if it
        /// satisfies the constraints given in the filterBlob.</param>
        /// <param name="size">Maximum number of 32-bit integers that the attributeIdList can hold in memory.</param>
        /// <remarks>Action Engine: GetFilteredAttributeIDs</remarks>
        [DllImport(LibraryName, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ngGetFilteredAttributeIDs(byte[] filterBlob, int[] attributeIdList, int size);

        /// <summary>
        /// Pass a task pointer to this function to clear that task.
        /// </summary>
        /// <param name="taskPtr">the task pointer to clear</param>
        /// <remarks>Action Engine: DAQmxClearTask</remarks>
        [DllImport(LibraryName, SetLastError = false)]
        internal static extern int DAQmxClearTask(IntPtr taskPtr);

        /// <summary>
        /// Deploys the specified task to a target
        /// </summary>
        /// <param name="lvAppRef">The LabVIEW app LvRef</param>
        /// <param name="fileFormat">The file format to deploy in. See ngDAQmxFileFormats.</param>
        /// <param name="configuration">The JSON serialized task configuration</param>
        [DllImport(LibraryName, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ngProject_DeployTask(uint lvAppRef, /*ngDAQmxFileFormats*/ int fileFormat, [MarshalAs(UnmanagedType.LPArray)] byte[] configuration);

        /// <summary>
        /// Undeploys a task.
        /// </summary>
        /// <param name="lvAppRef">LabVIEW app LvRef</param>
        /// <param name="objectName">Task name as a UTF-8, null terminated C-string</param>
        [DllImport(LibraryName, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ngProject_UndeployTask(uint lvAppRef, [MarshalAs(UnmanagedType.LPArray)] byte[] objectName);

        /// <summary>
        /// Search for task resources in the specified target.
        /// </summary>
        /// <param name="lvAppRef">LabVIEW app LvRef</param>
        /// <param name="filterJson">
        /// JSON serialized search filter.
        /// Pass null for no filtering.
        /// </param>
        /// <param name="displayBuffer">
        /// JSON serialized display buffer containing a list of tasks.
        /// </param>
        /// <param name="bufferSize">
        /// Size of displayBuffer.
        /// </param>
        [DllImport(LibraryName, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ngProject_SearchTaskResources(uint lvAppRef, [MarshalAs(UnmanagedType.LPArray)] byte[] filterJson, [MarshalAs(UnmanagedType.LPArray)] byte[] displayBuffer, int bufferSize);

        /// <summary>
        /// Determines whether task resources have changed in the project or not.
        /// </summary>
        /// <param name="lvAppRef">LabVIEW app LvRef</param>
        /// <param name="changed">Receives whether the task resources have changed.</param>
        [DllImport(LibraryName, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ngProject_HaveTaskResourcesChanged(uint lvAppRef, [In, Out] ref bool changed);

        #endregion
    }
}
