// Stand-in for WMI (System.Management), which Linux lacks. It holds only the members that
// UniqueComputerInfo calls, and serves the instances of a WMI class from the text file that the
// WMI_REPOSITORY environment variable names: a line "[ClassName]" starts an instance of that
// class, and each "Name=Value" line under it sets one of its properties. See README.md.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary> A WMI class whose instances are read from the repository file. </summary>
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        /// <summary> Names the WMI class, for example "Win32_Processor". </summary>
        public ManagementClass(string path)
        {
            className = path;
        }

        /// <summary> Reads the instances of the class, in file order; none without WMI_REPOSITORY. </summary>
        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementBaseObject>();
            var repository = Environment.GetEnvironmentVariable("WMI_REPOSITORY");
            if (string.IsNullOrEmpty(repository))
            {
                return new ManagementObjectCollection(instances);
            }

            ManagementBaseObject current = null;
            foreach (var line in File.ReadLines(repository))
            {
                if (line.StartsWith('[') && line.EndsWith(']'))
                {
                    // A section of another class ends the current instance.
                    current = string.Equals(line[1..^1], className, StringComparison.OrdinalIgnoreCase)
                        ? new ManagementBaseObject()
                        : null;
                    if (current != null)
                    {
                        instances.Add(current);
                    }
                }
                else if (current != null && line.Contains('='))
                {
                    var separator = line.IndexOf('=');
                    current.Properties.Values[line[..separator]] = line[(separator + 1)..];
                }
            }

            return new ManagementObjectCollection(instances);
        }

        public void Dispose()
        {
        }
    }

    /// <summary> The instances that GetInstances returns. </summary>
    public class ManagementObjectCollection : IDisposable
    {
        private readonly List<ManagementBaseObject> instances;

        internal ManagementObjectCollection(List<ManagementBaseObject> instances)
        {
            this.instances = instances;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator()
        {
            return instances.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    /// <summary> A WMI instance and its properties. </summary>
    public class ManagementBaseObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();
    }

    /// <summary> The properties of an instance; names match case-insensitively. </summary>
    public class PropertyDataCollection
    {
        internal Dictionary<string, string> Values { get; } = new(StringComparer.OrdinalIgnoreCase);

        /// <summary> The named property; its Value is null when the instance does not list it. </summary>
        public PropertyData this[string propertyName] => new PropertyData(Values.GetValueOrDefault(propertyName));
    }

    /// <summary> One property of an instance. </summary>
    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
