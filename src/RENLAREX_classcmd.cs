/*
 * Defines the fixed byte values of a manufacturer-proprietary command set. These cover identifying
 * bytes for the manufacturer and its products, reserved node addresses and header settings. They
 * also give a command code for each message kind and the status and NVM codes used with the ZM5304
 * module. Every member is a public const byte on one class with no state or methods, so each value
 * is copied into the calling code when that code compiles.
 */
namespace PririZa
{
    /// <summary>
    /// The class holds nothing but constants, so a changed value reaches calling code only once
    /// that code is compiled again.
    /// </summary>
    class RENLAREX_classcmd
    {

		/// <summary>
		/// The manufacturer identifier is kept as two separate bytes so each can be placed or
		/// compared on its own.
		/// </summary>
		public const byte RENLAREX_MFG_ID1   	= 0x02;   
		public const byte RENLAREX_MFG_ID2   	= 0x55;
       
        /// <summary>
        /// Device-kind codes run from 0 to 3, with 0 for an unknown device. They are separate from
        /// the product ID bytes below even where the numbers coincide.
        /// </summary>
        public const byte UNKNOWN_DEVICE	= 0; 
        public const byte ZW9_DEVICE		= 1;  // zw920 device
        public const byte PROZWI_DEVICE 	= 2; // Z-wave integrator, no longer used
		public const byte PROLINK_Z2_DEVICE	= 3; // Z-wave integrator
		

        /// <summary>
        /// Product type and each product ID come in a one-byte form and a two-byte form split into
        /// ID1 and ID2. Reading ID1 as the high byte, the type pair 0x00, 0x01 gives 0x0001, which
        /// matches the single byte 0x01.
        /// </summary>
        public const byte RENLAREX_DEVICE_PROD_TYPE  = 0x01;
        public const byte RENLAREX_DEVICE_PROD_TYPE1 = 0x00;
        public const byte RENLAREX_DEVICE_PROD_TYPE2 = 0x01;
       
        /// <summary>
        /// The same pattern holds for the zw920 ID, where the pair 0x00, 0x01 gives 0x0001, and for
        /// the next ID, where 0x00, 0x02 gives 0x0002.
        /// </summary>
        public const byte RENLAREX_ZW9_DEVICE_PROD_ID = 0x01; // zw920
        public const byte RENLAREX_ZW9_DEVICE_PROD_ID1 = 0x00; 
        public const byte RENLAREX_ZW9_DEVICE_PROD_ID2 = 0x01;
		
        public const byte RENLAREX_PROZWI_DEVICE_PROD_ID = 0x02;
        public const byte RENLAREX_PROZWI_DEVICE_PROD_ID1 = 0x00;  // zw350
        public const byte RENLAREX_PROZWI_DEVICE_PROD_ID2 = 0x02;
		
		/// <summary>
		/// Here the pattern differs. The pair 0x00, 0x32 gives 0x0032 (50), not 0x03, so the
		/// one-byte and two-byte forms of this product ID cannot stand in for each other.
		/// </summary>
		public const byte RENLAREX_PROLINK_Z2_DEVICE_PROD_ID = 0x03;
		public const byte RENLAREX_PROLINK_Z2_DEVICE_PROD_ID1 = 0x00; // ZM5304
		public const byte RENLAREX_PROLINK_Z2_DEVICE_PROD_ID2 = 0x32; // 50 decimal
       
        /// <summary>
        /// 254 and 255 are the two highest values a byte node ID can hold, reserved here for
        /// multicast and broadcast, which leaves the lower values for single nodes.
        /// </summary>
        public const byte MULTICAST_NODE_ID = 254;
        public const byte BROADCAST_NODE_ID = 255;
		
        /// <summary>
        /// 240 is a discovery address of its own, set below the multicast and broadcast values.
        /// </summary>
        public const byte RENLAREX_BROADCAST_DISCOVERY_ID = 240;
		
        public const byte RENLAREX_HDR_LEN = 0x03;       
        public const byte CONTROLLER_NODE_1 = 1;
		
