/*
 * Helpers for the device data kept in GlobalVars: they look up a product name for a node, check
 * which command classes a node or endpoint supports or controls, and compute checksums. The
 * lookups read and write shared state in GlobalVars: the ZDevices and UZB_NodeList tables,
 * device_description, who_started_me and ZWP_seqno. GetOEM leaves its answer in
 * GlobalVars.device_description, so callers read that field right after the call. get_publishinfo
 * and get_publishinfoEP feed each command class through publishtest, which can only turn flags on.
 * The Meter case in publishtest then calls supports_CmdVersion. The CRC and marshalling helpers
 * are independent of that state and only use their arguments.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PririZa
{
    /// <summary>
    /// Holds only static members, so it is used without an instance and keeps no state of its own;
    /// any state it shares lives in GlobalVars.
    /// </summary>
    class Support
    {
        //*******************************************************************************
        //  <GetOEM>
        //  <Description> Gets the OEM text of the device's nodeID or UZB index</Description>
        //	<Creation_Date>3/28/07</Creation_Date>
        //	<Modification_Date>5/9/07</Modification_Date>

        //	<Requirements>

        //	1) global vars
        //	  a) device_description
        //  </Requirements>
        //  </GetOEM>
        //*******************************************************************************
        public static bool GetOEM(byte node_index)
        {
            ushort manID;
            ushort productID;
            ushort productType;
            bool oem = false;
            GlobalVars.device_description = string.Empty;
            bool hyphenated_names;

            
            
            // CompareTo returns 0 only when the two strings compare equal, so hyphenated names are
            // used for every launcher other than PC_STRING_NAME. This choice matters only for the
            // 0xccXX product IDs below; the other cases have a single name.
            if (GlobalVars.who_started_me.CompareTo(GlobalVars.PC_STRING_NAME) == 0)
                hyphenated_names = false;
            else
                hyphenated_names = true;
            

                // Each 16-bit ID is built from its two stored bytes as (MSB << 8) | LSB. For
                // example, productID_MSB 0xCC and productID_LSB 0x05 give 0xCC05, which selects
                // the case that names LDM.
                manID = (ushort)((GlobalVars.ZDevices[node_index].manID_MSB << 8) | GlobalVars.ZDevices[node_index].manID_LSB);
                productID = (ushort)((GlobalVars.ZDevices[node_index].productID_MSB << 8) | GlobalVars.ZDevices[node_index].productID_LSB);
                productType = (ushort)((GlobalVars.ZDevices[node_index].productType_MSB << 8) | GlobalVars.ZDevices[node_index].productType_LSB);

                // Only this one manufacturer ID is looked up. For any other value the method
                // returns false, and device_description keeps the empty string set above.
                if (manID == 0x1a)
                {

                    // A product ID alone is not enough; each case also checks the product type. A
                    // node whose product ID matches but whose type differs falls through with oem
                    // still false and an empty description.
                    switch (productID)
                    {
                        // Each 0xccXX case follows one pattern: the expected product type sets oem
                        // and picks either the hyphenated or the dotted form of the same
                        // three-letter suffix.
                        case (0xcc00):
                            if (productType == 0x4449)
                            {
                                oem = true;
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-MND";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.MND";
                                    
                            }
                            break;
                        case (0xcc01):
                            if (productType == 0x4441)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-AND";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.AND";
                                
                            }
                            break;
                        case (0xcc02):
                            if (productType == 0x534c)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-MNS";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.MNS";
                                
                            }
                            break;
                        case (0xcc03):
                            if (productType == 0x5352)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-ANS";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.ANS";
                                
                            }
                            break;
                        case (0xcc04):
                            if (productType == 0x4449)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-MDX";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.MDX";
                                
                            }
                            break;
                        case (0xcc05):
                            if (productType == 0x4449)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-LDM";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.LDM";
                                
                            }
                            break;
                        case (0xcc06):
                            if (productType == 0x5354)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-SAM";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.SAM";
                                
                            }
                            break;
                        case (0xcc07):
                            if (productType == 0x4243)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-APS";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.APS";
                                
                            }
                            break;
                        case (0xcc08):
                            if (productType == 0x5244)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-WRC";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.WRC";
                                
                            }
                            break;
                        case (0xcc09):
                            if (productType == 0x574d)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-5SK";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.5SK";
                                
                            }
                            break;
                        case (0xcc0a):
                            if (productType == 0x4449)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-IDN";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.IDN";
                                
                            }
                            break;
                        case (0xcc0b):
                            if (productType == 0x4449)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-FDN";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.FDN";
                                
                            }
                            break;
                        case (0xcc0c):
                            if (productType == 0x5354)
                            {
                                oem = true; 
                                if(hyphenated_names)
                                    GlobalVars.device_description = "ZWL-MXS";
                                else
                                    GlobalVars.device_description = "PRO.ZWL.MXS";
                                
                            }
                            break;
                        // From here on the names do not depend on hyphenated_names, so both launch
                        // modes get the same string.
                        case (0x0101):
                            if (productType == 0x4449)
                            {
                                oem = true;
                                GlobalVars.device_description = "RF9540-N";
                            }
                            break;
                        // This product ID maps to two names, chosen by product type. Any other
                        // type leaves oem false.
                        case (0x0003):
                            if (productType == 0x4449)
                            {
                                oem = true; 
                                GlobalVars.device_description = "RFLDM";
                            }
                            else if (productType == 0x5354)
                            {
                                oem = true; 
                                GlobalVars.device_description = "RFAPM";
                            }
                            break;
                        // Product ID 0x0000 is shared by several products, so the product type
                        // alone picks the name. The else-if chain stops at the first match, and a
                        // type not listed leaves oem false.
                        case (0x0000):
                            if (productType == 0x574D) //WC5
                            {
                                oem = true; 
                                GlobalVars.device_description = "RFWC5DW";
                            }
                            else if (productType == 0x5244) //TR 950x retired
                            {
                                oem = true; 
                                GlobalVars.device_description = "RFTR9505-T";
                            }
                            else if (productType == 0x534C) //WR100
                            {
                                oem = true; 
                                GlobalVars.device_description = "RF9501D";
                            }
                            else if (productType == 0x4441) //DV100
                            {
                                oem = true; 
                                GlobalVars.device_description = "RF9542-ZD";
                            }
                            else if (productType == 0x5352)
                            {
                                oem = true; 
                                GlobalVars.device_description = "RF9517DW"; //DW100
                            }
                            else if (productType == 0x5354)
                            {
                                oem = true; 
                                GlobalVars.device_description = "RF9518DW"; //DC100
                            }
                            else if (productType == 0x5342)
                            {
                                oem = true; 
                                GlobalVars.device_description = "RF9500OLD";
                            }
                            else if (productType == 0x4243)
                            {
                                oem = true; 
                                GlobalVars.device_description = "RF9500NEW";
                            }
                            
                            break;
                        // An unknown product ID under the matching manufacturer is not an error;
                        // it just returns false.
                        default:
                            break;
                    }
                }
            // true means device_description now holds a name; false means it is the empty string.
            return oem;
        }

        //*******************************************************************************
        //  <calCRC_File>
        //  <Description> Calculates the CRC of an incoming file</Description>
        //	<Creation_Date>3/28/07</Creation_Date>
        //	<Modification_Date>5/9/07</Modification_Date>
        //  </calCRC_File>
        //*******************************************************************************
        public static UInt16 calCRC_File(string filename, ref int totalsize)
        {
            uint i = 0;
            int j = 0;
            int bytes_read = 0;
            // 16-bit CRC: polynomial 0x1021, MSB first, start value 0x1D0F, no final XOR. It gives
            // the same result as calCRC over the same bytes. An empty file returns 0x1D0F, and the
            // ASCII bytes "123456789" give 0xE5CC.
            UInt16 crc = 0x1D0F;
            int bytes_to_read = 500;
            // The file is read in 500-byte chunks. The same size is passed to the FileStream as
            // its internal buffer size.
            byte[] buffer = new byte[bytes_to_read];
            System.IO.FileStream fs = null;
            try
            {
                totalsize = 0;
                // FileShare.None keeps other handles from opening the file while it is being read,
                // so its contents cannot change during the checksum.
                fs = new System.IO.FileStream(filename,
                                   System.IO.FileMode.Open,
                                   System.IO.FileAccess.Read,
                                   System.IO.FileShare.None,
                                   bytes_to_read);
                // The loop ends only when Read returns 0. The last pass adds 0 to totalsize and
                // skips the inner loop, so totalsize ends equal to the file length.
                do
                {
                    // Read may return fewer than 500 bytes. Only the first bytes_read entries are
                    // processed, so stale data left in the buffer from an earlier chunk is never
                    // hashed.
                    bytes_read = fs.Read(buffer, 0, bytes_to_read);
                    totalsize += bytes_read;
                    for (i = 0; i < bytes_read; i++)
                    {
                        // The byte is XORed into the high half of the register, so its most
                        // significant bit is tested first by the eight shifts below.
                        crc = (UInt16)(crc ^ (buffer[i] << 8));
                        for (j = 0; j < 8; j++)
                        {
                            // When the top bit is set, the shift pushes it out and the polynomial
                            // is XORed in. Otherwise it is a plain shift. The (UInt16) casts drop
                            // the bit shifted past bit 15.
                            if ((crc & 0x8000) != 0)  /* if MSB of crc is 1 */
                            {
                                crc = (UInt16)(crc << 1);
                                crc = (UInt16)(crc ^ 0x1021);
                            }
                            else                       /* if not.... */
                            {
                                crc = (UInt16)(crc << 1);
                            }
                        }   /* for j (bits of data) */
                    }   /* for i */
                } while (bytes_read > 0);
                // On success the stream is closed here. Only IOException and its subclasses reach
                // the catch below.
                fs.Close();
                
            }
            catch (System.IO.IOException)
            {
                // On a read or open failure the size is reported as 0; the returned CRC is then
                // whatever had been accumulated, so callers should treat a size of 0 as failure.
                // A file that was opened is closed here too, so it is not left locked.
                totalsize = 0;
                if (fs != null)
                    fs.Close();
            }
            // Read totalsize together with the CRC: a nonzero size means the value covers the
            // whole file.
            return crc;
        }

        //*******************************************************************************
        //  <calCRC32>
        //  <Description> The standard CRC-32 (reflected polynomial 0xEDB88320, start and final
        //  XOR 0xFFFFFFFF) of a whole firmware image</Description>
        //  </calCRC32>
        //*******************************************************************************
        public static UInt32 calCRC32(byte[] data)
        {
            // Register starts at all ones. Bits are handled least significant first, and the
            // reflected polynomial is XORed in whenever a 1 is shifted out. The ASCII bytes
            // "123456789" give 0xCBF43926, and an empty array gives 0.
            UInt32 crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                // The byte goes into the low 8 bits because the reflected form consumes the lowest
                // bit first.
                crc ^= b;
                for (int j = 0; j < 8; j++)
                    crc = ((crc & 1) != 0) ? ((crc >> 1) ^ 0xEDB88320) : (crc >> 1);
            }
            // The final XOR inverts every bit. Without it the value would not match the standard
            // CRC-32.
            return crc ^ 0xFFFFFFFF;
        }

        //*******************************************************************************
        //  <calCRC>
        //  <Description> Calculates the CRC of an incoming byte array</Description>
        //	<Creation_Date>3/28/07</Creation_Date>
        //	<Modification_Date>5/9/07</Modification_Date>
        //  </calCRC>
        //*******************************************************************************
        public static UInt16 calCRC(byte[] crcdata, int len, int offset)
        {
            int i = 0;
            UInt16 crc = 0x1D0F;
            UInt16 data;
            byte sbit;


            // Covers exactly len bytes starting at offset, so offset + len must not exceed
            // crcdata.Length. With len 0 the loop body never runs and the start value 0x1D0F is
            // returned.
            for (i = offset; i < (len + offset); i++)
            {
                data = crcdata[i];

                // sbit walks 0x80, 0x40 … 0x01 and then becomes 0, so each data byte contributes
                // exactly eight steps, top bit first.
                for (sbit = 0x80; sbit != 0; sbit >>= 1) //Start from the MSB!
                {
                    // This is the same step as in calCRC_File, written bit by bit. The polynomial
                    // is applied when the incoming data bit differs from the register's top bit,
                    // so both functions give the same value for the same bytes.
                    if (((data & sbit) != 0) ^ ((crc & 0x8000) != 0))
                    {
                        crc = (UInt16)((crc << 1) ^ 0x1021);
                    }
                    else
                    {
                        crc <<= 1;
                    }
                }

            }   /* for i */
            // No final XOR is applied, matching calCRC_File.
            return crc;
        }

        //*******************************************************************************
        //  <publishtest>
        //  <Description>finds out if the command classes programmed control looks for exists in the
        //  device's supported command classes.</Description>
        //	<Creation_Date>3/28/07</Creation_Date>
        //	<Modification_Date>6/13/07</Modification_Date>
        //  </publishtest>
        //*******************************************************************************
        public static void publishtest(int node_index, byte cmdclass, ref bool variables, ref bool functions)
        {
            // Maps one command class number to two flags: variables (the class carries values to
            // show) and functions (the class accepts commands). A flag is only ever set to true
            // here, never cleared, so the caller's values add up over repeated calls. Class
            // numbers not listed leave both flags as they were.
            switch (cmdclass)
            {
                #region Notification
                case (0x71):
                    variables = true;
                    break;
                #endregion

                #region BasicWindowCovering
                case (0x50):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region Battery
                case (0x80):
                    variables = true;
                    break;
                #endregion

                #region DoorLock
                case (0x62):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region IndicatorCC
                case (0x87):
                    variables = true;
                    break;
                #endregion

                #region Meter
                // Meter always sets variables. functions also depends on the recorded version of
                // the class.
                case (0x32):
                    variables = true;
                    int ver = 2;
                    bool nonsecure = false;
                    // Version 2 is passed as the minimum acceptable, so functions is set only when
                    // the node records Meter at version 2 or higher. The secure flag and the
                    // actual version written back are not used after the call.
                    bool supported = Support.supports_CmdVersion((byte)node_index,
                                                    0x32,
                                                    ref ver,
                                                    ref nonsecure);

                    // A node with Meter version 1, or one that lists Meter without a version, gets
                    // variables but not functions.
                    if (supported)
                        functions = true;
                    break;
                #endregion

                #region SceneActivation
                case (0x2b):
                    functions = true;
                    break;
                #endregion

                #region SceneActuatorConf
                case (0x2c):
                    functions = true;
                    break;
                #endregion

                #region SensorAlarm
                case (0x9c):
                    variables = true;
                    break;
                #endregion

                #region BinarySensor
                case (0x30):
                    variables = true;
                    break;
                #endregion

                #region MultilevelSensor
                // Both class numbers under this region are treated the same way, and they only set
                // variables.
                case (0x31):
                case (0x9e):
                    variables = true;
                    break;
                #endregion

                #region BinarySwitch
                case (0x25):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region MultilevelSwitch
                case (0x26):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region ToggleBinarySwitch
                case (0x28):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region ToggleMultilevelSwitch
                case (0x29):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region Thermostat Fan Mode
                case (0x44):
                    functions = true;
                    break;
                #endregion Thermostat Fan Mode
                #region Thermostat Fan State
                case (0x45):
                    variables = true;
                    break;
                #endregion Thermostat Fan State
                #region ThermostatMode
                case (0x40):
                    functions = true;
                    break;
                #endregion ThermostatMode
                #region Thermostat Operating State
                case (0x42):
                    variables = true;
                    break;
                #endregion Thermostat Operating State
                #region Thermostat Setback
                case (0x47):
                    functions = true;
                    break;
                #endregion Thermostat Setback
                #region Thermostat Setpoint
                case (0x43):
                    variables = true;
                    functions = true;
                    break;
                #endregion Thermostat Setpoint

                #region Switch Color
                case (0x33):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region BarrierOperator
                case (0x66):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region WindowCovering
                case (0x6a):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region HumidityControlSetpoint
                case (0x64):
                    variables = true;
                    functions = true;
                    break;
                #endregion

                #region HumidityControlMode
                case (0x6d):
                    functions = true;
                    break;
                #endregion

                #region HumidityControlOperatingState
                case (0x6e):
                    variables = true;
                    break;
                #endregion
                
                
                // Unlisted classes change neither flag, so a node with only such classes keeps
                // whatever values the caller passed in.
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the flags for a whole node from its supported-class lists. Because publishtest only
        /// turns flags on, the caller must set both to false before calling.
        /// </summary>
        public static void get_publishinfo(int node_index, ref bool variables, ref bool functions)
        {

            // The non-secure supported classes are checked first, then the secure ones. The order
            // does not change the result, because the flags can only go from false to true.
            for (int i = 0; i < GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes.Count; i++)
            {
                publishtest(node_index, GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes[i].cmdclass, ref variables, ref functions);
            }

            // The same class can appear in both lists; checking it twice is harmless since the
            // flags only go from false to true.
            for (int i = 0; i < GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes.Count; i++)
            {
                publishtest(node_index, GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes[i].cmdclass, ref variables, ref functions);
            }

            // For nodes whose Generic value is 0x12, the results above are replaced. variables
            // becomes true only if class 0x80, the Battery case in publishtest, is supported in
            // either list, and functions is forced to false.
            if(GlobalVars.ZDevices[node_index].Generic == 0x12)
            {
                if((Support.supports_cmd((byte)node_index,0x80,false)==true)
                    ||(Support.supports_cmd((byte)node_index,0x80,true)==true) )
                    variables = true;
                else
                    variables = false;

                // Set after the loops, so this override wins over anything publishtest reported
                // for this node.
                functions = false;    
            }
        }

        /// <summary>
        /// Same accumulation as get_publishinfo, but for one endpoint's class list. There is no
        /// Generic override here, and the caller must set both flags to false first.
        /// </summary>
        public static void get_publishinfoEP(int node_index, byte endpoint, ref bool variables, ref bool functions)
        {

            // Endpoints are numbered from 1: endpoint 1 reads entry 0. endpoint 0 would index -1
            // and throw. The list entries are class bytes themselves, not records with a cmdclass
            // field.
            for (int i = 0; i < GlobalVars.ZDevices[node_index].MultiChannelEPs.multichannelEP[endpoint-1].ep_cmdclasses.Count; i++)
            {
                publishtest(node_index, GlobalVars.ZDevices[node_index].MultiChannelEPs.multichannelEP[endpoint - 1].ep_cmdclasses[i], ref variables, ref functions);
            }

        }

        //*************************************************************************  
        //	<StructureToByteArray> 
        //  <Description> converts a structure to a byte array for internal use.  
        //  </StructureToByteArray> 
        //	<Creation_Date>5 December 2007</Creation_Date>
        //*************************************************************************
        public static void StructureToByteArray<T>(T obj, ref byte[] bytearray, int index)
        {
            // Marshal.SizeOf gives the unmanaged layout size of the structure. That many bytes are
            // written, so bytearray must have at least index + size elements.
            int size = System.Runtime.InteropServices.Marshal.SizeOf(obj);
            // A temporary unmanaged block holds the marshalled structure, because Marshal.Copy can
            // only move bytes between unmanaged memory and a managed array.
            IntPtr i = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            // false means nothing already in the newly allocated block is freed first, which is
            // right since the block holds nothing yet.
            System.Runtime.InteropServices.Marshal.StructureToPtr(obj, i, false);
            // Copies the marshalled bytes into bytearray starting at index. Bytes outside that
            // range keep their values.
            System.Runtime.InteropServices.Marshal.Copy(i, bytearray, index, size);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(i);  
        }

        //*************************************************************************  
        //	<ByteArrayToStructure> 
        //  <Description> converts a bytearray (not null terminated) to the indicated structure for internal use; Note: the bytearray must at least be the size of the structure.  
        //  </ByteArrayToStructure> 
        //	<Creation_Date>13 December 2007</Creation_Date>
        //*************************************************************************
        public static void ByteArrayToStructure<T>(byte[] bytearray, ref T obj, int index)
        {
            // The size comes from the obj passed in, so the caller passes an instance of T (a
            // default value works for a struct). bytearray must hold at least index + size bytes.
            int size = System.Runtime.InteropServices.Marshal.SizeOf(obj);
            IntPtr i = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            // The bytes from index onward are placed in the temporary block so PtrToStructure can
            // read them with T's unmanaged layout.
            System.Runtime.InteropServices.Marshal.Copy(bytearray, index, i, size);
            // The new value replaces obj through the ref parameter. Nothing in the passed-in value
            // other than its size is used.
            obj = (T)System.Runtime.InteropServices.Marshal.PtrToStructure(i, typeof(T));
            System.Runtime.InteropServices.Marshal.FreeHGlobal(i);            
        }

        /// <summary>
        /// Gets true or false for given string.
        /// <para>When given the string true or True it will return true;</para>
        /// <para>When given the string false or False it will return false;</para>
        /// </summary>
        /// <param name="truthorlie">True or False string.</param>
        /// <returns>bool true or false</returns>
        public static bool get_trueorfalse(string truthorlie)
        {
            bool truth = false;

            // bool.Parse ignores case and surrounding white space, so " TRUE " gives true. "yes"
            // or "1" throw FormatException, and null throws ArgumentNullException, a subclass of
            // ArgumentException. Both are caught and give false.
            try
            {
                truth = bool.Parse(truthorlie);
            }
            catch (ArgumentException)
            {
                truth = false;
            }
            catch (FormatException)
            {
                truth = false;

            }

            // Any text that does not parse gives false, so a caller cannot tell "false" from
            // invalid input.
            return truth;
        }

        /// <summary>
        /// Gets true or false for given string. (Uppcase versions)
        /// <para>When given the string ON (in any case) it will return true;</para>
        /// <para>When given any other string it will return false;</para>
        /// </summary>
        /// <param name="onoroff">ON or OFF string</param>
        /// <returns>bool true or false</returns>
        public static bool get_onoroff(string onoroff)
        {
            bool val = false;
            // The text is uppercased first, so "on", "On" and "ON" all give true. Anything else,
            // including " ON" with a space, gives false.
            if (onoroff.ToUpper().CompareTo("ON") == 0)
                val = true;

            return val;
        }

        /// <summary>
        /// Random selection of public seqno.
        /// </summary>
        public static void Start_ZWPseqno()
        {
            Random rnd = new Random();
            // Next(255) returns 0 through 254, so the starting value is never 255. Call this once
            // before Next_ZWPseqno to avoid a predictable first value.
            GlobalVars.ZWP_seqno = (byte)rnd.Next(255);
        }

        /// <summary>
        /// Counts up the public seqno and also returns the value.
        /// </summary>
        /// <returns>Byte representing seqno.</returns>
        public static byte Next_ZWPseqno()
        {
            // The value is incremented before it is returned, so the first number handed out is
            // the start value plus 1. A byte increment wraps 255 to 0 in C#'s default unchecked
            // context.
            GlobalVars.ZWP_seqno++;
            return GlobalVars.ZWP_seqno;
        }

        /// <summary>
        /// <remarks>
        /// True - indicates the node supports the command (see cmdclass below)
        /// False - indicates the node does not support this command
        /// </remarks>
        /// </summary>
        public static bool supports_cmd(byte node_index, int cmd, bool secure)
        {
            int i;
            bool ret = false;
            // Only one list is searched, chosen by secure. A class present only in the other list
            // gives false, so callers that accept either list call this twice, as get_publishinfo
            // does.
            if (secure)
            {
                for (i = 0; i < GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes.Count; i++)
                {
                    if (GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes[i].cmdclass == cmd)
                    {
                        ret = true;
                        // The search stops at the first matching entry. Duplicates in the list do
                        // not change the result.
                        break;
                    }
                }

            }
            else
            {
                for (i = 0; i < GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes.Count; i++)
                {
                    if (GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes[i].cmdclass == cmd)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            // An empty list, or a class not present in it, gives false.
            return(ret);
        }
        /// <summary>
        /// Same search as supports_cmd, but on the UZB_NodeList table instead of ZDevices, so
        /// node_index must be valid for that table.
        /// </summary>
        public static bool UZB_supports_cmd(byte node_index, int cmdclass, bool secure)
        {
            int i;
            bool ret = false;
            if (secure)
            {
                for (i = 0; i < GlobalVars.UZB_NodeList[node_index].cmdclasses.sup_secure_classes.Count; i++)
                {
                    if (GlobalVars.UZB_NodeList[node_index].cmdclasses.sup_secure_classes[i].cmdclass == cmdclass)
                    {
                        ret = true;
                        break;
                    }
                }

            }
            else
            {
                for (i = 0; i < GlobalVars.UZB_NodeList[node_index].cmdclasses.sup_non_secure_classes.Count; i++)
                {
                    if (GlobalVars.UZB_NodeList[node_index].cmdclasses.sup_non_secure_classes[i].cmdclass == cmdclass)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return (ret);
        }
//*******************************************************************************	
//	<supports_CmdVersion>
//	<Description> cmd #-1 == try to find highest version.
//      If cmd#=-1 ==> then version, if supported, is set to the maximum available.
//		If cmd#>-1 ==> version supplied must be the min acceptable for supports cmd.
//	</Description>
//	<Creation_Date>April 3, 2006</Creation_Date>
//	<Modification_Date>11.2007</Modification_Date>
//*******************************************************************************
    public static bool supports_CmdVersion(byte node_index, int cmdclass, ref int version, ref bool secure)
    {
        // On input, version is the lowest acceptable version. On output, it and secure describe
        // the first entry found, searching the non-secure list and then the secure list. The
        // search returns at the first match, so a class in both lists is judged only by its
        // non-secure entry.
        int index;
        bool ret;

        // Cmd Class Version numbers occur only in the non_sec_framelist of supported cmd classes
        for (index = 0; index < GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes.Count; index++)
        {
            // Only the first entry with this class number in the list is examined.
            if (GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes[index].cmdclass == cmdclass)
            {
                // A recorded version of 0 is treated as unknown. The result is false with version
                // 0, whatever minimum was asked for.
                if (GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes[index].ver == 0)
                {
                    ret = false;
                    version = 0;
                    secure = false;
                }
                else if (GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes[index].ver >= version)//   ver exists & supported as commanded
                {
                    // For example, asking with version 2 when the entry records 3 returns true and
                    // sets version to 3.
                    ret = true;
                    version = GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes[index].ver;//indicato current version
                    secure = false;
                }
                else // ver exists & not supported as commanded
                {
                    // For example, asking with version 2 when the entry records 1 returns false
                    // and sets version to 1, so the caller can see the version that was too low.
                    ret = false;
                    version = GlobalVars.ZDevices[node_index].cmdclasses.sup_non_secure_classes[index].ver;//return current version - smaller version than expected
                    secure = false;
                }   
                // secure is false on this path, telling the caller the match came from the
                // non-secure list.
                return(ret);
            }
        }

        // This list is reached only when the class is absent from the non-secure list. A match
        // here reports secure = true, with the same three outcomes as above.
        for (index = 0; index < GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes.Count; index++)
        {
            if (GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes[index].cmdclass == cmdclass)
            {
                if(GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes[index].ver == 0)
                {
                    ret = false;
                    version = 0;
                    secure = true;
                }
                else if (GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes[index].ver >= version)//   ver exists & supported as commanded
                {
                    ret = true;
                    version = GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes[index].ver;//indicato current version
                    secure = true;
                }
                else // ver exists & not supported as commanded
                {
                    ret = false;
                    version = GlobalVars.ZDevices[node_index].cmdclasses.sup_secure_classes[index].ver;//return current version - smaller version than expected
                    secure = true;
                }     
                return(ret);
            }
        }

        // version -1 means the class is in neither list, unlike 0, which means listed without a
        // known version.
        ret = false;
        version = -1;
        secure = false;
        return(ret);
    }
//*******************************************************************************	
//	<supports_ctrlcmd>
//	<Description>
//	True	- indicates the node supports the command (see cmdclass below)
//	False	- indicates the node does not support this command
//	</Description>
//	<Creation_Date>April 3, 2006</Creation_Date>
//*******************************************************************************
        public static bool supports_ctrlcmd(byte node_index, int cmdclass, bool secure)
        {
            int i;
            bool ret = false;
            // Searches the controlled-class lists (ctrl_…) rather than the supported ones, again
            // choosing a single list by secure.
            if (secure)
            {
                for (i = 0; i < GlobalVars.ZDevices[node_index].cmdclasses.ctrl_secure_classes.Count; i++)
                {
                    if (GlobalVars.ZDevices[node_index].cmdclasses.ctrl_secure_classes[i].cmdclass == cmdclass)
                    {
                        ret = true;
                        break;
                    }
                }

            }
            else
            {
                for (i = 0; i < GlobalVars.ZDevices[node_index].cmdclasses.ctrl_non_secure_classes.Count; i++)
                {
                    if (GlobalVars.ZDevices[node_index].cmdclasses.ctrl_non_secure_classes[i].cmdclass == cmdclass)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            // false when the chosen list is empty or does not contain the class. The other list is
            // not checked.
            return (ret);
        }

    }
}
