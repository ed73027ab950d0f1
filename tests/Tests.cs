/*
 * Checks with xUnit that proxy set and unset both return true, DnsTest returns true, shared memory
 * returns the latest write and empty text once cleared, and OS captions map to short names.
 */
using System;
using Xunit;

public class Tests
{
    [Fact]
    public void ProxyChangeIsReported()
    {
        Assert.True(Inter_proxy.Disable_proxy.SetProxy("localhost:8080"));
        Assert.True(Inter_proxy.Disable_proxy.UnsetProxy());
    }

    [Fact]
    public void DnsTestIsTrueWhenTheNameResolves()
    {
        Assert.True(InternetAvailability.DnsTest());
    }

    [Fact]
    public void SharedMemoryGivesBackWhatWasWrittenUntilCleared()
    {
        SharedMemory.Momo_Shared.ClearData();
        SharedMemory.Momo_Shared.WriteData("共享内存 ü");
        Assert.Equal("共享内存 ü", SharedMemory.Momo_Shared.ReadData());
        // A shorter write after a longer one must read back without leftover characters.
        SharedMemory.Momo_Shared.WriteData("ab");
        Assert.Equal("ab", SharedMemory.Momo_Shared.ReadData());
        SharedMemory.Momo_Shared.ClearData();
        Assert.Equal("", SharedMemory.Momo_Shared.ReadData());
    }

    [Theory]
    [InlineData("Microsoft Windows 11 Pro", "Win11")]
    [InlineData("Microsoft Windows 10 Enterprise", "Win10")]
    [InlineData("Microsoft Windows 7 Professional", "Microsoft Windows 7 Professional")]
    public void OSVersionIsNamedFromTheCaption(string caption, string expected)
    {
        // The stub searcher reads Caption from this variable, which stays set for the rest of the
        // process.
        Environment.SetEnvironmentVariable("WMI_OS_CAPTION", caption);
        Assert.Equal(expected, Check_OS.OSInfo.GetOSVersion());
    }
}