        /// <summary>
        /// As flag bytes, 1 asks for a response and 0 does not. In the spare header byte, 0x01
        /// selects security and 0x00 leaves the message non-secure.
        /// </summary>
        public const byte YES_EXPECTRESPONSE      = 1;
        public const byte NO_DONT_EXPECTRESPONSE  = 0;
        public const byte RENLAREX_HDR_SPARE1_NON_SECURE   = 0x00;
        public const byte RENLAREX_HDR_SPARE1_USE_SECURITY = 0x01;
        /// <summary>
        /// Command codes run without gaps from 0x01 to 0x3e, mostly in GET, REPORT and SET groups,
        /// so this one byte tells each message kind apart. The next unused value is 0x3f.
        /// </summary>
        public const byte MANUFACTURER_PROPRIETARY_MAC_GET                    = 0x01;
        public const byte MANUFACTURER_PROPRIETARY_MAC_REPORT                 = 0x02;
        public const byte MANUFACTURER_PROPRIETARY_MAC_SET                    = 0x03;
        public const byte MANUFACTURER_PROPRIETARY_CONTROLLER_CHANGE          = 0x04;
        public const byte MANUFACTURER_PROPRIETARY_CONTROLLER_CHANGE_STATUS   = 0x05;
        public const byte MANUFACTURER_PROPRIETARY_STATIC_IP_SET              = 0x06;
        public const byte MANUFACTURER_PROPRIETARY_DHCP_SET                   = 0x07;
		public const byte MANUFACTURER_PROPRIETARY_REBOOT                     = 0x08;		
        public const byte MANUFACTURER_PROPRIETARY_NETWORK_GET                = 0x09;
        public const byte MANUFACTURER_PROPRIETARY_NETWORK_REPORT             = 0x0a;		
        public const byte MANUFACTURER_PROPRIETARY_SWITCH_GET                 = 0x0b;
        public const byte MANUFACTURER_PROPRIETARY_SWITCH_REPORT              = 0x0c;
        public const byte MANUFACTURER_PROPRIETARY_LED_SET                    = 0x0d;
        public const byte MANUFACTURER_PROPRIETARY_EEPROM_GET                 = 0x0e;
        public const byte MANUFACTURER_PROPRIETARY_EEPROM_REPORT              = 0x0f;
        public const byte MANUFACTURER_PROPRIETARY_EEPROM_SET                 = 0x10;        
        public const byte MANUFACTURER_PROPRIETARY_EXTFLASH_GET               = 0x11;
        public const byte MANUFACTURER_PROPRIETARY_EXTFLASH_REPORT            = 0x12;        
        public const byte MANUFACTURER_PROPRIETARY_EXTFLASH_SET               = 0x13;		
        public const byte MANUFACTURER_PROPRIETARY_VERSION_GET                = 0x14;        
        public const byte MANUFACTURER_PROPRIETARY_VERSION_REPORT             = 0x15;		
		public const byte MANUFACTURER_PROPRIETARY_NVM_GET                    = 0x16;        
        public const byte MANUFACTURER_PROPRIETARY_NVM_REPORT                 = 0x17;		
		public const byte MANUFACTURER_PROPRIETARY_NETWORK_KEY_GET            = 0x18;
		public const byte MANUFACTURER_PROPRIETARY_NETWORK_KEY_REPORT         = 0x19;		
		public const byte MANUFACTURER_PROPRIETARY_NODE_ID_GET                = 0x1A;
		public const byte MANUFACTURER_PROPRIETARY_NODE_ID_REPORT             = 0x1B;	

        public const byte MANUFACTURER_PROPRIETARY_CONTROLLER_ROLE_GET        = 0x1c;
        public const byte MANUFACTURER_PROPRIETARY_CONTROLLER_ROLE_REPORT     = 0x1d;
        public const byte MANUFACTURER_PROPRIETARY_SEND_NIF                   = 0x1e;

        public const byte MANUFACTURER_PROPRIETARY_UZB_NODE_ID_GET            = 0x1f;
        public const byte MANUFACTURER_PROPRIETARY_UZB_NODE_ID_REPORT         = 0x20;
        public const byte MANUFACTURER_PROPRIETARY_UZB_NODE_ID_SET            = 0x21;
	
        public const byte MANUFACTURER_PROPRIETARY_HW_VER_GET                 = 0x22;
		public const byte MANUFACTURER_PROPRIETARY_HW_VER_REPORT              = 0x23;
		public const byte MANUFACTURER_PROPRIETARY_HW_VER_SET                 = 0x24;
		
		public const byte MANUFACTURER_PROPRIETARY_NODE_SECURITY_GET          = 0x25;
		public const byte MANUFACTURER_PROPRIETARY_NODE_SECURITY_REPORT       = 0x26;
		
		public const byte MANUFACTURER_PROPRIETARY_SIS_SET                    = 0x27;
		
