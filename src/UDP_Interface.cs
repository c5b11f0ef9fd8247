/*
 * Finds controller devices on the local network over UDP and then sends them requests and reads
 * their replies. UDP_GetZWaveControllerDevices broadcasts a query from every IPv4 address of every
 * active adapter and records each device that answers in GlobalVars.network_adapters. Later
 * requests go through one shared socket, GlobalVars.UDP_socket, which UDP_OpenSocket connects to
 * the device of the entry chosen by GlobalVars.adapter_inuse on port 4123. Each request method
 * takes KA_Mutex and builds GlobalVars.ZWP_tx_packet: node header at 0, a 0x23/0x02 wrapper with a
 * new sequence number at 3, the command at 10. It then calls UDP_TxPacket, which waits for the
 * device's acknowledgement in UDP_RxAck, and UDP_RxPacket, which leaves the matching reply in
 * GlobalVars.ZWP_rx_packet. Requests to other nodes may be wrapped with crc16_encapit and
 * unwrapped with crc16_decapit, and KA_Mutex is released on every return path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Net.NetworkInformation;
using System.Text;

namespace PririZa
{
    /// <summary>
    /// Holds no instance state: every method is static and works on fields of GlobalVars. The
    /// shared socket, the transmit and receive buffers, the adapter list and the node list
    /// therefore belong to the whole program, so two request methods must not run at the same time;
    /// KA_Mutex is what keeps them apart.
    /// </summary>
    class UDP_Interface
    {
        /// <summary>
        /// Appends one time-stamped line, tagged "-&gt; UDP -&gt;", to ZWaveApp_log.txt beside the
        /// running assembly. It does nothing unless GlobalVars.DEBUG_Mode is set. LogFileMutex
        /// serializes writers, so several threads can log without their lines interleaving.
        /// </summary>
        private static void Logit(string strMessage)
        {
            // Returns before touching the mutex, so in normal mode logging costs nothing and can
            // never block a caller.
            if (!GlobalVars.DEBUG_Mode) return;
            try
            {
                // When WaitOne throws AbandonedMutexException, the mutex has still been acquired
                // by this thread. The empty catch therefore carries on to write, and the
                // ReleaseMutex at the end stays balanced.
                GlobalVars.LogFileMutex.WaitOne();
            }
            catch (System.Threading.AbandonedMutexException AME)
            {
            }
            // Recomputes the executable's directory on every call and stores it in the shared
            // GlobalVars.m_exePath, so any other reader of that field sees this value after the
            // first logged message.
            GlobalVars.m_exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            try
            {
                // File.AppendText creates the file if it does not exist and appends otherwise. Any
                // failure to open or write, for example a read-only folder, is swallowed, so
                // logging never throws into the socket code that called it.
                using (StreamWriter w = File.AppendText(GlobalVars.m_exePath + "\\" + "ZWaveApp_log.txt"))
                {
                    // Ends each entry with a bare line feed instead of the platform's carriage
                    // return and line feed. The Logit("\n") call in the discovery scan therefore
                    // produces an entry that is followed by an empty line.
                    w.NewLine = "\n";
                    w.WriteLine("{0} {1} -> UDP -> {2}", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), strMessage);
                }
            }
            catch (Exception ex)
            {
            }
            // Sits outside the try, so the mutex is released whether or not the write succeeded
            // and the next writer is never left waiting.
            GlobalVars.LogFileMutex.ReleaseMutex();
        }

        // KA_mutex
        public static void TakeKA_Mutex()
        {
            // Blocks until KA_Mutex is owned. Every request method calls this before building
            // GlobalVars.ZWP_tx_packet and reading the shared socket, so a whole request and its
            // reply happen as one unit. If the mutex was disposed or the wait is invalid, the
            // error is only logged and the caller goes on without the lock.
            try
            {
                GlobalVars.KA_Mutex.WaitOne();
            }
            catch (System.Threading.AbandonedMutexException AME)
            {
                // An abandoned mutex still counts as acquired, so after logging the caller really
                // does hold KA_Mutex and must release it as usual.
                Logit("TakeKA_Mutex() AbandonedMutexException!");
            }
            catch (System.ObjectDisposedException ODE)
            {
                // Here the mutex is not held. The caller proceeds anyway, and its later
                // GiveKA_Mutex falls into the ApplicationException path rather than releasing
                // anything.
                Logit("TakeKA_Mutex() ObjectDisposedException!");
            }
            catch (System.InvalidOperationException IO)
            {
                Logit("TakeKA_Mutex() InvalidOperationException!");
            }
        }
        /// <summary>
        /// Releases KA_Mutex. Because a Mutex belongs to the thread that acquired it, this must run
        /// on the same thread that called TakeKA_Mutex. Each locked method calls it exactly once
        /// before each return, so adding a new early return without it would leave other threads
        /// blocked.
        /// </summary>
        public static void GiveKA_Mutex()
        {
            try
            {
                GlobalVars.KA_Mutex.ReleaseMutex();
            }
            catch (System.ApplicationException AE)  // didn't own mutex
            {
                Logit("GiveKA_Mutex() ApplicationException!");
            }
        }

        /// <summary>
        /// Returns false when an entry already has the same device MAC, device IP and local adapter
        /// MAC, and true otherwise. The comparison is an exact, case-sensitive string match, so the
        /// three values must be formatted the way discovery formats them: uppercase hex pairs
        /// joined by hyphens for both MACs. The same device seen through two adapters counts as two
        /// entries.
        /// </summary>
        public static Boolean UDP_isnotinlist(string mac, string ip, string adapter_mac)
        {
            for (int i = 0; i < GlobalVars.num_ni; i++)
            {
                if (GlobalVars.network_adapters[i].ZW_MAC_address.Equals(mac))
                    if (GlobalVars.network_adapters[i].ZWdeviceIP.Equals(ip))
                        if (GlobalVars.network_adapters[i].MAC_address.Equals(adapter_mac))
                            return false;
            }
            // With no entries yet (num_ni is 0) the loop body never runs, so the first device
            // found is always added.
            return true;
        }

        /// <summary>
        /// Looks up a device by its MAC. It reports at most two adapters through which it was
        /// found: the adapter type name and the list index go into adapter_type and adapter_index,
        /// so both arrays need at least two slots. adapter_count ends as the smaller of the match
        /// count and 2, and ip holds the device IP of the last match that was recorded.
        /// </summary>
        public static Boolean UDP_isdevicefound(string mac, ref string ip, ref string[] adapter_type, ref int adapter_count, ref int[] adapter_index)
        {
            Boolean matchfound = false;
            int num_matches = 0;
            for (int i = 0; i < GlobalVars.num_ni; i++)
            {
                if (GlobalVars.network_adapters[i].ZW_MAC_address.Equals(mac))
                {
                    matchfound = true;
                    num_matches++;
                    // Matches beyond the second are still counted and still make the result true,
                    // but are not written. With three matches, for example, adapter_count stays 2
                    // and slots 0 and 1 hold the first two matches.
                    if (num_matches <= 2)
                    {
                        ip = GlobalVars.network_adapters[i].ZWdeviceIP;
                        adapter_count = num_matches;
                        adapter_type[adapter_count - 1] = GlobalVars.network_adapters[i].adapter.NetworkInterfaceType.ToString();
                        adapter_index[adapter_count - 1] = i;
                    }
                }
            }
            // With no match, ip, adapter_type, adapter_count and adapter_index are left exactly as
            // the caller passed them in.
            return matchfound;
        }

        /// <summary>
        /// Reads the device type of one discovered device and stores it in
        /// network_adapters[dindex]. It switches adapter_inuse to dindex, opens a socket to that
        /// device, asks for the controller node id (one try), then the firmware version, and asks
        /// for the device type only when the version is 1.0.18 or newer. Afterwards it returns to
        /// the previous adapter.
        /// </summary>
        public static void UDP_GetDeviceType(int dindex)
        {
            byte mfg_devtype = 0;
            byte nodeID = 0;
            // The caller's adapter is saved so the shared socket can be pointed back at it at the
            // end. The queries below all go through GlobalVars.UDP_socket, which UDP_OpenSocket
            // builds from adapter_inuse.
            int orig_adapter = GlobalVars.adapter_inuse;
            GlobalVars.adapter_inuse = dindex;
            Boolean status;
            // Passing true closes any socket still open to another device before connecting to
            // this one. If the socket cannot be bound or connected, the device type is left
            // untouched.
            if (UDP_OpenSocket(true))
            {
                if (UDP_getManufacturerProprietaryGetNodeID(ref nodeID, 1))
                {
                    // Only node ids 1 to MAX_NODES continue. The id is stored in Controller_NodeID
                    // because the version and device-type requests address their header to that
                    // field. The field is not restored afterwards, so it keeps this device's id
                    // after the method returns.
                    if ((nodeID >= 1) && (nodeID <= GlobalVars.MAX_NODES))
                    {
                        GlobalVars.Controller_NodeID = nodeID;
                        byte ver, subver, rev;
                        ver = subver = rev = 0;
                        status = UDP_getManufacturerProprietaryGetVersion(ref ver, ref subver, ref rev);
                        // The minimum firmware is passed first and the reported firmware second. A
                        // device on 1.0.17 skips the device-type request and keeps the type it
                        // already had; a device on 1.0.18 or 1.1.0 is asked.
                        if (status && version_at_least(1, 0, 18, ver, subver, rev))
                        {
                            if (UDP_getManufacturerProprietaryGetDeviceType(ref mfg_devtype))
                            {
                                Logit(string.Format("Device TYPE is: {0}", mfg_devtype));
                                GlobalVars.network_adapters[dindex].RENLAREX_DeviceType = mfg_devtype;
                            }
                            else
                            {
                                Logit("GetControllerSettings() Error Getting Device Type");
                                // Only a failed device-type request writes UNKNOWN_DEVICE here. A
                                // failed node id or version request leaves the field as it was,
                                // which for a fresh entry is the UNKNOWN_DEVICE set during
                                // discovery.
                                GlobalVars.network_adapters[dindex].RENLAREX_DeviceType = RENLAREX_classcmd.UNKNOWN_DEVICE;
                            }
                        }
                    }
                }
                // Closed only when it was opened. On a failed open, the socket left by
                // UDP_OpenSocket is replaced when the previous adapter is reopened below.
                UDP_CloseSocket();
            }
            // Restores the saved index and reopens a socket to it only when it points at a real
            // entry. With adapter_inuse at -1, as discovery leaves it, no socket is open when this
            // method returns.
            GlobalVars.adapter_inuse = orig_adapter;
            if ((GlobalVars.adapter_inuse >= 0) && (GlobalVars.adapter_inuse < GlobalVars.num_ni))
                UDP_OpenSocket(true);
        }


        /// <summary>
        /// Does the same query sequence as UDP_GetDeviceType for every discovered device in turn.
        /// It neither saves nor restores the caller's adapter.
        /// </summary>
        public static void UDP_GetAllDeviceTypes()
        {
            byte mfg_devtype = 0;
            byte nodeID = 0;

            // Afterwards adapter_inuse is num_ni - 1 and the shared socket is closed, so a caller
            // must select an adapter and call UDP_OpenSocket again before any further request.
            // With no devices, adapter_inuse is not changed at all.
            for (int dindex = 0; dindex < GlobalVars.num_ni; dindex++)
            {
                // Reset for each adapter, so a node id or type read from one device cannot carry
                // over to the next.
                mfg_devtype = 0;
                nodeID = 0;
                GlobalVars.adapter_inuse = dindex;
                Boolean status;
                if (UDP_OpenSocket(true))
                {
                    if (UDP_getManufacturerProprietaryGetNodeID(ref nodeID, 1))
                    {
                        if ((nodeID >= 1) && (nodeID <= GlobalVars.MAX_NODES))
                        {
                            GlobalVars.Controller_NodeID = nodeID;
                            byte ver, subver, rev;
                            ver = subver = rev = 0;
                            status = UDP_getManufacturerProprietaryGetVersion(ref ver, ref subver, ref rev);
                            if (status && version_at_least(1, 0, 18, ver, subver, rev))
                            {
                                if (UDP_getManufacturerProprietaryGetDeviceType(ref mfg_devtype))
                                {
                                    Logit(string.Format("Device TYPE is: {0}", mfg_devtype));
                                    GlobalVars.network_adapters[dindex].RENLAREX_DeviceType = mfg_devtype;
                                }
                                else
                                {
                                    Logit("GetControllerSettings() Error Getting Device Type");
                                    GlobalVars.network_adapters[dindex].RENLAREX_DeviceType = RENLAREX_classcmd.UNKNOWN_DEVICE;
                                }
                            }
                        }
                    }
                    // Each device's socket is closed before the next adapter is selected, because
                    // UDP_OpenSocket would otherwise build on the socket connected to the previous
                    // device.
                    UDP_CloseSocket();
                }
            } // for each adapter
        }
        
        /// <summary>
        /// Rebuilds GlobalVars.network_adapters from scratch. For each IPv4 address of every
        /// adapter that is up, is not loopback and supports multicast, it broadcasts one query to
        /// port 4123. For about a second it then collects every reply, adding one entry per
        /// distinct device, device IP and local adapter. At the end no adapter is selected and the
        /// shared socket is closed.
        /// </summary>
        public static void UDP_GetZWaveControllerDevices()
        {
            // Zeroing the count means existing entries are overwritten from index 0. Old entries
            // past the new count stay in the array but are no longer visited by any loop that
            // stops at num_ni.
            GlobalVars.num_ni = 0;
            byte[] macaddy = new byte[8];
            int rlen = 0;
            // A single receive buffer is reused for every reply. Only bytes 10 and 11 and the
            // length are examined, so no old contents are carried over between replies.
            byte[] rxbuf = new byte[260];
            int attempts = 0;
            // Random.Next(255) yields 0 to 254. A new seqno is drawn for every address queried.
            Random random = new Random();

            Logit("\n");
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                IPInterfaceProperties adapterProps = adapter.GetIPProperties();

                Logit(string.Format("Adapter: {0}", adapter.Description));
                Logit(string.Format("    Type: {0}", adapter.NetworkInterfaceType));
                // The local MAC is read here only for logging. Adapters with fewer than six
                // address bytes, such as tunnels, are listed without a MAC.
                macaddy = adapter.GetPhysicalAddress().GetAddressBytes();
                if (macaddy.Length >= 6)
                    Logit(string.Format("    MAC: {0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", macaddy[0], macaddy[1], macaddy[2], macaddy[3], macaddy[4], macaddy[5]));
                if (adapter.OperationalStatus == OperationalStatus.Up &&
                    adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                    adapter.SupportsMulticast)
                {
                // Every address on the adapter is tried in turn, so an adapter with two IPv4
                // addresses sends two queries and may record the same device once for each.
                foreach (UnicastIPAddressInformation ipinfo in adapterProps.UnicastAddresses)
                {
                    // Only IPv4 addresses that IsDnsEligible reports are used. Link-local
                    // addresses, for example, are not DNS eligible and are skipped.
                    if (ipinfo.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        if (ipinfo.IsDnsEligible)
                        {

                                Logit("    Sending to it:");
                                // Port 0 lets the system pick a free local port. Binding to this
                                // adapter's own address makes the broadcast leave from that
                                // address and brings the replies back to this socket.
                                IPEndPoint AnyLocal = new IPEndPoint(ipinfo.Address, 0);
                                Socket local_socket = new Socket(AddressFamily.InterNetwork,
                                                   System.Net.Sockets.SocketType.Dgram,
                                                   ProtocolType.Udp);
                                local_socket.Ttl = 32;
                                local_socket.EnableBroadcast = true;
                                // Non-blocking mode makes ReceiveFrom throw SocketException
                                // immediately when nothing is waiting. The inner catch swallows
                                // that, and the loop simply tries again after the sleep.
                                local_socket.Blocking = false;
                                try
                                {
                                    local_socket.Bind(AnyLocal);
                                }
                                catch (Exception ex)
                                {
                                    Logit(string.Format("\tBIND EXCEPTION: {0}", ex.ToString()));
                                    local_socket.Close();
                                    // Skips to the next address of the same adapter. The socket is
                                    // closed first so a failed bind leaves no handle behind.
                                    continue;
                                }


                        // do get info packet
                        byte seqno = (byte)random.Next(255);
                        // Bytes 0 to 9 follow the same header-and-wrapper layout that the request
                        // methods build, with the random seqno at index 7. Bytes 10 to 14 are the
                        // query itself, with the same seqno repeated at index 12. Only the first
                        // 15 bytes are sent.
                        byte[] txbuf = new byte[64];
                        txbuf[0] = 0xF0; txbuf[1] = 0x00; txbuf[2] = 0x00;
                        txbuf[3] = 0x23; txbuf[4] = 0x02;
                        txbuf[5] = 0x00; txbuf[6] = 0x40; txbuf[7] = seqno;
                        txbuf[8] = 0x00; txbuf[9] = 0x00;
                        txbuf[10] = 0x52;
                        txbuf[11] = 0x03;
                        txbuf[12] = seqno;
                        txbuf[13] = 0x0f;
                        txbuf[14] = 0x00;

                        // Sent to the limited broadcast address on the same port that
                        // UDP_OpenSocket later connects to, so every device on this adapter's
                        // segment can answer.
                        IPEndPoint RemoteAddress = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 4123);
                        try
                        {
                            int txbytes = local_socket.SendTo(txbuf, 15, SocketFlags.None, RemoteAddress);
                            if (txbytes != -1)
                            {
                                // ReceiveFrom overwrites this endpoint with each sender's address,
                                // so it always describes the datagram just read.
                                EndPoint Remotepoint = new IPEndPoint(IPAddress.Any, 0);
                                attempts = 0;
                                // Polls 101 times with a 10 ms sleep after each attempt, so each
                                // address listens for a little over a second. Several devices can
                                // answer within that window, and each one gets its own entry.
                                do
                                {
                                    try
                                    {
                                        rlen = local_socket.ReceiveFrom(rxbuf, ref Remotepoint);
                                        // Accepts only datagrams longer than 12 bytes with 0x52
                                        // and 0x04 at indexes 10 and 11. Anything else that
                                        // reaches this port, including other broadcasts, is
                                        // ignored.
                                        if ((rlen != -1) && (rlen > 12) && ((rxbuf[10] == 0x52) && (rxbuf[11] == 0x04)))
                                        {
                                            // An IPv4 endpoint prints as "a.b.c.d:port". Cutting
                                            // at the last ':' leaves only the address, which is
                                            // both stored and passed to IPAddress.Parse below.
                                            string remote_ip = Remotepoint.ToString();
                                            int pindex = remote_ip.LastIndexOf(':');
                                            if (pindex != -1)
                                                remote_ip = remote_ip.Remove(pindex);
                                            Logit(string.Format("    Remote IP: {0}", remote_ip));
                                                // Indexes 0 to 5 of the returned array are read
                                                // directly, so this relies on ResolveMac returning
                                                // at least six bytes for an address that has just
                                                // answered.
                                                macaddy = ResolveMac.GetMacFromIPv4Address(IPAddress.Parse(remote_ip));
                                            string ZWmac = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", macaddy[0], macaddy[1], macaddy[2], macaddy[3], macaddy[4], macaddy[5]);
                                            Logit(string.Format("    Remote MAC: {0}", ZWmac));
                                            macaddy = adapter.GetPhysicalAddress().GetAddressBytes();
                                            // BitConverter.ToString produces uppercase hex pairs
                                            // joined by hyphens, the same shape as ZWmac above.
                                            // UDP_isnotinlist compares these strings exactly, so
                                            // the two formats must stay identical.
                                            string LocalMac = BitConverter.ToString(macaddy);
                                            // A device that answers more than once during the
                                            // polling window, or again on a later address of the
                                            // same adapter, is added only once for that adapter.
                                            if (UDP_isnotinlist(ZWmac, remote_ip, LocalMac))
                                            {
                                                // Fills the next free entry. IP_info keeps the local
                                                // address object; UDP_OpenSocket uses its address
                                                // family to create the shared socket. ZWdeviceIP is
                                                // the address that socket connects to.
                                                GlobalVars.network_adapters[GlobalVars.num_ni].Name = adapter.Description;
                                                GlobalVars.network_adapters[GlobalVars.num_ni].AdapterIP = ipinfo.Address.ToString();
                                                GlobalVars.network_adapters[GlobalVars.num_ni].ZW_MAC_address = ZWmac;
                                                GlobalVars.network_adapters[GlobalVars.num_ni].ZWdeviceIP = remote_ip;
                                                GlobalVars.network_adapters[GlobalVars.num_ni].IP_Family = ipinfo.Address.AddressFamily.ToString();
                                                GlobalVars.network_adapters[GlobalVars.num_ni].IP_info = ipinfo.Address;
                                                GlobalVars.network_adapters[GlobalVars.num_ni].adapter = adapter;
                                                GlobalVars.network_adapters[GlobalVars.num_ni].MAC_address = LocalMac;
                                                // The type stays unknown until UDP_GetDeviceType or
                                                // UDP_GetAllDeviceTypes asks the device for it.
                                                GlobalVars.network_adapters[GlobalVars.num_ni].RENLAREX_DeviceType = RENLAREX_classcmd.UNKNOWN_DEVICE;

                                                // Advancing the count is what makes the entry
                                                // visible to the rest of the program and to the
                                                // duplicate check on the next reply.
                                                GlobalVars.num_ni++;
                                            }
                                        }
                                    }
                                    catch (SocketException SE)
                                    {
                                    }
                                    // Sleeps after every attempt, including one that received a
                                    // datagram, so at most one reply is read per 10 ms.
                                    Thread.Sleep(10);
                                    attempts++;
                                } while (attempts <= 100);
                                rlen = 0;
                            }
                            else
                            {
                                Logit("Send ERROR");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logit(string.Format("\tSend EXCEPTION: {0}", ex.ToString()));
                            local_socket.Close();
                            continue;
                        }
                        // The temporary discovery socket is closed before the next address. The
                        // 100 ms pause spaces out the broadcasts.
                        local_socket.Close();
                        Thread.Sleep(100);
                        }
                    }
                }
            }

            // With no device found, adapter_inuse is set to -1 so later code does not use an index
            // into an empty list.
            if (GlobalVars.num_ni == 0)
            {
                GlobalVars.adapter_inuse = -1;
                return;
            }
            // adapter_inuse is cleared even when devices were found, because any earlier selection
            // may now point at a different entry. The old shared socket is closed for the same
            // reason; a caller must pick an adapter and call UDP_OpenSocket.
            GlobalVars.adapter_inuse = -1;
            if (GlobalVars.UDP_socket != null)
            {
                GlobalVars.UDP_socket.Shutdown(SocketShutdown.Both);
                GlobalVars.UDP_socket.Close();
                GlobalVars.UDP_socket = null;
            }
        }

        /// <summary>
        /// Acknowledges a packet the device asked to have acknowledged. UDP_RxPacket calls it with
        /// the node from byte 0 and the sequence number from byte 7 of the incoming packet. The
        /// reply is only the 10-byte header and wrapper, with no command.
        /// </summary>
        public static void UDP_TxAck(byte node, byte seqno)
        {
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ zc1v = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            RENLAREX_HDR_FRAME newztmh = new RENLAREX_HDR_FRAME();
            byte[] ZWP_tx_packet = new byte[10];

            newztmh.NodeID = node;
            newztmh.spare1 = 0;
            newztmh.spare2 = 0;
            // The header goes at offset 0 and the wrapper at offset 3, the same layout the request
            // methods use. Together they fill the 10-byte buffer exactly.
            Support.StructureToByteArray(newztmh, ref ZWP_tx_packet, 0);

            zc1v.cmdClass = 0x23;
            zc1v.cmd = 0x02;
            // Sets the same 0x40 bit that UDP_RxAck treats as a positive acknowledgement. The
            // echoed seqNo lets the device match this acknowledgement to its own packet.
            zc1v.properties1 = 0x40;
            zc1v.properties2 = 0x00;
            zc1v.seqNo = seqno;
            zc1v.properties3 = 0;
            zc1v.properties4 = 0;
            Support.StructureToByteArray(zc1v, ref ZWP_tx_packet, 3);
            // Sent on the shared connected socket without taking KA_Mutex. Its only caller here is
            // UDP_RxPacket, which runs inside request methods that already hold it.
            GlobalVars.UDP_socket.Send(ZWP_tx_packet, 10, SocketFlags.None);
        }

        /// <summary>
        /// Waits for the device's answer to a packet that asked for acknowledgement, and turns it
        /// into a code. 0 means acknowledged; 1 means a socket error or a NACK with no recognized
        /// reason; 2 means nothing arrived in time; 3 means neither flag was set; 4, 5 and 6 are
        /// the NACK reasons marked below. UDP_TxPacket treats anything other than 0 as a failed
        /// send.
        /// </summary>
        public static byte UDP_RxAck()
        {
            int rlen, counter;
            Byte[] ZWP_rx_packet = new byte[1280];
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ acz;
            acz = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();

            counter = 0;
            // Checks for data every 10 ms. The loop ends after 471 empty checks, a little over 4.7
            // seconds, or as soon as a datagram is waiting.
            do
            {
                try
                {
                    // Reading Available on the non-blocking socket never waits. Any socket error
                    // ends the wait at once with code 1, without retrying.
                    rlen = GlobalVars.UDP_socket.Available;             // may receive response from broadcast
                }
                catch (SocketException SE)
                {
                    return 1;
                }
                if (rlen != 0)
                {
                    try
                    {
                        // Reads exactly one datagram. Because the socket is connected, only the
                        // device's own datagrams reach it.
                        GlobalVars.UDP_socket.Receive(ZWP_rx_packet);
                    }
                    catch (Exception ex)
                    {
                        return 1;
                    }
                    // Resetting the counter makes the timeout test below fail, so a datagram that
                    // arrived on the last check is still examined.
                    counter = 0;
                    break;
                }
                Thread.Sleep(10);
                counter++;
            } while (counter <= 470);
            if (counter > 470)
            {
                return 2;
            }

            // Whatever datagram arrived first is read as the acknowledgement, taking the wrapper
            // from offset 3 as in every outgoing packet. The ack bit is tested before the NACK
            // bits, so a packet with both set counts as acknowledged.
            Support.ByteArrayToStructure(ZWP_rx_packet, ref acz, 3);
            if ((acz.properties1 & 0x40) == 0x40)
                return 0;
            if ((acz.properties1 & 0x20) == 0x20)           // NACK flag
            {
                if ((acz.properties1 & 0x08) == 0x08)       // NACK QF
                    return 4;
                if ((acz.properties1 & 0x10) == 0x10)       // NACK WAIT
                    return 5;
                if ((acz.properties1 & 0x04) == 0x04)       // NACK CHECKSUM
                    return 6;
                return 1;                                   // NACK
            }
            // A datagram with neither the 0x40 nor the 0x20 bit, such as an unrelated report, is
            // counted as no acknowledgement.
            return 3;
        }

        /// <summary>
        /// Waits for a reply and returns its length, or 0 on a socket error or after about 4.7
        /// seconds with nothing arriving. A wrapped packet whose command matches cmdClass and cmd,
        /// or any wrapped command when ExpectAny is set, is returned. Packets that do not match are
        /// dropped and the wait starts over. A successful return also sets ZWP_rx_pkt_len and
        /// ZWP_pkt_rx.
        /// </summary>
        public static int UDP_RxPacket(byte[] pkt, byte cmdClass, byte cmd, Boolean ExpectAny)
        {
            int rlen, counter;
            _ZW_COMMON_FRAME_ zcf;
            zcf = new _ZW_COMMON_FRAME_();
            
            // Each pass gets a fresh 471-check window, so a device that keeps sending unrelated
            // packets can make this call wait much longer than 4.7 seconds in total.
            for ( ; ; )
            {
                counter = 0;
                rlen = 0;
                do
                {
                    try
                    {
                        rlen = GlobalVars.UDP_socket.Available;             // may receive response from broadcast
                    }
                    catch (SocketException SE)
                    {
                        return 0;
                    }

                    if (rlen != 0)
                    {
                        try
                        {
                            // rlen becomes the datagram length. It is both the return value and
                            // what crc16_decapit later uses to find the checksum.
                            rlen = GlobalVars.UDP_socket.Receive(pkt);
                        }
                        catch (Exception ex)
                        {
                            return 0;
                        }
                        counter = 0;
                        break;
                    }
                    Thread.Sleep(10);
                    counter++;
                } while (counter <= 470);
                if (counter > 470)
                {
                    return 0;
                }

                // Only packets carrying the 0x23/0x02 wrapper at bytes 3 and 4, the same wrapper
                // the request methods send, are examined for a reply.
                if ((pkt[3] == 0x23) && (pkt[4] == 0x02))
                {
                    // If the device asked for an acknowledgement, it is sent before the packet is
                    // looked at, even when the packet is about to be dropped. Otherwise the device
                    // would go on waiting and might send it again.
                    if ((pkt[5] & 0x80) == 0x80)                            // ack flag
                        UDP_TxAck(pkt[0], pkt[7]);
                    // More than 10 bytes means a command follows the header and wrapper. That
                    // command's class and code are decoded from offset 10.
                    if (rlen > 10)
                    {
                        Support.ByteArrayToStructure(pkt, ref zcf, 10);
                        // ExpectAny lets a caller take whatever command comes next and decide for
                        // itself, as UDP_sendFirmwareFragments does with the controller's
                        // requests.
                        if (ExpectAny)
                        {
                            GlobalVars.ZWP_rx_pkt_len = rlen;
                            GlobalVars.ZWP_pkt_rx = true;
                            return rlen;
                        }
                        else if ((zcf.cmdClass == cmdClass) && (zcf.cmd == cmd))
                        {
                            GlobalVars.ZWP_rx_pkt_len = rlen;
                            GlobalVars.ZWP_pkt_rx = true;
                            return rlen;
                        }
                        else
                        {
                            // A reply of another class or command is dropped and the wait
                            // restarts. For the 0x91 requests, callers pass mfg_id1 as cmd, so any
                            // 0x91 reply whose second field equals that id is taken, whatever
                            // proprietary command it answers.
                            continue;
                        }
                    }
                    else  // an ACK only
                    {
                        if (zcf.cmdClass == cmdClass)
                        {
                            GlobalVars.ZWP_rx_pkt_len = rlen;
                            GlobalVars.ZWP_pkt_rx = true;
                            return rlen;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    //  wait again
                }
                else if (pkt[3] == 0x58)
                {
                    // A packet with 0x58 at byte 3 ends the wait at once and is returned with its
                    // length, whatever it contains. Packets with neither marker are silently
                    // dropped.
                    break;
                }
            }
            GlobalVars.ZWP_rx_pkt_len = rlen;
            GlobalVars.ZWP_pkt_rx = true;
            return rlen;
        }

        /// <summary>
        /// Sends pkt_len bytes of pkt to the connected device and returns the number of bytes sent,
        /// or 0 on failure. With pkt_type 1 and the acknowledgement bit at pkt[5] set, as every
        /// request here builds it, success also needs UDP_RxAck to return 0. A NACK or timeout
        /// therefore also comes back as 0, and callers count it as a failed try.
        /// </summary>
        public static int UDP_TxPacket(byte pkt_type, int pkt_len, byte[] pkt)
        {
            // Cleared before sending, so ZWP_pkt_rx is true afterwards only if UDP_RxPacket
            // accepts a reply to this request.
            GlobalVars.ZWP_pkt_rx = false;
            // Throws away every datagram already waiting, such as late replies to an earlier
            // request. Otherwise UDP_RxAck would read one of them as the answer to this send.
            while ((GlobalVars.UDP_socket != null) && (GlobalVars.UDP_socket.Available != 0))
            {
                byte[] stale = new byte[200];
                try
                {
                    GlobalVars.UDP_socket.Receive(stale);
                }
                catch (Exception ex)
                {
                }
            }

            try
            {
                int sentbytes = GlobalVars.UDP_socket.Send(pkt, pkt_len, SocketFlags.None);
                if (sentbytes != 0)
                {
                    // All callers in this class pass 1. Other values return as soon as the bytes
                    // are sent, without waiting for any acknowledgement.
                    if (pkt_type == 1)
                    {
                        if ((pkt[5] & 0x80) == 0x80)
                        {
                            // Any code other than 0 becomes 0 here, so a caller cannot tell a NACK
                            // from a timeout. It only sees one failed try and resends the same
                            // buffer.
                            if (UDP_RxAck() == 0)
                                return sentbytes;
                            else
                            {
                                return 0;
                            }
                        }
                        else
                            return sentbytes;
                    }
                    else
                        return sentbytes;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
            }
            // Reached when sending throws, for example when the socket has been closed or set to
            // null. Such a send is reported as 0 bytes, like any other failure.
            return 0;
        }

        /// <summary>
        /// Empties the node list by putting a new list in its place. Any code still holding the old
        /// list keeps its own copy of the entries, and ZW_num_nodes goes back to 0.
        /// </summary>
        public static void UDP_ClearNodeList()
        {
            GlobalVars.ZDevices = new List<GlobalVars.ZW_NodeInfo>();
            GlobalVars.ZW_num_nodes = 0;
            // Forces a full collection at once so the discarded node objects are reclaimed
            // straight away instead of at the runtime's next chosen moment.
            GC.Collect();
        }

        /// <summary>
        /// Shuts down and closes the shared socket and sets the field to null. With no socket open
        /// it does nothing, so it can be called again without harm.
        /// </summary>
        public static void UDP_CloseSocket()
        {
            if (GlobalVars.UDP_socket != null)
            {
                GlobalVars.UDP_socket.Shutdown(SocketShutdown.Both);
                GlobalVars.UDP_socket.Close();
                GlobalVars.UDP_socket = null;
            }
        }

        /// <summary>
        /// Creates the shared socket for the entry at adapter_inuse and connects it to that device
        /// on port 4123. adapter_inuse must index a filled entry, or the array access throws. With
        /// resetsocket false an existing socket is kept and true is returned; with true it is
        /// rebuilt. Returns false if bind or connect fails.
        /// </summary>
        public static Boolean UDP_OpenSocket(Boolean resetsocket)
        {
            if (GlobalVars.UDP_socket != null)
            {
                if (!resetsocket)
                    return true;
                GlobalVars.UDP_socket.Shutdown(SocketShutdown.Both);
                GlobalVars.UDP_socket.Close();
                GlobalVars.UDP_socket = null;
            }
            // The address family comes from the local address recorded during discovery. Discovery
            // records only IPv4 addresses, so the IPv6 branches below are not reached for those
            // entries.
            GlobalVars.UDP_socket = new Socket(GlobalVars.network_adapters[GlobalVars.adapter_inuse].IP_info.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            GlobalVars.UDP_socket.EnableBroadcast = true;
            if (GlobalVars.network_adapters[GlobalVars.adapter_inuse].IP_info.AddressFamily == AddressFamily.InterNetwork)
            {
                // The socket is left non-blocking. UDP_RxAck and UDP_RxPacket poll Available and
                // sleep, rather than relying on a blocking receive with a timeout.
                GlobalVars.UDP_socket.Blocking = false;
            }
            else
            {
                GlobalVars.UDP_socket.Blocking = false;
            }
            GlobalVars.UDP_socket.Ttl = 32;
            IPEndPoint AnyLocal;
            // Binding to the any address with port 0 lets the system choose both the outgoing
            // interface and a free port.
            if (GlobalVars.network_adapters[GlobalVars.adapter_inuse].IP_info.AddressFamily == AddressFamily.InterNetwork)
                AnyLocal = new IPEndPoint(IPAddress.Any, 0);
            else
            {
                IPAddress anyip = IPAddress.IPv6Any;
                anyip.ScopeId = 0;
                AnyLocal = new IPEndPoint(anyip, 0);
            }
            try
            {
                GlobalVars.UDP_socket.Bind(AnyLocal);
            }
            catch (Exception ex)
            {
                Logit(string.Format("BIND Exception: {0}",ex.ToString()));
                return false;
            }
            // PacketInformation is switched on for the socket's protocol level. Send and Receive
            // in this class do not read that information.
            if (GlobalVars.network_adapters[GlobalVars.adapter_inuse].IP_info.AddressFamily == AddressFamily.InterNetwork)
            {
                GlobalVars.UDP_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
            }
            else
            {
                GlobalVars.UDP_socket.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.PacketInformation, true);
            }
            try
            {
                // Connecting fixes the peer, so Send needs no endpoint and datagrams from any
                // other sender are filtered out by the system before Receive sees them.
                GlobalVars.UDP_socket.Connect(IPAddress.Parse(GlobalVars.network_adapters[GlobalVars.adapter_inuse].ZWdeviceIP), 4123);
            }
            catch (Exception ex)
            {
                Logit(string.Format("\tConnect EXCEPTION: {0}", ex.ToString()));
                return false;
            }
            try
            {
                // A fresh state object is tied to the new socket with nodeID 1 and no packet
                // flagged as received. Code that holds GlobalVars.UDP_rxstate therefore always
                // refers to the current socket.
                GlobalVars.UDP_rxstate = new GlobalVars.RxStateObject();
                GlobalVars.UDP_rxstate.thesocket = GlobalVars.UDP_socket;
                GlobalVars.UDP_rxstate.nodeID = 1;
                GlobalVars.UDP_rxstate.Node_pkt_rx = false;
            }
            catch (Exception ex)
            {
                Logit(string.Format("BeginReceive Exception: {0}",ex.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the controller for its firmware version and stores the three parts in
        /// Controller_version, Controller_subversion and Controller_revision. Returns true on a
        /// reply; returns false after three failed sends or three missed replies, with the stored
        /// values unchanged.
        /// </summary>
        public static Boolean UDP_getControllerFirmwareInfo(byte node_index)
        {
            int size, counter;
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_GET_FRAME_ rmpvgf1 = new _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_GET_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_REPORT_FRAME_ rmpv1 = new _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_REPORT_FRAME_();

            // Taken before ZWP_tx_packet is written, because the buffer is shared by every request
            // method.
            TakeKA_Mutex();

            // Addressed to the controller's own node id, which must already be known, for example
            // from UDP_getManufacturerProprietaryGetNodeID.
            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            // Setting 0x80 in properties1 asks the device to acknowledge; this is the bit
            // UDP_TxPacket checks before waiting in UDP_RxAck. The sequence number comes from
            // Support.Next_ZWPseqno and is fixed for all retries below, since the buffer is not
            // rebuilt.
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rmpvgf1.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rmpvgf1.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpvgf1.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rmpvgf1.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpvgf1.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rmpvgf1.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_VERSION_GET;
            Support.StructureToByteArray(rmpvgf1, ref GlobalVars.ZWP_tx_packet, 10);

            // 10 covers the 3-byte header and the 7-byte wrapper, so the command starts at index
            // 10. Adding the marshalled frame size gives the exact number of bytes to send.
            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_GET_FRAME_));
            // Three tries in total, shared between send failures and missing replies. Each try can
            // wait about 4.7 seconds for the acknowledgement and again for the reply.
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_getControllerFirmwareInfo() Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                    Logit("**** UDP_getControllerFirmwareInfo RETRY");
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x91, rmpvgf1.mfg_id1, false) == 0)
                {
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                    Logit("**** UDP_getControllerFirmwareInfo RETRY");
                }
                else
                {
                    // The version report is decoded from offset 10, where UDP_RxPacket found the
                    // matching command.
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref rmpv1, 10);
                    Logit(string.Format("VERSION: {0:00}-{1:00}-{2:00}", rmpv1.ver, rmpv1.subver, rmpv1.rev));
                    GlobalVars.Controller_version = rmpv1.ver;
                    GlobalVars.Controller_subversion = rmpv1.subver;
                    GlobalVars.Controller_revision = rmpv1.rev;
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Reads a node's manufacturer and product identifiers into ZDevices[node_index]. If the
        /// node lists 0x72 neither securely nor plainly, it returns true at once without sending.
        /// Returns false after three failed tries, having counted one more unanswered request in
        /// Responding.
        /// </summary>
        public static Boolean UDP_getFirmwareInfoNode_MS(byte nodeID, byte node_index)
        {
            int size, counter;
            Boolean ZWP_encapped_packet;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _ZW_MANUFACTURER_SPECIFIC_GET_V2_FRAME_ zrf1 = new _ZW_MANUFACTURER_SPECIFIC_GET_V2_FRAME_();
            _ZW_MANUFACTURER_SPECIFIC_REPORT_V2_FRAME_ ms1 = new _ZW_MANUFACTURER_SPECIFIC_REPORT_V2_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            // only send secure CC using secure addressing
            if (Support.supports_cmd(node_index, 0x72, true) && (GlobalVars.Controller_Added_WithOutSecurity == false))
            {
                // spare1 is 1 when supports_cmd finds 0x72 in the node's secure list and the
                // controller was not added without security. It is 0 when the class is only listed
                // as non-secure. The header is written before KA_Mutex is taken.
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 1;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else if (Support.supports_cmd(node_index, 0x72, false))
            {
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 0;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else
            {
                // Returns before TakeKA_Mutex, so this path has nothing to release.
                // ZDevices[node_index] keeps whatever identifiers it had.
                return true;            // don't know if it is Ver1 or Ver2
            }

            // Taken only once the node is known to support the request, so the early return above
            // never touches the mutex.
            TakeKA_Mutex();

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            zrf1.cmdClass = 0x72;
            // The get command goes at offset 10; the matching report comes back as 0x72/0x05,
            // which is what the plain receive below waits for.
            zrf1.cmd = 0x04;
            Support.StructureToByteArray(zrf1, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_ZW_MANUFACTURER_SPECIFIC_GET_V2_FRAME_));

            // Wrapping applies only to non-secure requests, only when use_CRC16_Encap is on, never
            // to the controller itself, and only for nodes listing 0x56 as non-secure.
            ZWP_encapped_packet = false;
            // only set encap flag if DON'T use secure Addressing i.e. != 1
            if ((ztmh.spare1 != 1) && GlobalVars.use_CRC16_Encap && (nodeID != GlobalVars.Controller_NodeID) && (Support.supports_cmd(node_index, 0x56, false)))
            {
                // Moves the command up two bytes, inserts 0x56 0x01 and appends a two-byte CRC.
                // size grows by those four bytes to match.
                crc16_encapit(size);
                size += 4;
                ZWP_encapped_packet = true;
            }

            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit(string.Format("UDP_getFirmwareInfoNode_MS {0}: Error UDP_TxPacket()",nodeID));
                    counter--;              // try again
                    if (counter > 0)
                        continue;
                    // Each request that fails all three tries adds one to Responding; a successful
                    // reply resets it to 0. Requests to BROADCAST_NODE_ID never touch the counter.
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding++;
                    GiveKA_Mutex();
                    return false;
                }
                else if (ZWP_encapped_packet)
                {
                    // A wrapped request expects a wrapped reply: first a 0x56/0x01 packet, then a
                    // CRC check. If the check fails the try counts as failed. If it passes, the
                    // inner command is moved to offset 10 and ZWP_rx_pkt_len drops by 4.
                    if ((UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x56, 0x01, false) == 0) || !crc16_decapit(GlobalVars.ZWP_rx_pkt_len))
                    {
                        counter--;              // try again
                        if (counter > 0)
                            continue;
                        if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                            GlobalVars.ZDevices[node_index].Responding++;
                        GiveKA_Mutex();
                        return false;
                    }
                    // After unwrapping, the report sits at offset 10, exactly as in the plain path
                    // below, so both paths decode it the same way.
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref ms1, 10);
                    GlobalVars.ZDevices[node_index].manID_MSB = ms1.manufacturerId1;
                    GlobalVars.ZDevices[node_index].manID_LSB = ms1.manufacturerId2;
                    GlobalVars.ZDevices[node_index].productType_MSB = ms1.productTypeId1;
                    GlobalVars.ZDevices[node_index].productType_LSB = ms1.productTypeId2;
                    GlobalVars.ZDevices[node_index].productID_MSB = ms1.productId1;
                    GlobalVars.ZDevices[node_index].productID_LSB = ms1.productId2;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    return true;
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x72, 0x05, false) != 0)
                {
                    // The plain path waits for 0x72/0x05 directly, and ZWP_rx_packet holds the
                    // report at offset 10.
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref ms1, 10);
                    GlobalVars.ZDevices[node_index].manID_MSB = ms1.manufacturerId1;
                    GlobalVars.ZDevices[node_index].manID_LSB = ms1.manufacturerId2;
                    GlobalVars.ZDevices[node_index].productType_MSB = ms1.productTypeId1;
                    GlobalVars.ZDevices[node_index].productType_LSB = ms1.productTypeId2;
                    GlobalVars.ZDevices[node_index].productID_MSB = ms1.productId1;
                    GlobalVars.ZDevices[node_index].productID_LSB = ms1.productId2;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    return true;
                }
                else
                {
                    // A missed reply counts against the same three tries as a failed send, and the
                    // same buffer, with the same sequence number, is sent again.
                    counter--;              // try again
                    if (counter > 0)
                        continue;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding++;
                    GiveKA_Mutex();
                    return false;
                }
            } while (true);
        }
        
        /// <summary>
        /// Reads a node's library type, protocol version, firmware 0 version and, when present,
        /// hardware version and extra firmware target versions into ZDevices[node_index]. It
        /// follows the same addressing, wrapping, retry and Responding rules as
        /// UDP_getFirmwareInfoNode_MS, using 0x86 with get 0x11 and report 0x12.
        /// </summary>
        public static Boolean UDP_getFirmwareInfoNode_V(byte nodeID, byte node_index)
        {
            int size, counter, tmp;
            Boolean ZWP_encapped_packet;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _ZW_VERSION_GET_V2_FRAME_ zvf2 = new _ZW_VERSION_GET_V2_FRAME_();
            _ZW_VERSION_REPORT_4byte_V2_FRAME_ fv2 = new _ZW_VERSION_REPORT_4byte_V2_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();
            
            // only send secure CC using secure addressing
            if (Support.supports_cmd(node_index, 0x86, true) && (GlobalVars.Controller_Added_WithOutSecurity == false))
            {
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 1;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else if (Support.supports_cmd(node_index, 0x86, false))
            {
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 0;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else
            {
                return true;            // don't know if it is Ver1 or Ver2
            }

            TakeKA_Mutex();

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            zvf2.cmdClass = 0x86;
            zvf2.cmd = 0x11;
            Support.StructureToByteArray(zvf2, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_ZW_VERSION_GET_V2_FRAME_));

            ZWP_encapped_packet = false;
            // only set encap flag if DON'T use secure Addressing i.e. != 1
            if ((ztmh.spare1 != 1) && GlobalVars.use_CRC16_Encap && (nodeID != GlobalVars.Controller_NodeID) && (Support.supports_cmd(node_index, 0x56, false)))
            {
                crc16_encapit(size);
                size += 4;
                ZWP_encapped_packet = true;
            }

            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit(string.Format("UDP_getFirmwareInfoNode_V {0}: Error UDP_TxPacket()",nodeID));
                    counter--;              // try again
                    if (counter > 0)
                        continue;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding++;
                    GiveKA_Mutex();
                    return false;
                }
                else if (ZWP_encapped_packet)
                {
                    if ((UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x56, 0x01, false) == 0) || !crc16_decapit(GlobalVars.ZWP_rx_pkt_len))
                    {
                        counter--;              // try again
                        if (counter > 0)
                            continue;
                        if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                            GlobalVars.ZDevices[node_index].Responding++;
                        GiveKA_Mutex();
                        return false;
                    }
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref fv2, 10);
                    GlobalVars.ZDevices[node_index].library = fv2.zWaveLibraryType;
                    GlobalVars.ZDevices[node_index].protocol_MSB = fv2.zWaveProtocolVersion;
                    GlobalVars.ZDevices[node_index].protocol_LSB = fv2.zWaveProtocolSubVersion;
                    GlobalVars.ZDevices[node_index].firmwareVersion_MSB = fv2.firmware0Version;
                    GlobalVars.ZDevices[node_index].firmwareVersion_LSB = fv2.firmware0SubVersion;
                    // tmp is the length of the command after the 10-byte prefix. More than 7 bytes
                    // means the report goes on past firmware 0 and includes a hardware version; a
                    // 7-byte report leaves hardwareVersion at 0.
                    tmp = GlobalVars.ZWP_rx_pkt_len - 10;
                    if (tmp > 7)
                    {
                        GlobalVars.ZDevices[node_index].hardwareVersion = fv2.hardwareVersion;
                        // A new VerTargets replaces any earlier one, so targets from a previous
                        // read are not mixed with these.
                        GlobalVars.ZDevices[node_index].vertargets = new GlobalVars.VerTargets();
                        tmp = GlobalVars.ZWP_rx_pkt_len;
                        // The extra target versions start at index 19 of the packet, so a packet
                        // of 19 bytes or fewer has none and num_vts becomes 0.
                        if (tmp > 19)
                        {
                            GlobalVars.ZDevices[node_index].vertargets.num_vts = fv2.numberOfFirmwareTargets;
                            int rindex = 19;
                            tmp = 0;
                            while (tmp < fv2.numberOfFirmwareTargets)
                            {
                                if (tmp >= 256) break;
                                if ((rindex + 1 >= GlobalVars.ZWP_rx_pkt_len) || (rindex + 1 >= GlobalVars.ZWP_rx_packet.Length)) break;
                                // Each target version is two bytes, high byte first. The loop
                                // stops when fewer than two bytes remain, even if
                                // numberOfFirmwareTargets promised more. For example, with 2
                                // targets and a 22-byte packet, only the pair at 19 and 20 is
                                // read.
                                GlobalVars.ZDevices[node_index].vertargets.vertarget.Add((ushort)((GlobalVars.ZWP_rx_packet[rindex] << 8) | GlobalVars.ZWP_rx_packet[rindex + 1]));
                                rindex = rindex + 2;
                                tmp++;
                            }
                            // num_vts is overwritten with the number of pairs actually read, so it
                            // always equals the length of vertarget and never the count the report
                            // claimed.
                            GlobalVars.ZDevices[node_index].vertargets.num_vts = (byte)tmp;
                        }
                        else
                            GlobalVars.ZDevices[node_index].vertargets.num_vts = 0;
                    }
                    else
                        GlobalVars.ZDevices[node_index].hardwareVersion = 0;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    return true;
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x86, 0x12, false) != 0)
                {
                    // The plain path waits for 0x86/0x12 and parses exactly as the unwrapped path
                    // above, using ZWP_rx_pkt_len as set by UDP_RxPacket.
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref fv2, 10);
                    GlobalVars.ZDevices[node_index].library = fv2.zWaveLibraryType;
                    GlobalVars.ZDevices[node_index].protocol_MSB = fv2.zWaveProtocolVersion;
                    GlobalVars.ZDevices[node_index].protocol_LSB = fv2.zWaveProtocolSubVersion;
                    GlobalVars.ZDevices[node_index].firmwareVersion_MSB = fv2.firmware0Version;
                    GlobalVars.ZDevices[node_index].firmwareVersion_LSB = fv2.firmware0SubVersion;
                    tmp = GlobalVars.ZWP_rx_pkt_len - 10;
                    if (tmp > 7)
                    {
                        GlobalVars.ZDevices[node_index].hardwareVersion = fv2.hardwareVersion;
                        GlobalVars.ZDevices[node_index].vertargets = new GlobalVars.VerTargets();
                        tmp = GlobalVars.ZWP_rx_pkt_len;
                        if (tmp > 19)
                        {
                            GlobalVars.ZDevices[node_index].vertargets.num_vts = fv2.numberOfFirmwareTargets;
                            int rindex = 19;
                            tmp = 0;
                            while (tmp < fv2.numberOfFirmwareTargets)
                            {
                                if (tmp >= 256) break;
                                if ((rindex + 1 >= GlobalVars.ZWP_rx_pkt_len) || (rindex + 1 >= GlobalVars.ZWP_rx_packet.Length)) break;
                                GlobalVars.ZDevices[node_index].vertargets.vertarget.Add((ushort)((GlobalVars.ZWP_rx_packet[rindex] << 8) | GlobalVars.ZWP_rx_packet[rindex + 1]));
                                rindex = rindex + 2;
                                tmp++;
                            }
                            GlobalVars.ZDevices[node_index].vertargets.num_vts = (byte)tmp;
                        }
                        else
                            GlobalVars.ZDevices[node_index].vertargets.num_vts = 0;
                    }
                    else
                        GlobalVars.ZDevices[node_index].hardwareVersion = 0;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    return true;
                }
                else
                {
                    counter--;              // try again
                    if (counter > 0)
                        continue;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding++;
                    GiveKA_Mutex();
                    return false;
                }
            } while (true);
        }

        /// <summary>
        /// Asks a node which version of command class reqcmdclass it implements and returns that
        /// version, or -1. It returns -1 when the node cannot be asked in the required way, when
        /// three tries fail, or when User_Aborted was set. No ZDevices field is written, apart from
        /// the Responding counter.
        /// </summary>
        public static int UDP_getFirmwareInfoNode_VCC(byte nodeID, byte node_index, byte reqcmdclass, Boolean usesecurity)
        {
            int size, counter;
            Boolean ZWP_encapped_packet;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _ZW_VERSION_COMMAND_CLASS_GET_V2_FRAME_ zvf2 = new _ZW_VERSION_COMMAND_CLASS_GET_V2_FRAME_();
            _ZW_VERSION_COMMAND_CLASS_REPORT_V2_FRAME_ fv2 = new _ZW_VERSION_COMMAND_CLASS_REPORT_V2_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            // only send secure CC using secure addressing
            if (Support.supports_cmd(node_index, 0x86, true) && (GlobalVars.Controller_Added_WithOutSecurity == false))
            {
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 1;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else if (Support.supports_cmd(node_index, 0x86, false) && (usesecurity == false))
            {
                // With usesecurity true, only the secure branch above can send. A node that lists
                // 0x86 only as non-secure, or a controller added without security, then gets -1
                // without anything being sent.
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 0;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else
            {
                // Returns before TakeKA_Mutex, so nothing is released; -1 is the same value a
                // failed request gives.
                return -1;     // not supported
            }

            TakeKA_Mutex();

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            zvf2.cmdClass = 0x86;
            zvf2.cmd = 0x13;
            // The class being asked about goes in the request itself, and the report returns its
            // version in commandClassVersion.
            zvf2.requestedCommandClass = reqcmdclass;
            Support.StructureToByteArray(zvf2, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_ZW_VERSION_COMMAND_CLASS_GET_V2_FRAME_));

            ZWP_encapped_packet = false;
            // only set encap flag if DON'T use secure Addressing i.e. != 1
            if ((ztmh.spare1 != 1) && GlobalVars.use_CRC16_Encap && (nodeID != GlobalVars.Controller_NodeID) && (Support.supports_cmd(node_index, 0x56, false)))
            {
                crc16_encapit(size);
                size += 4;
                ZWP_encapped_packet = true;
            }

            counter = 3;                 // max tries for each packet
            do
            {
                // Checked before every try, including the first. The flag is cleared here, so one
                // abort cancels only one call, and the mutex is released before returning -1.
                if (GlobalVars.User_Aborted == true)
                {
                    GlobalVars.User_Aborted = false;
                    GiveKA_Mutex();
                    return -1;
                }
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit(string.Format("UDP_getFirmwareInfoNode_VCC {0}: Error UDP_TxPacket()",nodeID));
                    counter--;              // try again
                    if (counter > 0)
                        continue;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding++;
                    GiveKA_Mutex();
                    return -1;
                }
                else if (ZWP_encapped_packet)
                {
                    if ((UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x56, 0x01, false) == 0) || !crc16_decapit(GlobalVars.ZWP_rx_pkt_len))
                    {
                        counter--;              // try again
                        if (counter > 0)
                            continue;
                        if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                            GlobalVars.ZDevices[node_index].Responding++;
                        GiveKA_Mutex();
                        return -1;
                    }

                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref fv2, 10);
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    // Returned as a plain int, so any version byte from 0 to 255 is kept apart
                    // from the -1 failure value.
                    return fv2.commandClassVersion;
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x86, 0x14, false) != 0)
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref fv2, 10);
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    return fv2.commandClassVersion;
                }
                else
                {
                    counter--;              // try again
                    if (counter > 0)
                        continue;
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding++;
                    GiveKA_Mutex();
                    return -1;
                }
            } while (true);
        }

        /// <summary>
        /// Returns true without sending anything and without touching the socket or KA_Mutex.
        /// </summary>
        public static Boolean UDP_getManufacturerProprietarySetControllerChange(byte node)
        {
            return true;
        }

        /// <summary>
        /// Reads the controller's MAC address into the first six slots of macaddress, which must
        /// hold at least six bytes. Returns false after three failed tries, leaving the array
        /// unchanged.
        /// </summary>
        public static Boolean UDP_getManufacturerProprietaryGetMac(ref byte[] macaddress)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_GET_FRAME_ rpmgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_GET_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_REPORT_FRAME_ rpmf = new _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_REPORT_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rpmgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rpmgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_MAC_GET;
            Support.StructureToByteArray(rpmgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_MAC_GET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_getManufacturerProprietaryGetMac : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x91, rpmgf.mfg_id1, false) == 0)
                {
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref rpmf, 10);
                    Logit(string.Format("MAC: {0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", rpmf.mac5, rpmf.mac4, rpmf.mac3, rpmf.mac2, rpmf.mac1, rpmf.mac0));
                    // The report's mac5 goes into slot 0 and mac0 into slot 5.
                    // UDP_setManufacturerProprietarySetMac maps the array the same way, so an
                    // array read here and written back keeps its order.
                    macaddress[0] = rpmf.mac5;
                    macaddress[1] = rpmf.mac4;
                    macaddress[2] = rpmf.mac3;
                    macaddress[3] = rpmf.mac2;
                    macaddress[4] = rpmf.mac1;
                    macaddress[5] = rpmf.mac0;

                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Sends a new MAC address to the controller from the first six bytes of mac. Success means
        /// only that the device acknowledged the packet; no report is waited for. Returns false
        /// after three unacknowledged sends.
        /// </summary>
        public static Boolean UDP_setManufacturerProprietarySetMac(byte[] mac)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_SET_FRAME_ rpmgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_SET_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rpmgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rpmgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_MAC_SET;
            // Slot 0 goes into mac5 and slot 5 into mac0, the mirror of the mapping in
            // UDP_getManufacturerProprietaryGetMac.
            rpmgf.mac5 = mac[0];
            rpmgf.mac4 = mac[1];
            rpmgf.mac3 = mac[2];
            rpmgf.mac2 = mac[3];
            rpmgf.mac1 = mac[4];
            rpmgf.mac0 = mac[5];
            Support.StructureToByteArray(rpmgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_MAC_SET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_setManufacturerProprietarySetMac : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    // The device's acknowledgement, checked inside UDP_TxPacket, is the only
                    // confirmation; no reply command is read.
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Sends a static address setting to the controller from a 12-byte array. Bytes 0 to 3 go
        /// into ip3 to ip0, bytes 4 to 7 into nm3 to nm0, and bytes 8 to 11 into gw3 to gw0. A
        /// shorter array throws before anything is sent, with KA_Mutex still held.
        /// </summary>
        public static Boolean UDP_setManufacturerProprietarySetStaticIP(byte[] ip)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_STATIC_IP_SET_FRAME_ rpmgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_STATIC_IP_SET_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rpmgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rpmgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_STATIC_IP_SET;
            // Each group of four is stored with its first array byte in the highest-numbered
            // field, the same order the MAC methods use.
            rpmgf.ip3 = ip[0];
            rpmgf.ip2 = ip[1];
            rpmgf.ip1 = ip[2];
            rpmgf.ip0 = ip[3];
            rpmgf.nm3 = ip[4];
            rpmgf.nm2 = ip[5];
            rpmgf.nm1 = ip[6];
            rpmgf.nm0 = ip[7];
            rpmgf.gw3 = ip[8];
            rpmgf.gw2 = ip[9];
            rpmgf.gw1 = ip[10];
            rpmgf.gw0 = ip[11];
            Support.StructureToByteArray(rpmgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_STATIC_IP_SET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                // Like the other set commands, success is judged only by the transport
                // acknowledgement; the new setting is not read back.
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_setManufacturerProprietarySetStaticIP : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Sends the DHCP set command to the controller; the command has no parameters. Returns
        /// true once the device acknowledges it and false after three unacknowledged sends.
        /// </summary>
        public static Boolean UDP_setManufacturerProprietarySetDHCP()
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_DHCP_SET_FRAME_ rpmgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_DHCP_SET_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rpmgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rpmgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_DHCP_SET;
            Support.StructureToByteArray(rpmgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_DHCP_SET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_setManufacturerProprietarySetDHCP : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Sends the reboot command to the controller. True means the device acknowledged the
        /// packet. The socket stays open, so a caller may need UDP_OpenSocket again once the device
        /// has restarted.
        /// </summary>
        public static Boolean UDP_setManufacturerProprietaryReboot()
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_REBOOT_FRAME_ rpmgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_REBOOT_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rpmgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rpmgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_REBOOT;
            Support.StructureToByteArray(rpmgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_REBOOT_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_setManufacturerProprietaryReboot : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Sends the RF mode byte to the controller. Success means the device acknowledged the
        /// packet; no report is read, and failed sends are not logged.
        /// </summary>
        public static Boolean UDP_ManufacturerProprietarySetRFMode(byte mode)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_SET_RF_MODE_FRAME_ rpmgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_SET_RF_MODE_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rpmgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rpmgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_SET_RF_MODE;
            rpmgf.rfmode = mode;
            Support.StructureToByteArray(rpmgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_SET_RF_MODE_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Sends the programming mode byte to the controller and reports success once the device
        /// acknowledges it, with the same three tries as the other set commands.
        /// </summary>
        public static Boolean UDP_ManufacturerProprietarySetProgMode(byte mode)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_SET_PROGMODE_FRAME_ rpmgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_SET_PROGMODE_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rpmgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rpmgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rpmgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rpmgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_SET_PROGMODE;
            rpmgf.progmode = mode;
            Support.StructureToByteArray(rpmgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_SET_PROGMODE_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_getManufacturerProprietarySetProgMode : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Asks the device for its own node id. The id is returned through nodeID only when it lies
        /// between 1 and MAX_NODES; otherwise nodeID becomes 0 and the result is false. rt_count
        /// sets the number of tries; 0 behaves like 1, because the first failure takes the counter
        /// below zero.
        /// </summary>
        public static Boolean UDP_getManufacturerProprietaryGetNodeID(ref byte nodeID, byte rt_count)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_NODE_ID_GET_FRAME_ rmpgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_NODE_ID_GET_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_NODE_ID_REPORT_FRAME_ rmpr = new _RENLAREX_MANUFACTURER_PROPRIETARY_NODE_ID_REPORT_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            // Node 0 is used because the controller's id is what is being asked for;
            // Controller_NodeID may not be set yet.
            ztmh.NodeID = 0;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rmpgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rmpgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_NODE_ID_GET;
            Support.StructureToByteArray(rmpgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_NODE_ID_GET_FRAME_));
            counter = rt_count;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_getManufacturerProprietaryGetNodeID : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x91, rmpgf.mfg_id1, false) == 0)
                {
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref rmpr, 10);
                    nodeID = rmpr.nodeID;
                    // An id out of range fails at once, without using the remaining tries, since
                    // resending would most likely get the same answer.
                    if ((nodeID < 1) || (nodeID > GlobalVars.MAX_NODES))
                    {
                        nodeID = 0;
                        GiveKA_Mutex();
                        return false;
                    }
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Asks the controller for its version and returns the three parts through ver, subver and
        /// rev, which are left unchanged on failure. UDP_GetDeviceType compares the result with
        /// version_at_least.
        /// </summary>
        public static Boolean UDP_getManufacturerProprietaryGetVersion(ref byte ver, ref byte subver, ref byte rev)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_GET_FRAME_ rmpgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_GET_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_REPORT_FRAME_ rmpr = new _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_REPORT_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rmpgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rmpgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_VERSION_GET;
            Support.StructureToByteArray(rmpgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_GET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_getManufacturerProprietaryGetVersion : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x91, rmpgf.mfg_id1, false) == 0)
                {
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref rmpr, 10);
                    Logit(string.Format("VERSION: {0:00}-{1:00}-{2:00}", rmpr.ver, rmpr.subver, rmpr.rev));
                    ver = rmpr.ver;
                    subver = rmpr.subver;
                    rev = rmpr.rev;
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }
        /// <summary>
        /// Asks the controller for its device type byte and returns it through devtype, which is
        /// left unchanged when all three tries fail.
        /// </summary>
        public static Boolean UDP_getManufacturerProprietaryGetDeviceType(ref byte devtype)
        {
            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_TYPE_GET_FRAME_ rmpgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_TYPE_GET_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_TYPE_REPORT_FRAME_ rmpr = new _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_TYPE_REPORT_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rmpgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rmpgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_DEVICE_TYPE_GET;
            Support.StructureToByteArray(rmpgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_TYPE_GET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_getManufacturerProprietaryGetDeviceType : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x91, rmpgf.mfg_id1, false) == 0)
                {
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref rmpr, 10);
                    Logit(string.Format("DEVICE_TYPE: {0:X2}", rmpr.devtype));
                    devtype = rmpr.devtype;
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Sends a device name to the controller as a fixed 33-byte field. Success means only that
        /// the device acknowledged the packet. A null devname throws after KA_Mutex has been taken.
        /// </summary>
        public static Boolean UDP_setManufacturerProprietaryDeviceName(string devname)
        {
            int i,size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_SET_FRAME_ rmpgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_SET_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rmpgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rmpgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_DEVICE_NAME_SET;
            // The array is created at the fixed 33-byte length the name field is marshalled with,
            // so each request carries the same number of bytes.
            rmpgf.devname = new byte[33];

            // Count() gives the number of chars. The (byte) cast keeps only the low 8 bits of each
            // char, so only plain ASCII survives unchanged. Characters after the 33rd are dropped.
            int len = devname.Count();
            for (i = 0; i < len; i++)
            {
                if (i >= 33) break;
                rmpgf.devname[i] = (byte)devname[i];
            }
            // Zero-fills the rest, so a name shorter than 33 chars is zero-terminated. A name of
            // exactly 33 chars fills the field with no terminator.
            for (; i < 33; i++)
            {
                rmpgf.devname[i] = 0x00;
            }

            Support.StructureToByteArray(rmpgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_SET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_setManufacturerProprietaryDeviceName() : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Reads the controller's device name into devname, or "" when the name's first byte is
        /// zero. Returns false after three failed tries and leaves devname unchanged.
        /// </summary>
        public static Boolean UDP_getManufacturerProprietaryDeviceName(ref string devname)
        {
            int i, size, counter, pos;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_GET_FRAME_ rmpgf = new _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_GET_FRAME_();
            _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_REPORT_FRAME_ rmpr = new _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_REPORT_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            TakeKA_Mutex();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            rmpgf.cmdClass = 0x91;
            if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME))
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            else
            {
                rmpgf.mfg_id1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
                rmpgf.mfg_id2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            }
            rmpgf.cmd = RENLAREX_classcmd.MANUFACTURER_PROPRIETARY_DEVICE_NAME_GET;
            Support.StructureToByteArray(rmpgf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_GET_FRAME_));
            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("UDP_getManufacturerProprietaryDeviceName : Error UDP_TxPacket()");
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x91, rmpgf.mfg_id1, false) == 0)
                {
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return false;
                    }
                }
                else
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref rmpr, 10);
                    // The name is copied byte by byte into a local buffer, stopping at the first
                    // zero. pos ends as the length of the text before that zero.
                    byte[] tembuf = new byte[33];
                    tembuf[0] = 0;
                    // A name that fills all 33 bytes has no terminating zero and is kept whole.
                    pos = 33;
                    for (i = 0; i < 33; i++)
                    {
                        tembuf[i] = rmpr.devname[i];
                        if (tembuf[i] == 0)
                        {
                            pos = i;
                            break;
                        }
                    }
                    // A zero first byte means an empty name. It is tested on its own, so no
                    // decoding happens at all.
                    if (tembuf[0] == 0)
                    {
                        devname = "";
                    }
                    else
                    {
                        // Encoding.ASCII turns bytes above 127 into '?', so the returned string
                        // never holds characters outside ASCII.
                        devname = Encoding.ASCII.GetString(tembuf, 0, pos);
                        if (string.IsNullOrEmpty(devname))
                        {
                            devname = "";
                        }
                    }
                    GiveKA_Mutex();
                    return true;
                }
            } while (true);
        }

        /// <summary>
        /// Returns true when the test version is at least the given minimum, comparing version,
        /// then subversion, then revision. With minimum 1.0.18: 1.0.18 gives true, 1.0.17 false,
        /// 1.1.0 true and 2.0.0 true. The minimum comes first in the argument list.
        /// </summary>
        public static Boolean version_at_least(byte version, byte subversion, byte revision, byte test_version, byte test_subversion, byte test_revision)
        {
            if (test_version > version)
                return true;
            else if ((test_version == version) && (test_subversion > subversion))
                return true;
            else if ((test_version == version) && (test_subversion == subversion) && (test_revision >= revision))
                return true;
            return false;
        }

        /// <summary>
        /// Wraps the command in GlobalVars.ZWP_tx_packet, which runs from index 10 up to thesize.
        /// It moves the command up by two bytes, puts 0x56 0x01 at indexes 10 and 11, and appends a
        /// CRC computed over the marker and the command. The packet grows by four bytes, and
        /// callers add those four bytes to their size themselves.
        /// </summary>
        public static void crc16_encapit(int thesize)
        {
            int i;
            int j = thesize - 1;                                // start last byte
            int k = thesize + 1;
            // Copies from the last byte backwards, so no byte is overwritten before it has been
            // moved. With thesize 12, byte 11 moves to 13 and then byte 10 moves to 12.
            for (i = (thesize - 10); i > 0; i--)
            {
                GlobalVars.ZWP_tx_packet[k] = GlobalVars.ZWP_tx_packet[j];
                j--; k--;
            }
            // After the loop j is 9, so the two pre-increments write 0x56 at index 10 and 0x01 at
            // index 11.
            GlobalVars.ZWP_tx_packet[++j] = 0x56;
            GlobalVars.ZWP_tx_packet[++j] = 0x01;

            i = (thesize - 10) + 2;         // len is packet from cmdlen bytre TO crc16 on both ends
            // i counts the marker plus the command. For thesize 12 that is 4, so the CRC covers
            // indexes 10 to 13.
            ushort crc = Support.calCRC(GlobalVars.ZWP_tx_packet, i, 10);
            k = 10 + i;
            // The CRC is written high byte first, straight after the covered bytes. For thesize 12
            // it goes into indexes 14 and 15, giving 16 bytes in all.
            GlobalVars.ZWP_tx_packet[k] = (byte)((crc >> 8) & 0xff);
            GlobalVars.ZWP_tx_packet[k + 1] = (byte)(crc & 0xff);
        }

        /// <summary>
        /// Checks and unwraps a reply in GlobalVars.ZWP_rx_packet of length thesize. On a CRC match
        /// it moves the inner command down to index 10 and cuts ZWP_rx_pkt_len by 4, then returns
        /// true. On a mismatch it changes nothing and returns false.
        /// </summary>
        public static Boolean crc16_decapit(int thesize)
        {
            int i, j, k;
            ushort crc, pktcrc;

            // The CRC covers everything from index 10 up to the last two bytes, the 0x56 0x01
            // marker included. For an 18-byte packet that is 6 bytes, indexes 10 to 15.
            i = thesize - 10 - 2;        // len is packet from cmdlen bytre TO crc16 on both ends
            crc = Support.calCRC(GlobalVars.ZWP_rx_packet, i, 10);
            k = thesize - 2;
            // The received CRC is read high byte first from the last two bytes, the same order
            // crc16_encapit writes it.
            pktcrc = (ushort)((GlobalVars.ZWP_rx_packet[k]<<8)|GlobalVars.ZWP_rx_packet[k+1]);
            if (pktcrc == crc)
            {
                j = 10;
                k = 10 + 2;               // start at class offset + encapflag(2)
                // Moves thesize - 14 bytes, the inner command, from index 12 down to 10. For 18
                // bytes, indexes 12 to 15 go to 10 to 13.
                for (i = (thesize - 10 - 4); i > 0; i--)
                {
                    GlobalVars.ZWP_rx_packet[j] = GlobalVars.ZWP_rx_packet[k];
                    j++; k++;
                }
                // Lowered from the shared length rather than from thesize. Callers pass
                // ZWP_rx_pkt_len, so the two are the same.
                GlobalVars.ZWP_rx_pkt_len = GlobalVars.ZWP_rx_pkt_len - 4;           // remove encap flag and crc16
                return true;
            }
            return false;
        }


        /// <summary>
        /// Asks the controller for its firmware metadata report and returns it. On failure the
        /// returned frame has cmdClass and cmd set to 0, so a caller detects success by cmdClass
        /// being 0x7A.
        /// </summary>
        public static _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_ UDP_getFirmware()
        {
            // The mutex is taken before anything else, so the whole exchange, including all three
            // tries, runs under the lock.
            TakeKA_Mutex();

            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _ZW_FIRMWARE_MD_GET_V4_FRAME_ zfvguf = new _ZW_FIRMWARE_MD_GET_V4_FRAME_();
            _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_ zfvif = new _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            zfvguf.cmdClass = 0x7A;
            zfvguf.cmd = 0x01;
            Support.StructureToByteArray(zfvguf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_ZW_FIRMWARE_MD_GET_V4_FRAME_));

            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    // Zeroed on every failed try, so whatever path ends the loop, only a real
                    // report leaves cmdClass at 0x7A.
                    zfvif.cmd = 0;
                    zfvif.cmdClass = 0;
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return zfvif;
                    }
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x7A, 0x02, false) != 0)
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref zfvif, 10);
                    // UDP_RxPacket already matched 0x7A/0x02, so this second check only passes on
                    // the frame as decoded from offset 10. Any other outcome is returned zeroed
                    // without another try.
                    if ((zfvif.cmdClass == 0x7A) && (zfvif.cmd == 0x02))
                    {
                        GiveKA_Mutex();
                        return zfvif;
                    }
                    GiveKA_Mutex();
                    zfvif.cmd = 0;
                    zfvif.cmdClass = 0;
                    return zfvif;
                }
                else
                {
                    zfvif.cmd = 0;
                    zfvif.cmdClass = 0;
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return zfvif;
                    }
                }
            } while (true);

        }

        /// <summary>
        /// Asks the controller to accept a firmware update and returns its request report.
        /// cmdClass, cmd and status are all 0 when no report came. crc and fragmentsize are sent
        /// high byte first, and crc32 is sent as four bytes from most to least significant.
        /// </summary>
        public static _ZW_FIRMWARE_UPDATE_MD_REQUEST_REPORT_V4_FRAME_ UDP_startFirmwareUpgrade(ushort crc, ushort fragmentsize, byte target, byte fwid1, byte fwid2, UInt32 crc32)
        {
            TakeKA_Mutex();

            int size, counter;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _RENLAREX_ZW_FIRMWARE_UPDATE_MD_REQUEST_GET_V4_FRAME_ zfvguf = new _RENLAREX_ZW_FIRMWARE_UPDATE_MD_REQUEST_GET_V4_FRAME_();
            _ZW_FIRMWARE_UPDATE_MD_REQUEST_REPORT_V4_FRAME_ zfvif = new _ZW_FIRMWARE_UPDATE_MD_REQUEST_REPORT_V4_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            zfvguf.cmdClass = 0x7A;
            zfvguf.cmd = 0x03;
            zfvguf.manufacturerId1 = RENLAREX_classcmd.RENLAREX_MFG_ID1;
            zfvguf.manufacturerId2 = RENLAREX_classcmd.RENLAREX_MFG_ID2;
            zfvguf.firmwareId1 = fwid1;
            zfvguf.firmwareId2 = fwid2;
            // Splits the 16-bit checksum into two bytes: 0x1234 becomes checksum1 0x12 and
            // checksum2 0x34.
            zfvguf.checksum1 = (byte)((crc & 0xFF00) >> 8);
            zfvguf.checksum2 = (byte)(crc & 0xFF);
            zfvguf.firmwareTarget = target;
            // The fragment size sent here must be the same value later passed to
            // UDP_sendFirmwareFragments, because the controller numbers its requests by it.
            zfvguf.fragmentSize1 = (byte)((fragmentsize & 0xFF00) >> 8);
            zfvguf.fragmentSize2 = (byte)(fragmentsize & 0xFF);
            zfvguf.properties1 = 0;
            // Four shifts give the bytes from most to least significant; 0xAABBCCDD is sent as AA,
            // BB, CC, DD.
            zfvguf.crc32_1 = (byte)(crc32 >> 24);
            zfvguf.crc32_2 = (byte)(crc32 >> 16);
            zfvguf.crc32_3 = (byte)(crc32 >> 8);
            zfvguf.crc32_4 = (byte)(crc32 & 0xFFu);

            Support.StructureToByteArray(zfvguf, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_RENLAREX_ZW_FIRMWARE_UPDATE_MD_REQUEST_GET_V4_FRAME_));

            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    zfvif.cmd = 0;
                    zfvif.cmdClass = 0;
                    // status 0 is also what a failed request returns, so a caller has to check
                    // cmdClass before reading status.
                    zfvif.status = 0;
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return zfvif;
                    }
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x7A, 0x04, false) != 0)
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref zfvif, 10);
                    // A decoded frame that is not 0x7A/0x04 is returned zeroed at once, without
                    // using the remaining tries.
                    if ((zfvif.cmdClass == 0x7A) && (zfvif.cmd == 0x04))
                    {
                        GiveKA_Mutex();
                        return zfvif;
                    }
                    zfvif.cmd = 0;
                    zfvif.cmdClass = 0;
                    zfvif.status = 0;
                    GiveKA_Mutex();
                    return zfvif;
                }
                else
                {
                    zfvif.cmd = 0;
                    zfvif.cmdClass = 0;
                    zfvif.status = 0;
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return zfvif;
                    }
                }
            } while (true);
        }

        /// <summary>
        /// After an accepted request the controller asks for the image with Update MD Gets (0x05); each
        /// is answered with Update MD Reports (0x06) until its Status Report (0x07), whose status is
        /// returned (0 when the controller stops answering). progress gets the bytes sent so far.
        /// </summary>
        public static byte UDP_sendFirmwareFragments(byte[] image, ushort fragmentsize, Action<int> progress)
        {
            // The mutex is held for the whole transfer, so no other request can use the shared
            // socket or buffers until the controller sends its status report or stops answering.
            TakeKA_Mutex();

            int size, counter, count, report, offset, len;
            ushort crc;
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            // The header is written once. Only the wrapper and fragment bytes change per fragment,
            // and the header at offset 0 stays addressed to the controller.
            ztmh.NodeID = GlobalVars.Controller_NodeID;
            ztmh.spare1 = 0;
            ztmh.spare2 = 0;
            Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);

            // One counter serves both waiting for the controller's requests and resending
            // fragments. It is reset to 3 after every fragment that is sent.
            counter = 3;                 // max tries for each packet
            do
            {
                // ExpectAny lets any wrapped command through, so a status report ends the wait as
                // well as a fragment request. Packets of another class are treated like a missed
                // wait.
                if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x7A, 0x05, true) == 0 || GlobalVars.ZWP_rx_packet[10] != 0x7A)
                {
                    counter--;              // wait again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return 0;
                    }
                    continue;
                }
                // 0x07 ends the transfer. The status byte at index 12 is returned as it is and
                // also logged.
                if (GlobalVars.ZWP_rx_packet[11] == 0x07)           // Status Report
                {
                    Logit(string.Format("Firmware update status: {0:X2}", GlobalVars.ZWP_rx_packet[12]));
                    GiveKA_Mutex();
                    return GlobalVars.ZWP_rx_packet[12];
                }
                // Other 0x7A commands are ignored without using a try, and the loop goes back to
                // waiting.
                if (GlobalVars.ZWP_rx_packet[11] != 0x05)
                    continue;

                // Byte 12 is how many fragments the controller wants. The first report number is
                // 15 bits: bytes 13 and 14, high bit of 13 cleared.
                count = GlobalVars.ZWP_rx_packet[12];
                report = ((GlobalVars.ZWP_rx_packet[13] & 0x7F) << 8) | GlobalVars.ZWP_rx_packet[14];
                // Report numbers start at 1, and a report of 0 is never sent. A request starting
                // past the end of the image stops at the first fragment beyond it.
                for (; count > 0 && report >= 1; count--, report++)
                {
                    // Report n covers image bytes from (n - 1) * fragmentsize. With fragmentsize
                    // 40, report 3 starts at byte 80; for a 100-byte image, len is then min(40,
                    // 20) = 20.
                    offset = (report - 1) * fragmentsize;
                    if (offset >= image.Length)
                        break;
                    len = Math.Min(fragmentsize, image.Length - offset);

                    // The wrapper is rebuilt for every fragment so each one gets its own sequence
                    // number from Support.Next_ZWPseqno.
                    ack_v2.cmdClass = 0x23;
                    ack_v2.cmd = 0x02;
                    ack_v2.properties1 = 0x80;
                    ack_v2.properties2 = 0x50;
                    ack_v2.seqNo = Support.Next_ZWPseqno();
                    ack_v2.properties3 = 0;
                    ack_v2.properties4 = 0;
                    Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

                    GlobalVars.ZWP_tx_packet[10] = 0x7A;
                    GlobalVars.ZWP_tx_packet[11] = 0x06;
                    // 0x80 marks the fragment that ends exactly at the image end. The rest is the
                    // high 7 bits of the report number: report 300 (0x12C) gives 0x01, or 0x81 if
                    // it is the last.
                    GlobalVars.ZWP_tx_packet[12] = (byte)(((offset + len == image.Length) ? 0x80 : 0x00) | ((report >> 8) & 0x7F));
                    GlobalVars.ZWP_tx_packet[13] = (byte)(report & 0xFF);
                    Array.Copy(image, offset, GlobalVars.ZWP_tx_packet, 14, len);
                    // The CRC covers class, command, the two report bytes and the data, 4 + len
                    // bytes from index 10. It is written high byte first right after the data.
                    crc = Support.calCRC(GlobalVars.ZWP_tx_packet, 4 + len, 10);
                    GlobalVars.ZWP_tx_packet[14 + len] = (byte)(crc >> 8);
                    GlobalVars.ZWP_tx_packet[15 + len] = (byte)(crc & 0xFF);
                    // 10 bytes of header and wrapper, 4 command bytes, the data and 2 CRC bytes; a
                    // full 40-byte fragment gives 56.
                    size = 16 + len;

                    if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                    {
                        Logit(string.Format("UDP_sendFirmwareFragments {0}: Error UDP_TxPacket()", report));
                        counter--;              // try again
                        if (counter <= 0)
                        {
                            GiveKA_Mutex();
                            return 0;
                        }
                        // Undoes the loop step that continue is about to run, so the same report
                        // is resent with an unchanged remaining count.
                        count++;
                        report--;
                        continue;
                    }
                    counter = 3;
                    // progress gets the image bytes through the end of this fragment, so it
                    // reaches image.Length once the last fragment is sent. A null callback throws
                    // here.
                    progress(offset + len);
                }
            } while (true);
        }

        /// <summary>
        /// Reads a node's protection report. The returned frame has cmdClass and cmd set to 0 when
        /// the node lists 0x75 neither securely nor plainly, or when three tries fail. Addressing,
        /// wrapping and the Responding reset follow UDP_getFirmwareInfoNode_MS, but failures do not
        /// increase Responding here.
        /// </summary>
        public static _ZW_PROTECTION_REPORT_FRAME_ getProtection(byte nodeID, byte node_index)
        {
            int size, counter;
            Boolean ZWP_encapped_packet;
            _ZW_PROTECTION_REPORT_FRAME_ zpr = new _ZW_PROTECTION_REPORT_FRAME_();
            _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ ack_v2 = new _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_();
            _ZW_PROTECTION_GET_FRAME_ zp1 = new _ZW_PROTECTION_GET_FRAME_();
            RENLAREX_HDR_FRAME ztmh = new RENLAREX_HDR_FRAME();

            // only send secure command using secure addressing
            if (Support.supports_cmd(node_index, 0x75, true) && (GlobalVars.Controller_Added_WithOutSecurity == false))
            {
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 1;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else if (Support.supports_cmd(node_index, 0x75, false))
            {
                ztmh.NodeID = nodeID;
                ztmh.spare1 = 0;
                ztmh.spare2 = 0;
                Support.StructureToByteArray(ztmh, ref GlobalVars.ZWP_tx_packet, 0);
            }
            else
            {
                // This path returns before TakeKA_Mutex and sends nothing, so a caller cannot tell
                // an unsupported class from a failed request by the result alone.
                zpr.cmd = 0;
                zpr.cmdClass = 0;
                return zpr;
            }

            TakeKA_Mutex();

            ack_v2.cmdClass = 0x23;
            ack_v2.cmd = 0x02;
            ack_v2.properties1 = 0x80;              // req. an ACK
            ack_v2.properties2 = 0x50;
            ack_v2.seqNo = Support.Next_ZWPseqno();
            ack_v2.properties3 = 0;
            ack_v2.properties4 = 0;
            Support.StructureToByteArray(ack_v2, ref GlobalVars.ZWP_tx_packet, 3);

            zp1.cmdClass = 0x75;
            zp1.cmd = 0x02;
            Support.StructureToByteArray(zp1, ref GlobalVars.ZWP_tx_packet, 10);

            size = 10;
            size += Marshal.SizeOf(typeof(_ZW_PROTECTION_GET_FRAME_));

            ZWP_encapped_packet = false;
            // only set encap flag if DON'T use secure Addressing i.e. != 1
            if ((ztmh.spare1 != 1) && GlobalVars.use_CRC16_Encap && (nodeID != GlobalVars.Controller_NodeID) && (Support.supports_cmd(node_index, 0x56, false)))
            {
                // The same wrapping rules as the other node requests apply: only non-secure, only
                // with use_CRC16_Encap on, never for the controller, and only for nodes listing
                // 0x56.
                crc16_encapit(size);
                size += 4;
                ZWP_encapped_packet = true;
            }

            counter = 3;                 // max tries for each packet
            do
            {
                if (UDP_TxPacket(1, size, GlobalVars.ZWP_tx_packet) == 0)
                {
                    Logit("getProtection() Error UDP_TxPacket()");
                    zpr.cmd = 0;
                    zpr.cmdClass = 0;
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return zpr;
                    }
                }
                else if (ZWP_encapped_packet)
                {
                    // A missing wrapped reply or a bad CRC uses one try. The continue then goes
                    // back through the loop condition and resends the same buffer.
                    if ((UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x56, 0x01, false) == 0) || !crc16_decapit(GlobalVars.ZWP_rx_pkt_len))
                    {
                        zpr.cmd = 0;
                        zpr.cmdClass = 0;
                        counter--;              // try again
                        if (counter <= 0)
                        {
                            GiveKA_Mutex();
                            return zpr;
                        }
                        continue;
                    }
                    // After crc16_decapit, the report sits at offset 10 like a plain 0x75/0x03
                    // reply, so both paths return the same frame layout.
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref zpr, 10);
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    return zpr;
                }
                else if (UDP_RxPacket(GlobalVars.ZWP_rx_packet, 0x75, 0x03, false) != 0)
                {
                    Support.ByteArrayToStructure(GlobalVars.ZWP_rx_packet, ref zpr, 10);
                    if (nodeID != RENLAREX_classcmd.BROADCAST_NODE_ID)
                        GlobalVars.ZDevices[node_index].Responding = 0;
                    GiveKA_Mutex();
                    return zpr;
                }
                else
                {
                    // A missed plain reply is returned zeroed only once the third try has failed;
                    // before that the same request is sent again.
                    zpr.cmd = 0;
                    zpr.cmdClass = 0;
                    counter--;              // try again
                    if (counter <= 0)
                    {
                        GiveKA_Mutex();
                        return zpr;
                    }
                }
            } while (true);
        }
    }
}
