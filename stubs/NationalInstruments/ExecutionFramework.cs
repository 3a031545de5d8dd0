// Stand-in for the host program's managed API (NationalInstruments.ExecutionFramework): only the
// members that the plug-in and the example host call. The real host is not part of this project.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NationalInstruments.Core;

namespace NationalInstruments.ExecutionFramework
{
    /// <summary>
    /// The saved settings of one name control: values by key, and the control's UDR class.
    /// </summary>
    public class InstanceDataDictionary : Dictionary<string, object>
    {
        public InstanceDataDictionary(string udrClass)
        {
            UdrClass = udrClass;
        }

        /// <summary>
        /// The UDR class of the control, such as "Task" or "Physical Channel".
        /// </summary>
        public string UdrClass { get; private set; }
    }

    /// <summary>
    /// Marks the class that the host creates as a name control provider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportNameControlProviderAttribute : Attribute
    {
    }

    /// <summary>
    /// Names the UDR namespace whose controls a provider serves.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UdrNamespaceAttribute : Attribute
    {
        public UdrNamespaceAttribute(string udrNamespace)
        {
            UdrNamespace = udrNamespace;
        }

        public string UdrNamespace { get; private set; }
    }

    /// <summary>
    /// The object that holds a name control.
    /// </summary>
    public interface INameControlTarget
    {
        /// <summary>
        /// The host application that the control belongs to; zero means the running application.
        /// </summary>
        IntPtr TargetApplicationReference { get; }
    }

    /// <summary>
    /// The size of icon that the host asks for.
    /// </summary>
    public enum NameControlIconSize
    {
        Small
    }

    /// <summary>
    /// One name that a provider offers to a control's picker.
    /// </summary>
    public class IONameControlResource
    {
        /// <summary>
        /// The flag and the icon are shown by the host's picker, which this stand-in does not have.
        /// </summary>
        public IONameControlResource(string category, bool isDefault, NineGridData icon, string text)
        {
            Category = category;
            Text = text;
        }

        public string Category { get; private set; }

        public string Text { get; private set; }
    }

    /// <summary>
    /// The base of the providers that fill name controls at run time.
    /// </summary>
    public abstract class RuntimeNameControlProviderBase
    {
        public abstract IEnumerable<string> SupportedUdrNamespaces { get; }

        public abstract IEnumerable<string> SupportedUdrClasses { get; }

        public abstract NineGridData GetIcon(InstanceDataDictionary instanceData, string selectedResource,
                                             NameControlIconSize iconSize, INameControlTarget target);

        public abstract bool HaveResourcesChanged(InstanceDataDictionary instanceData, INameControlTarget target);

        public abstract Task<IEnumerable<IONameControlResource>> GetResourcesAsync(InstanceDataDictionary instanceData, INameControlTarget target);
    }
}
