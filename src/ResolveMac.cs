using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;

namespace PririZa
{
    /// <summary>
    /// Finds the hardware address of a neighbour on the LAN: SendARP where iphlpapi.dll exists,
    /// else the kernel's ARP table in /proc/net/arp. An address that is not known gives six zero
    /// bytes.
    /// </summary>
    class ResolveMac
    {
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        private static extern int SendARP(int DestIP, int SrcIP, byte[] pMacAddr, ref uint PhyAddrLen);

        public static byte[] GetMacFromIPv4Address(IPAddress address)
        {
            byte[] mac = new byte[6];
            try
            {
                uint len = (uint)mac.Length;
#pragma warning disable 618
                if (SendARP((int)address.Address, 0, mac, ref len) != 0)
#pragma warning restore 618
                    mac = new byte[6];
                return mac;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
            }

            try
            {
                // IP address, HW type, Flags, HW address, Mask, Device
                foreach (string line in File.ReadAllLines("/proc/net/arp"))
                {
                    string[] cols = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (cols.Length >= 4 && cols[0] == address.ToString())
                    {
                        string[] parts = cols[3].Split(':');
                        for (int i = 0; i < 6 && parts.Length == 6; i++)
                            mac[i] = Convert.ToByte(parts[i], 16);
                        break;
                    }
                }
            }
            catch (IOException)
            {
            }
            return mac;
        }
    }
}
