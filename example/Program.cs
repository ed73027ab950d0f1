/*
 * Prints the results of setting then unsetting a proxy, a DNS test, a shared-memory round trip of
 * the first argument, and the OS version.
 */
using System;

class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine(Inter_proxy.Disable_proxy.SetProxy("localhost:8080"));
        Console.WriteLine(Inter_proxy.Disable_proxy.UnsetProxy());
        Console.WriteLine(InternetAvailability.DnsTest());
        SharedMemory.Momo_Shared.ClearData();
        SharedMemory.Momo_Shared.WriteData(args[0]);
        Console.WriteLine(SharedMemory.Momo_Shared.ReadData());
        Console.WriteLine(Check_OS.OSInfo.GetOSVersion());
    }
}
