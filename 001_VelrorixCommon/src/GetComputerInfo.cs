using System.Linq;
using System.Net.NetworkInformation;

namespace Velrorix.Common
{
    /// <summary>本机信息</summary>
    public class GetComputerInfo
    {
        /// <summary>Whether any network connection is up.</summary>
        public bool GetNetworkIsAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>The first network card's address, as "AA:BB:CC:DD:EE:FF"; "" when there is none.</summary>
        public string GetMAC()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
                if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length == 6)
                    return string.Join(":", mac.Select(b => b.ToString("X2")));
            }
            return "";
        }
    }
}
