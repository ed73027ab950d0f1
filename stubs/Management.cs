// Stand-in for Windows' WMI (System.Management): answers Win32_OperatingSystem with this machine's OS name.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObject[] Get()
        {
            if (query.Substring(query.LastIndexOf(' ') + 1) != "Win32_OperatingSystem")
                return new ManagementObject[0];
            string caption = Environment.GetEnvironmentVariable("WMI_OS_CAPTION")
                ?? File.ReadAllLines("/etc/os-release").First(l => l.StartsWith("PRETTY_NAME=")).Substring(12).Trim('"');
            return new[] { new ManagementObject(new Dictionary<string, object> { { "Caption", caption } }) };
        }
    }

    public class ManagementObject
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
    }
}
