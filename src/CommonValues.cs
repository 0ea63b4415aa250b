/*
 * Provides a shared unhandled-exception message and a helper that reads the MAC address of the
 * first Ethernet adapter. The helper does not let exceptions escape: failures are written to Trace
 * and it returns an empty string, so callers must treat empty as "no address".
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;

namespace Common
{
    public class CommonValues
    {
        public CommonValues() { }

        public static readonly string UNHANDLED_EXCEPTION_MSG = "An unhandled exception has occurred";

    }

    public static class SerialNumber
    {
        public static string GetMacAddress()
        {
            string retval = string.Empty;
            try
            {
                // Only the first adapter typed as Ethernet counts, in the order the platform lists
                // them; wireless and other adapter types are skipped.
                NetworkInterface ethernetAdapter =
                    NetworkInterface
                        .GetAllNetworkInterfaces()
                        .Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        .FirstOrDefault();
                if (ethernetAdapter != null)
                {
                    PhysicalAddress macAddress = ethernetAdapter.GetPhysicalAddress();
                    if (macAddress != null)
                    {
                        // PhysicalAddress.ToString yields uppercase hex digits with no separators.
                        retval = macAddress.ToString();
                    }
                    else
                    {
                        Trace.WriteLine("Ethernet Network Interface lacks physical address");
                    }
                }
                else
                {
                    Trace.WriteLine("No Ethernet Network Interfaces found");
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e, "GetMacAddress - An unhandled exception has occurred while determining MAC");
            }
            return retval;
        }
    }
}
