/*
 * Loads the plug-in assembly from the program's folder, creates the first type in it marked with
 * ExportNameControlProviderAttribute, and builds a control's settings from the command line. It
 * prints the control's icon and names once, then asks the provider once a second whether the names
 * changed, printing them again when they did. Polling stops when a line is read from standard
 * input or input ends.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using NationalInstruments.Core;
using NationalInstruments.ExecutionFramework;

namespace NationalInstruments.DAQmx.Example
{
    /// <summary>
    /// Does the host program's part for one name control: loads the plug-in, creates its provider,
    /// and lists the control's names, again each time they change.
    /// Usage: dotnet run --project example -- &lt;UdrClass&gt; [Key=Value ...]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Without a UDR class there is no control to describe, so the program exits with code
            // 2.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <UdrClass> [Key=Value ...]");
                return 2;
            }

            Assembly plugin = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "NationalInstruments.DAQmx.dll"));
            // First throws when no type in the plug-in carries the attribute.
            Type providerType = plugin.GetTypes().First(t => t.GetCustomAttribute<ExportNameControlProviderAttribute>() != null);
            // The true argument lets a non-public parameterless constructor be used.
            var provider = (RuntimeNameControlProviderBase)Activator.CreateInstance(providerType, true);

            var instanceData = new InstanceDataDictionary(args[0]);
            foreach (string setting in args.Skip(1))
            {
                // The split is at the first '=', so "Name=a=b" gives the key Name and the value
                // "a=b".
                int equals = setting.IndexOf('=');
                instanceData[setting.Substring(0, equals)] = ParseValue(setting.Substring(equals + 1));
            }

            var target = new RunningApplication();
            // The null argument passes no selected resource.
            NineGridData icon = provider.GetIcon(instanceData, null, NameControlIconSize.Small, target);
            Console.WriteLine("icon: " + (icon == null ? "none" : icon.Source.ToString()));
            PrintResources(provider, instanceData, target);

            // Reading runs on another task so the main thread can keep polling; Wait(1000) returns
            // false after a second with no line.
            Task<string> input = Task.Run(() => Console.In.ReadLine());
            while (!input.Wait(1000))
            {
                if (provider.HaveResourcesChanged(instanceData, target))
                {
                    Console.WriteLine("changed");
                    PrintResources(provider, instanceData, target);
                }
            }
            return 0;
        }

        private static void PrintResources(RuntimeNameControlProviderBase provider, InstanceDataDictionary instanceData, INameControlTarget target)
        {
            // Result blocks until the provider's listing is done.
            foreach (IONameControlResource resource in provider.GetResourcesAsync(instanceData, target).Result)
            {
                Console.WriteLine(resource.Category + ": " + resource.Text);
            }
        }

        /// <summary>
        /// true or false is a bool, a whole number an int, a whole number with the suffix u a uint,
        /// anything else a string.
        /// </summary>
        private static object ParseValue(string text)
        {
            bool flag;
            int number;
            uint unsignedNumber;
            // The order decides the type: bool.TryParse ignores case, so "TRUE" is a bool; "-5" is
            // an int; "5u" is a uint; "-5u" and "5000000000" stay strings.
            if (bool.TryParse(text, out flag))
            {
                return flag;
            }
            if (int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            if (text.EndsWith("u", StringComparison.Ordinal) &&
                uint.TryParse(text.Substring(0, text.Length - 1), NumberStyles.None, CultureInfo.InvariantCulture, out unsignedNumber))
            {
                return unsignedNumber;
            }
            return text;
        }

        /// <summary>
        /// The running application, whose reference is zero.
        /// </summary>
        private sealed class RunningApplication : INameControlTarget
        {
            public IntPtr TargetApplicationReference
            {
                get
                {
                    // Zero is the running application.
                    return IntPtr.Zero;
                }
            }
        }
    }
}