		/// <summary>
		/// This code stands alone, with no GET or SET partner.
		/// </summary>
		public const byte MANUFACTURER_PROPRIETARY_UNSOLICITED_ZM5304_FWUP    = 0x28;
		
		public const byte MANUFACTURER_PROPRIETARY_DEVICE_TYPE_GET            = 0x29; 
		public const byte MANUFACTURER_PROPRIETARY_DEVICE_TYPE_REPORT         = 0x2a;
		public const byte MANUFACTURER_PROPRIETARY_DEVICE_TYPE_SET            = 0x2b;
		public const byte MANUFACTURER_PROPRIETARY_NVM_BACKUP_GET             = 0x2c;
		public const byte MANUFACTURER_PROPRIETARY_NVM_BACKUP_REPORT          = 0x2d;
		public const byte MANUFACTURER_PROPRIETARY_NVM_RESTORE_SET            = 0x2e;
		public const byte MANUFACTURER_PROPRIETARY_NKEY_SET                   = 0x2f;
		public const byte MANUFACTURER_PROPRIETARY_LED_TEST                   = 0x30;
		public const byte MANUFACTURER_PROPRIETARY_SET_PROGMODE               = 0x31;
		public const byte MANUFACTURER_PROPRIETARY_NVM_EXT_GET                = 0x32;
		public const byte MANUFACTURER_PROPRIETARY_NVM_EXT_REPORT             = 0x33;
		public const byte MANUFACTURER_PROPRIETARY_NVM_EXT_SET                = 0x34;
		public const byte MANUFACTURER_PROPRIETARY_NVM_ID_GET                 = 0x35;
		public const byte MANUFACTURER_PROPRIETARY_NVM_ID_REPORT              = 0x36;
		/// <summary>
		/// The restore report sits at 0x37, apart from the restore set at 0x2e, so the codes of one
		/// group are not always adjacent.
		/// </summary>
		public const byte MANUFACTURER_PROPRIETARY_NVM_RESTORE_REPORT         = 0x37;
		public const byte MANUFACTURER_PROPRIETARY_SET_RF_MODE                = 0x38;
		public const byte MANUFACTURER_PROPRIETARY_REBOOT_ZM5304              = 0x39;
		public const byte MANUFACTURER_PROPRIETARY_NVM_FREQ_GET               = 0x3a;
		public const byte MANUFACTURER_PROPRIETARY_NVM_FREQ_REPORT            = 0x3b;
		public const byte MANUFACTURER_PROPRIETARY_DEVICE_NAME_GET            = 0x3c;
		public const byte MANUFACTURER_PROPRIETARY_DEVICE_NAME_REPORT         = 0x3d;
		public const byte MANUFACTURER_PROPRIETARY_DEVICE_NAME_SET            = 0x3e;
		
		
		
		/// <summary>
		/// Each ZM5304 status byte has a distinct value from 0x01 to 0x08; 0x00 is not among them.
		/// </summary>
		public const byte ZM5304_STATUS_AUTOPROG_OK            = 0x01;
		public const byte ZM5304_STATUS_AUTOPROG_FAILED        = 0x02;
		public const byte ZM5304_STATUS_START_ERASE_FLASH_SECTORS = 0x03;
		public const byte ZM5304_STATUS_ERASE_FLASH_SECTORS_DONE = 0x04;
		public const byte ZM5304_STATUS_WRITING_FLASH_SECTOR     = 0x05;
		public const byte ZM5304_STATUS_CRC32_GOOD               = 0x06;
		public const byte ZM5304_STATUS_CRC32_BAD                = 0x07;
		public const byte ZM5304_STATUS_ALL_DONE                 = 0x08;
		
		// NVM SUPPORT for ZM5304
		public const byte ZM5304_NVM_OPEN                      = 0x00;
		/// <summary>
		/// NVM operation codes and result codes share values: 0x00 is both OPEN and OK, and 0x01 is
		/// both READ and ERROR. A byte can only be read correctly once it is known whether it holds
		/// an operation or a result.
		/// </summary>
		public const byte ZM5304_NVM_READ                      = 0x01;
		public const byte ZM5304_NVM_WRITE                     = 0x02;
		public const byte ZM5304_NVM_CLOSE                     = 0x03;
		public const byte ZM5304_NVM_OK                        = 0x00;
		public const byte ZM5304_NVM_ERROR                     = 0x01;
		/// <summary>
		/// The end-of-file result, 0xff, lies outside both ranges and cannot be mistaken for
		/// either.
		/// </summary>
		public const byte ZM5304_NVM_EOF                       = 0xff;		
		
    }
}
