/*
 * Tests whether an address string is loopback or private IPv4 by parsing it and checking its
 * bytes; host names are not resolved.
 */
using System.Net;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 内网地址判断
    /// </summary>
    public class InnerIP
    {
        /// <summary>
        /// 10.0.0.0/8、172.16.0.0/12、192.168.0.0/16 与本机回环地址为内网；无法解析的地址不是内网
        /// </summary>
        public static bool isInnerIP(string ip)
        {
            IPAddress address;
            if (string.IsNullOrEmpty(ip) || !IPAddress.TryParse(ip, out address))
                return false;
            if (IPAddress.IsLoopback(address))
                return true;
            if (address.IsIPv4MappedToIPv6)
                address = address.MapToIPv4();
            byte[] b = address.GetAddressBytes();
            // Other IPv6 addresses are 16 bytes and end here as false.
            if (b.Length != 4)
                return false;
            return b[0] == 10 || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168);
        }
    }
}
