// Stand-in for the host program's managed API (NationalInstruments.Core): only the members that
// the plug-in and the example host call. The real host is not part of this project.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace NationalInstruments.Core
{
    /// <summary>
    /// Makes URIs that name a resource embedded in an assembly.
    /// </summary>
    public static class ResourceHelpers
    {
        /// <summary>
        /// The URI has the form resource:/AssemblyName/path.
        /// </summary>
        public static Uri MakeResourceUri(Type type, string path)
        {
            return new Uri("resource:/" + type.Assembly.GetName().Name + "/" + path);
        }
    }

    /// <summary>
    /// An icon read from an embedded resource.
    /// </summary>
    public sealed class NineGridData
    {
        private NineGridData(Uri source, string content)
        {
            Source = source;
            Content = content;
        }

        public Uri Source { get; private set; }

        /// <summary>
        /// The text of the resource.
        /// </summary>
        public string Content { get; private set; }

        /// <summary>
        /// Reads the resource that a URI of ResourceHelpers.MakeResourceUri names; null for a null
        /// URI, and FileNotFoundException when the assembly or the resource is missing.
        /// </summary>
        public static NineGridData FromUri(Uri uri)
        {
            if (uri == null)
            {
                return null;
            }

            string path = uri.AbsolutePath.TrimStart('/');
            int slash = path.IndexOf('/');
            string assemblyName = path.Substring(0, slash);
            string resourceName = path.Substring(slash + 1);
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            using (Stream stream = assembly == null ? null : assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new FileNotFoundException("No embedded resource " + resourceName + " in " + assemblyName + ".");
                }
                using (var reader = new StreamReader(stream))
                {
                    return new NineGridData(uri, reader.ReadToEnd());
                }
            }
        }
    }
}

namespace NationalInstruments.Core.IO
{
    /// <summary>
    /// Directory operations that accept long paths.
    /// </summary>
    public static class LongPathDirectory
    {
        public static bool Exists(string path)
        {
            return Directory.Exists(path);
        }
    }
}
