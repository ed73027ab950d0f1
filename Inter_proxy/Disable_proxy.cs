/*
 * Tells WinINet-based applications to reload the system's internet settings by sending a
 * settings-changed notice and then a refresh through InternetSetOption. UnsetProxy goes through
 * the same path as SetProxy.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Inter_proxy
{
    public class Disable_proxy
    {
        /// <summary>
        /// These option codes carry no data, so each call passes IntPtr.Zero with a buffer length
        /// of zero.
        /// </summary>
        public const int INTERNET_OPTION_SETTINGS_CHANGED = 39;
        public const int INTERNET_OPTION_REFRESH = 37;
        /// <summary>  
        /// 引入wininet内部方法  
        /// </summary>  
        [DllImport("wininet.dll", EntryPoint = "InternetSetOption")]
        public static extern bool InternetSetOption(
         IntPtr hInternet,
         int dwOption,
         IntPtr lpBuffer,
         int dwBufferLength
        );
        /// <summary>  
        /// 通知系统重新加载代理设置  
        /// </summary>  
        public static bool UnsetProxy()
        {
            return SetProxy(null);
        }

        /// <summary>  
        /// 通知系统代理设置已更改并刷新  
        /// </summary>  
        public static bool SetProxy(string ProxyAddress)
        {
            // A zero handle applies the notice to all WinINet use, not one session. The changed
            // notice comes before the refresh so that the reload reads the updated settings.
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
            // True is returned whatever the two calls report.
            return true;
        }
    }
}
