/*
 * Finds network controllers by sending a UDP broadcast on port 4123 from each active IPv4 address
 * and recording each host that answers with a matching reply. A worker loop repeats the scan about
 * every four seconds while holding GlobalVars.KA_Mutex. Each scan has three steps in a fixed
 * order. GetZWaveControllerDevices rebuilds the static my_network_adapters table from the replies.
 * UDP_GetAllDeviceTypes then opens a connected socket to each found device and queries its node
 * ID, version, device type and name. checkForNewControllers raises ControllerFound for each entry
 * that is not yet in GlobalVars.network_adapters, between a start notice (code 1) and a done
 * notice (code 0).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Net.NetworkInformation;

namespace PririZa
{
    /// <summary>
    /// Runs the discovery loop on a caller-supplied thread and reports results through
    /// ControllerFound; the discovered table is static, so all instances share it.
    /// </summary>
    class FindControllersThread
    {
        #region "vars"
        /// <summary>
        /// Counts the filled slots of my_network_adapters; each scan resets it to 0 and refills it,
        /// and every loop over the table stops here, so stale slots past it are never read.
        /// </summary>
        public static int my_num_ni = 0; //number of interfaces that support ZWave
        /// <summary>
        /// Holds at most 20 discovered entries; the discovery code checks this length before
        /// appending, so extra replies are dropped.
        /// </summary>
        public static GlobalVars.interfaces[] my_network_adapters = new GlobalVars.interfaces[20];

        /// <summary>
        /// Raised with code 1 before a scan, 0 after it, and 2 once per newly seen controller;
        /// handlers run on the worker thread.
        /// </summary>
        public event EventHandler<DeviceOnNetwork.ControllerFoundArgs> ControllerFound;

        /// <summary>
        /// Volatile so a stop requested from another thread is seen by the loops below without
        /// locking.
        /// </summary>
        private volatile bool shutdown = false;
        #endregion

        #region "Events"
        /// <summary>
        /// Invokes handlers synchronously on the calling thread, so a slow handler delays the scan
        /// loop; with no subscribers the call does nothing.
        /// </summary>
        public void OnControllerFound(DeviceOnNetwork.ControllerFoundArgs e)
        {
            if (ControllerFound != null)
                ControllerFound(this, e);
        }
        #endregion

        #region "Thread"
        /// <summary>
        /// Intended as a thread entry point; it loops until RequestStop sets shutdown or the thread
        /// is interrupted while sleeping.
        /// </summary>
        public void FindControllersWorker()
        {
            Logit("FCT started");

            // Starting at 0 makes the first pass decrement to -1 and scan at once, without
            // waiting.
            int i = 0;
            while (!shutdown)
            {
                try
                {
                    Thread.Sleep(250);

                    // The counter works as a countdown in 250 ms ticks: after a scan it is set to
                    // 16, so the next scan begins after 16 sleeps, about 4 seconds plus the scan's
                    // own duration.
                    i--;
                    if (i <= 0)
                    {
                        // Held for the whole Rescan so the table and the shared UDP socket are not
                        // changed by other users of this mutex while the scan runs.
                        GlobalVars.KA_Mutex.WaitOne(); //To handle race coniditions

                        Logit("FCT working...");

                        //Sends request to be reset to UI that its about to refresh
                        OnControllerFound(new DeviceOnNetwork.ControllerFoundArgs(1, my_network_adapters[0]));

                        Rescan();

                        // Released before the done notice, so handlers for code 0 run without this
                        // thread holding the mutex.
                        GlobalVars.KA_Mutex.ReleaseMutex();

                        //Sends done command to UI
                        OnControllerFound(new DeviceOnNetwork.ControllerFoundArgs(0, my_network_adapters[0]));

                        i = 16;
                    }
                    if (shutdown)
                    {
                        //Done because of User
                        break;
                    }
                }
                catch (ThreadInterruptedException e)
                {
                    string buff;
                    buff = string.Format("FCT ThreadInterruptedException: {0} --- {1}", e.ToString(), e.Message);
                    Logit(buff);
                    break;
                }
                catch (AbandonedMutexException e)
                {
                    string buff;
                    buff = string.Format("FCT ThreadInterruptedException: {0} --- {1}", e.ToString(), e.Message);
                    Logit(buff);
                    break;
                }
            } //while stop
            // The loop can end while the mutex is still owned, for example when an exception
            // occurs between WaitOne and ReleaseMutex; releasing an unowned mutex throws
            // ApplicationException, which is logged and ignored.
            try
            {
                GlobalVars.KA_Mutex.ReleaseMutex();
            }
            catch (System.ApplicationException)
            {
                Logit("FCT Don't Own KA_Mutex");
            }
            // Cleared on exit so the same instance can run the worker again after a stop.
            shutdown = false;
        }

        public void RequestStop()
        {
            Logit("FCT RequestStop");
            // Only sets the flag; the worker notices it after its current sleep, and discovery
            // checks it before each adapter and each receive attempt.
            shutdown = true;
        }

        /// <summary>
        /// Writes nothing unless GlobalVars.DEBUG_Mode is true; LogFileMutex serialises appends
        /// from different threads to the same file.
        /// </summary>
        private void Logit(string strMessage)
        {
            if (GlobalVars.DEBUG_Mode == true)
            { //Only log if in debug mode
                // AbandonedMutexException still grants ownership of the mutex, so it is swallowed
                // and the write goes ahead.
                try
                {
                    GlobalVars.LogFileMutex.WaitOne();
                }
                catch (AbandonedMutexException)
                {
                }

                // The log path is rebuilt on every call from the running assembly's folder and
                // stored in the shared GlobalVars.m_exePath.
                GlobalVars.m_exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                try
                {
                    // Errors while opening or writing are swallowed so that the mutex release
                    // below is always reached.
                    using (System.IO.StreamWriter w = System.IO.File.AppendText(GlobalVars.m_exePath + "\\ZWaveApp_log.txt"))
                    {
                        // Each line ends with a bare line feed, not the platform default, and is
                        // prefixed with the long date, long time and the FCT tag.
                        w.NewLine = "\n";
                        w.WriteLine("{0} {1} -> FCT -> {2}", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), strMessage);
                    }
                }
                catch (Exception)
                {
                    //Do nothing, but at least I dont crash.
                }

                GlobalVars.LogFileMutex.ReleaseMutex(); //Release Lock
            }
        }
        #endregion

        #region "Rescan => called by the search loop"
        /// <summary>
        /// The order matters: device queries need the table built by discovery, and the
        /// new-controller check compares that table, including the filled-in type and name, against
        /// GlobalVars.network_adapters.
        /// </summary>
        public void Rescan()
        {
            Logit("\n");
            Logit("Rescan\n");

            GetZWaveControllerDevices();  //find controllers
            UDP_GetAllDeviceTypes();      //read device type and name

            checkForNewControllers();     //call UI stuff to add adapters to list
        }
        #endregion

        #region "UDP Functions"
        /// <summary>
        /// Shuts down both directions, closes the socket and nulls the shared field, so the next
        /// open starts with a fresh socket.
        /// </summary>
        public static void UDP_CloseSocket2()
        {
            if (GlobalVars.UDP_socket != null)
            {
                GlobalVars.UDP_socket.Shutdown(SocketShutdown.Both);
                GlobalVars.UDP_socket.Close();
                GlobalVars.UDP_socket = null;
            }
        }

        /// <summary>
        /// Prepares the shared GlobalVars.UDP_socket for talking to one discovered device,
        /// identified by its index in my_network_adapters; it returns false if binding, connecting
        /// or creating the receive state throws.
        /// </summary>
        public static bool UDP_OpenSocket2(int adapter_index)
        {
            // Any previous socket is closed first, so queued data from an earlier device cannot be
            // read as a reply from this one.
            if (GlobalVars.UDP_socket != null)
            { //Flush cache when socket is opened
                GlobalVars.UDP_socket.Shutdown(SocketShutdown.Both);
                GlobalVars.UDP_socket.Close();
                GlobalVars.UDP_socket = null;
            }
            // The address family comes from the local address recorded for this entry, so the
            // socket matches the interface the device was found on.
            GlobalVars.UDP_socket = new Socket(my_network_adapters[adapter_index].IP_info.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

            GlobalVars.UDP_socket.EnableBroadcast = true;


            // Non-blocking, so receives elsewhere return or throw at once instead of waiting; TTL
            // 32 matches the discovery socket.
            GlobalVars.UDP_socket.Blocking = false;
            GlobalVars.UDP_socket.Ttl = 32;

            IPEndPoint localEndPoint;
            // Binding to the any-address with port 0 lets the system pick the local interface and
            // an ephemeral port for the family in use.
            if (my_network_adapters[adapter_index].IP_info.AddressFamily == AddressFamily.InterNetwork)
            {
                localEndPoint = new IPEndPoint(IPAddress.Any, 0);
            }
            else
            {
                IPAddress anyIP = IPAddress.IPv6Any;
                anyIP.ScopeId = 0;
                localEndPoint = new IPEndPoint(anyIP, 0);
            }

            try
            {
                GlobalVars.UDP_socket.Bind(localEndPoint);
            }
            catch (Exception e)
            {
                return false;
            }

            // Turns on packet information for the matching IP level so received datagrams can
            // carry their arrival details.
            if (my_network_adapters[adapter_index].IP_info.AddressFamily == AddressFamily.InterNetwork)
                GlobalVars.UDP_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
            else
                GlobalVars.UDP_socket.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.PacketInformation, true);


            IPEndPoint  serverEndPoint;
            try { 
                // Connect fixes the peer as the device address found during discovery, on port
                // 4123, the same port used for the broadcast.
                serverEndPoint = new IPEndPoint(IPAddress.Parse(my_network_adapters[adapter_index].ZWdeviceIP), 4123);
                GlobalVars.UDP_socket.Connect(serverEndPoint);
            }
            catch (Exception e)
            {
                return false;
            }

            try
            { 
                // A fresh receive state is created on each open and bound to the new socket, with
                // node 1 and no packet received yet.
                GlobalVars.UDP_rxstate = new GlobalVars.RxStateObject();
                GlobalVars.UDP_rxstate.thesocket = GlobalVars.UDP_socket;
                GlobalVars.UDP_rxstate.nodeID = 1;
                GlobalVars.UDP_rxstate.Node_pkt_rx = false;
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// For each discovered entry this opens a connected socket, asks the device for its node ID
        /// and version, and fills in device type and name when the version allows. The shared
        /// Controller_NodeID and adapter_inuse are saved first and restored at the end, so the scan
        /// leaves them as it found them.
        /// </summary>
        public static void UDP_GetAllDeviceTypes()
        {
            //get device type

            byte tempDeviceType;
            byte old_NodeID = GlobalVars.Controller_NodeID;
            byte tempNodeID;
            int old_adapter = GlobalVars.adapter_inuse;
            string tempDeviceName;

            byte np_major, np_minor, np_custom;

            for (int i = 0; i < my_num_ni; i++)
            {
                // Reset for each entry so a failed query cannot carry over a value from the
                // previous device.
                tempDeviceType = 0;
                tempNodeID = 0;
                // Entries whose socket cannot be opened are skipped and keep the UNKNOWN_DEVICE
                // type and empty name set during discovery.
                if(UDP_OpenSocket2(i))
                {
                    if (UDP_Interface.UDP_getManufacturerProprietaryGetNodeID(ref tempNodeID,1))
                    {
                        // Node IDs outside 1..MAX_NODES, including 0 when the query left the value
                        // untouched, skip the remaining queries for this device.
                        if ((tempNodeID >= 1) && (tempNodeID <= GlobalVars.MAX_NODES))
                        {
                            // The answering node ID is stored in the shared global for the rest of
                            // this device's queries; the saved value is put back after the loop.
                            GlobalVars.Controller_NodeID = tempNodeID;

                            np_major = np_minor = np_custom = 0;

                            if (UDP_Interface.UDP_getManufacturerProprietaryGetVersion(ref np_major, ref np_minor, ref np_custom))
                            {
                                //Greater or equal to 1.0.18
                                //Then: Device Type avail.

                                if (UDP_Interface.version_at_least(1, 0, 18, np_major, np_minor, np_custom))
                                {
                                    // A failed type query stores UNKNOWN_DEVICE rather than
                                    // leaving the value from discovery unchanged.
                                    if (UDP_Interface.UDP_getManufacturerProprietaryGetDeviceType(ref tempDeviceType))
                                    {
                                        my_network_adapters[i].RENLAREX_DeviceType = tempDeviceType;
                                    }
                                    else
                                    {
                                        my_network_adapters[i].RENLAREX_DeviceType = RENLAREX_classcmd.UNKNOWN_DEVICE;
                                    }

                                    //Greater or equal to 1.0.30
                                    //Then: Device Name avail.                            
                                    if (UDP_Interface.version_at_least(1, 0, 30, np_major, np_minor, np_custom))
                                    {
                                        tempDeviceName = "";
                                        if (UDP_Interface.UDP_getManufacturerProprietaryDeviceName(ref tempDeviceName))
                                        {
                                            my_network_adapters[i].RENLAREX_DeviceName = tempDeviceName;
                                        }
                                        else
                                        {
                                            my_network_adapters[i].RENLAREX_DeviceName = "";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Closed only when the open succeeded, so each device gets its own socket.
                    UDP_CloseSocket2();                
                } //Check of UDP_OpenSocket2
            }

            // Restores the globals saved before the loop, overwriting any value set while querying
            // the devices.
            GlobalVars.Controller_NodeID = old_NodeID;
            GlobalVars.adapter_inuse = old_adapter;
        }
        #endregion

        //Sends back any differences in network cards
        private void checkForNewControllers()
        {
            for (int j = 0; j < my_num_ni; j++)
            {
                bool flag = true;
                for (int i = 0; i < GlobalVars.num_ni; i++)
                {
                    if (GlobalVars.network_adapters[i].ZWdeviceIP == my_network_adapters[j].ZWdeviceIP && GlobalVars.network_adapters[i].adapter.NetworkInterfaceType == my_network_adapters[j].adapter.NetworkInterfaceType)
                    {
                        flag = false;
                    }
                }
                if(flag)
                    OnControllerFound(new DeviceOnNetwork.ControllerFoundArgs(2, my_network_adapters[j]));
            }
        }

        //Checks if adapter isn't already in the list
        public bool isnotinlist2(NetworkInterface adapter, string mac, string ip, string adapter_mac)
        {
            for (int i = 0; i < my_num_ni; i++)
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet && my_network_adapters[i].adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    if (my_network_adapters[i].ZWdeviceIP.Equals(ip) && my_network_adapters[i].MAC_address.Equals(adapter_mac))
                    {
                        return false;
                    }
                }
            }

            for (int i = 0; i < my_num_ni; i++)
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 && my_network_adapters[i].adapter.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                {
                    if (my_network_adapters[i].ZWdeviceIP.Equals(ip) && my_network_adapters[i].MAC_address.Equals(adapter_mac))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #region  "Intra-open Network Search Code"
        public void GetZWaveControllerDevices()
        {
            string output;
            byte[] results_mac = new byte[8];
            int num_bytes;
            // 260 bytes bounds each received datagram; the reply check only needs bytes 10 and 11.
            byte[] received_buffer = new byte[260];
            int attempts;
            string remote_ip;

            Random rnd = new Random();

            // Cleared at the start so the table reflects only this scan; slots past the new count
            // are left as they were but are never read.
            my_num_ni = 0;

            Logit("\n");

            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Checked once per adapter, so a stop request skips the remaining adapters.
                if (shutdown)
                    break;

                //Logit Info
                IPInterfaceProperties properties = adapter.GetIPProperties();
                output = string.Format("Adapter: {0}", adapter.Description);
                Logit(output);
                output = string.Format("    Type: {0}", adapter.NetworkInterfaceType);
                Logit(output);

                System.Net.NetworkInformation.PhysicalAddress mac = adapter.GetPhysicalAddress();
                results_mac = mac.GetAddressBytes();
                // Adapters with fewer than six address bytes, such as loopback, skip the MAC log
                // line instead of failing on the indexes.
                if (results_mac.Length >= 6)
                {
                    output = string.Format("    MAC: {0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", results_mac[0], results_mac[1], results_mac[2], results_mac[3], results_mac[4], results_mac[5]);
                    Logit(output);
                }

                if (adapter.OperationalStatus == OperationalStatus.Up
                    && adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && adapter.SupportsMulticast == true)
                {
                    foreach (UnicastIPAddressInformation ip in properties.UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            output = string.Format("    ---- IP: {0}", ip.Address.ToString());
                            Logit(output);
                            output = string.Format("    --- IsDnsEligble: {0}", ip.IsDnsEligible);
                            Logit(output);
                            output = string.Format("    --- IsTransient: {0}", ip.IsTransient);
                            Logit(output);
                            try
                            {   // Mono does not implement these two
                                output = string.Format("    --- PrefixOrigin: {0}", ip.PrefixOrigin.ToString());
                                Logit(output);
                                output = string.Format("    --- SuffixOrigin: {0}", ip.SuffixOrigin.ToString());
                                Logit(output);
                            }
                            catch (NotImplementedException)
                            {
                            }
                            output = string.Format("    --- IPv4Mask: {0}", ip.IPv4Mask.ToString());
                            Logit(output);
                            
 
                            // Only DNS-eligible addresses are probed; others are logged but get no
                            // broadcast.
                            if (ip.IsDnsEligible)
                            {
                                Logit("    Sending to it:");

                                //Try Bind
                                IPEndPoint localEndPoint = new IPEndPoint(ip.Address, 0);

                                Socket mysocket = null;

                                //Open Socket
                                try
                                {
                                    mysocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                                }
                                catch (Exception e)
                                {
                                    output = string.Format("\new Socket() EXCEPTION: {0}", e);
                                    Logit(output);
                                }

                                mysocket.Ttl = 32;
                                mysocket.EnableBroadcast = true;
                                // Non-blocking, so each ReceiveFrom in the poll loop returns at
                                // once; when nothing is queued it throws a SocketException, which
                                // is caught below.
                                mysocket.Blocking = false;

                                try
                                {
                                    mysocket.Bind(localEndPoint);
                                }
                                catch (Exception e)
                                {
                                    output = string.Format("\tBIND EXCEPTION: {0}", e);
                                    Logit(output);
                                    mysocket.Close();
                                    // A failed bind closes the socket and moves on to the next
                                    // address of the same adapter.
                                    continue;
                                }

                                #region "Packet part 1"
                                // Random.Next(255) gives 0 to 254; the same value goes into bytes
                                // 7 and 12 of the request.
                                byte seq_num = (byte)rnd.Next(255);

                                // Only the first 15 bytes of this 64-byte buffer are sent; the
                                // rest stay zero.
                                byte[] zw_pkt1 = new byte[64];

                                /* SYNC */
                                zw_pkt1[0] = 0xF0;

                                /* Len LSB, Len MSB */
                                zw_pkt1[1] = 0x00;
                                zw_pkt1[2] = 0x00;

                                /* Stream Control Header - SOT */
                                zw_pkt1[3] = 0x23;
                                zw_pkt1[4] = 0x02;
                                zw_pkt1[5] = 0x00;

                                /* Profile Header */
                                zw_pkt1[6] = 0x40;
                                zw_pkt1[7] = seq_num;

                                /* Destination UID */
                                zw_pkt1[8] = 0x00;
                                zw_pkt1[9] = 0x00;
                                zw_pkt1[10] = 0x52; /* RENLAREX - Serial */

                                /* MSG command class */
                                zw_pkt1[11] = 0x03;
                                zw_pkt1[12] = seq_num;
                                zw_pkt1[13] = 0x0F;
                                zw_pkt1[14] = 0x00; /* Standard Location */
                                #endregion

                                // Limited broadcast to port 4123, the same port used later to talk
                                // to each device directly.
                                IPEndPoint RemoteEndPoint = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 4123);

                                try
                                {
                                    int sendCount = mysocket.SendTo(zw_pkt1, 15, SocketFlags.None, RemoteEndPoint);
                                    if (sendCount != -1)
                                    {  //I am not saving the sequence number

                                        //Receive Response
                                        EndPoint endpointReceive = new IPEndPoint(IPAddress.Any, 0);

                                        // The do-while runs for attempts 0 through 100, which is
                                        // 101 polls with a 10 ms sleep each, so about one second
                                        // of listening per address.
                                        attempts = 0;
                                        do
                                        {
                                           if (shutdown)
                                               break;

                                            try
                                            {
                                                num_bytes = mysocket.ReceiveFrom(received_buffer, ref endpointReceive);

                                                if (num_bytes != -1)
                                                {
                                                    // Datagrams of 12 bytes or fewer are ignored, which
                                                    // also keeps the reads of bytes 10 and 11 inside the
                                                    // received data.
                                                    if (num_bytes > 12)
                                                    {
                                                        /* is PROFILE_A of Node_Associate Response msg frame */
                                                        if ((received_buffer[10] == 0x52) && (received_buffer[11] == 0x04))
                                                        {
                                                            //Pkt # 0x4,got node assoc response

                                                            //
                                                            //IP address of controller
                                                            //
                                                            remote_ip = endpointReceive.ToString();

                                                            //remove any trailing port number
                                                            int colonIndex = remote_ip.LastIndexOf(':');
                                                            if (colonIndex != -1)
                                                            { //IPv6 or IPv4 
                                                                remote_ip = remote_ip.Remove(colonIndex);
                                                            }
                                                            output = string.Format("    Remote IP: {0}", remote_ip);
                                                            Logit(output);


                                                            //
                                                            //
                                                            //mac address of controller
                                                            //
                                                            results_mac = ResolveMac.GetMacFromIPv4Address(IPAddress.Parse(remote_ip));

                                                            //Format mac address
                                                            string controller_mac = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", results_mac[0], results_mac[1], results_mac[2], results_mac[3], results_mac[4], results_mac[5]);
                                                            output = string.Format("    Remote MAC: {0}", controller_mac);
                                                            Logit(output);

                                                            // The local adapter's MAC, formatted the same way
                                                            // (whatever its length), is what the duplicate check
                                                            // compares against.
                                                            results_mac = adapter.GetPhysicalAddress().GetAddressBytes();
                                                            string adapter_mac = BitConverter.ToString(results_mac);

                                                            // Checking the table length first keeps the append
                                                            // inside the 20 slots; duplicates of an existing
                                                            // device IP, local MAC and interface type are
                                                            // dropped.
                                                            if (my_num_ni < my_network_adapters.Length && isnotinlist2(adapter, controller_mac, remote_ip, adapter_mac))
                                                            {
                                                                my_network_adapters[my_num_ni].Name = adapter.Description;
                                                                my_network_adapters[my_num_ni].AdapterIP = ip.Address.ToString();
                                                                my_network_adapters[my_num_ni].ZW_MAC_address = controller_mac;

                                                                //Used in multiple places
                                                                my_network_adapters[my_num_ni].ZWdeviceIP = remote_ip;
                                                                my_network_adapters[my_num_ni].IP_Family = ip.Address.AddressFamily.ToString();
                                                                my_network_adapters[my_num_ni].IP_info = ip.Address;

                                                                my_network_adapters[my_num_ni].adapter = adapter;

                                                                my_network_adapters[my_num_ni].MAC_address = adapter_mac;

                                                                // Type and name start as unknown and empty;
                                                                // UDP_GetAllDeviceTypes fills them in later in the
                                                                // same Rescan when the device answers.
                                                                my_network_adapters[my_num_ni].RENLAREX_DeviceType = RENLAREX_classcmd.UNKNOWN_DEVICE;
                                                                my_network_adapters[my_num_ni].RENLAREX_DeviceName = "";

                                                                // The count advances only after every field of the
                                                                // slot is set.
                                                                my_num_ni = my_num_ni + 1;
                                                            }
                                                        }
                                                    }
                                                }
                                            } //try ReceiveFrom
                                            catch (SocketException e)
                                            {
                                                // Reached on every poll where no datagram is
                                                // waiting, because the socket is non-blocking; the
                                                // loop just sleeps and tries again.
                                                output = string.Format("\tReceive EXCEPTION: {0} -> {1}", e.ErrorCode, e.Message);
                                            }
                                            Thread.Sleep(10);
                                            attempts++;
                                        }while (attempts <= 100);
                                        num_bytes = 0;
                                        
                                    }  //sendcount
                                    else 
                                    { 
                                        Logit("Send ERROR");
                                    }
                                } //try sendto
                                catch (Exception e)
                                {
                                    output = string.Format("\tSend EXCEPTION: {0}", e);
                                    Logit(output);
                                    mysocket.Close();
                                    continue;
                                }
                                mysocket.Close();
                                // A short pause before probing the next address spaces out the
                                // broadcasts.
                                Thread.Sleep(100);
                            } //Dns Eligable
                        } //Family
                    } //Unicast Addresses
                } //
            } //All network interfaces 
        } //End Get

        #endregion

    }//end class
}//end namespace
