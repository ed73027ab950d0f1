/// <summary>
/// Reports internet reachability by whether one fixed host name resolves through DNS.
/// </summary>
public class InternetAvailability
{
    /// <summary>
    /// 通过域名解析判断 
    /// </summary>
    public static bool DnsTest()
    {
        try
        {
            System.Net.Dns.GetHostByName("www.baidu.com");
            return true;
        }
        catch
        { 
            // Any exception during resolution is reported as no connectivity.
            return false;
        }
    }
}
