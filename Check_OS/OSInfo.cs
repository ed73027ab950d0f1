/*
 * Reads the Caption of the first Win32_OperatingSystem WMI object and returns "Win11", "Win10", or
 * otherwise the raw caption.
 */
using System;
using System.Management;

namespace Check_OS
{
    public class OSInfo
    {
        public static string GetOSVersion()
        {
            // Stays empty if the query returns no objects.
            string osVersion = "";
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
            using (ManagementObjectCollection results = searcher.Get())
            {
                foreach (ManagementObject os in results)
                {
                    string caption = os.GetPropertyValue("Caption").ToString();
                    os.Dispose();

                    // Every branch breaks, so only the first returned object is examined; for
                    // example, "Microsoft Windows 11 Pro" yields "Win11".
                    if (caption.Contains("Windows 11"))
                    {
                        osVersion = "Win11";
                        break;
                    }
                    else if (caption.Contains("Windows 10"))
                    {
                        osVersion = "Win10";
                        break;
                    }
                    else
                    {
                        // Any other caption is returned verbatim rather than shortened to a tag.
                        osVersion = caption;
                        break;
                    }
                }
            }
            return osVersion;
        }
    }
}
