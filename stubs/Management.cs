// Stand-in for Windows' WMI (System.Management): answers Win32_OperatingSystem with this machine's OS name; it holds nothing to release.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            // Unlike WMI, this stub runs no query: it matches only the last word and fills Caption
            // alone, from WMI_OS_CAPTION or the PRETTY_NAME line of /etc/os-release.
            if (query.Substring(query.LastIndexOf(' ') + 1) != "Win32_OperatingSystem")
                return new ManagementObjectCollection();
            string caption = Environment.GetEnvironmentVariable("WMI_OS_CAPTION")
                ?? File.ReadAllLines("/etc/os-release").First(l => l.StartsWith("PRETTY_NAME=")).Substring(12).Trim('"');
            return new ManagementObjectCollection { new ManagementObject(new Dictionary<string, object> { { "Caption", caption } }) };
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }

        public void Dispose()
        {
        }
    }
}
