namespace PririZa
{
    /// <summary>
    /// Holds only constants and nested enums, with no state. With no access modifier the class is
    /// internal, so its public enums are visible only inside this assembly.
    /// </summary>
    class ZW_BasicAPI
    {
        /// <summary>
        /// Each value is the number of dB below normal power, from 0 to 9; minus3dBm is 3.
        /// </summary>
        public enum POWER_LEVEL
        {
            normalPower = 0,
            minus1dBm = 1,
            minus2dBm = 2,
            minus3dBm = 3,
            minus4dBm = 4,
            minus5dBm = 5,
            minus6dBm = 6,
            minus7dBm = 7,
            minus8dBm = 8,
            minus9dBm = 9,
            /// <summary>
            /// Alias for the lowest level, value 9. Because two names share this value,
            /// Enum.ToString on 9 may give either name, so compare numeric values rather than
            /// names.
            /// </summary>
            miniumPower = minus9dBm
        }

        public enum _PROTOCOL_TYPE_
        {
            Z_WAVE = 0x00,
            Z_WAVE_AV = 0x01,
            Z_WAVE_FOR_IP = 0x02
        }

        /**
        @enum _SW_WAKEUP
        @brief Enumeration of wakeup sources
        */
        public enum _SW_WAKEUP
        {
            SW_WAKEUP_RESET = 0, /**<  Wakeup caused by power-up, software reset or similar */
            SW_WAKEUP_WUT = 1, /**< Wakeup caused by WUT time-out. This is a scheduled wakeup. */
            SW_WAKEUP_SENSOR = 2, /**< Wakeup caused by sensor short timer. This is a polling wakeup. */
            SW_WAKEUP_WATCHDOG = 3, /**< Wakeup caused by watchdog time-out  */
            SW_WAKEUP_EXT_INT = 4, /**< Wakeup caused by external interrupt  */
            SW_WAKEUP_POR = 5,  /**<  Wakeup caused by power-up  */
            SW_WAKEUP_USB_SUSPEND = 6, /**< Wakeup caused by usb suspend  */
            SW_WAKEUP_UNKNOWN = 0xFF /**<  Wakeup caused by unknown reason  */
        };

        /* Z-Wave Status type */
        /* Network status */
        public const byte ZW_PROTOCOL_STATUS_ROUTING = 0x01;	/* The Z-Wave Protocol instance is used as a routing/static controller */
        public const byte ZW_PROTOCOL_STATUS_SUC = 0x02;	/* The Z-Wave Protocol instance is located on a SUC (and possibly a SIS) */

        /* Library types returned by ZW_version() indicating which Z-Wave PTI library is loaded */
        /* Note: GATEWAY 0x09 is deprecated. */
        public const byte ZW_LIB_CONTROLLER_STATIC = 0x01;	/* Static Controller library */
        public const byte ZW_LIB_CONTROLLER = 0x02;	/* Controller library */
        public const byte ZW_LIB_SLAVE_ENHANCED = 0x03;	/* Slave library with Enhanced Slave capabilities */
        public const byte ZW_LIB_SLAVE = 0x04;	/* Slave library with no GPIOS */
        public const byte ZW_LIB_INSTALLER = 0x05;	/* Installer library */
        public const byte ZW_LIB_SLAVE_ROUTING = 0x06;	/* Slave library with Routing support, Enhanced Slave capabilities and GPIO support */
        public const byte ZW_LIB_CONTROLLER_BRIDGE = 0x07;   /* Controller library with Bridge capabilities */
        public const byte ZW_LIB_DUT = 0x08;	/* Device Under Test (DUT) library */
        public const byte ZW_LIB_AVREMOTE = 0x0a;	/* AV Remote */
        public const byte ZW_LIB_AVDEVICE = 0x0b;	/* AV Device */

        /**************************************************************************/
        /*                              INTERRUPT                                 */
        /**************************************************************************/
        /** ZW_INT_MASK_EXT1 Is defined for backwards compatibility. Only available in +7.0X */
        public const byte ZW_INT_MASK_EXT1 = 0x02;     /**< Allow interrupting with external interrupt pin2 */

        /* Return values for serial API capabilities */
        public const byte ZW_AV_VERSION_MAJOR = 0x01;
        public const byte ZW_AV_VERSION_MINOR = 0x00;
        public const byte ZW_CHIP_TYPE = 0x05;
        public const byte ZW_CHIP_REVISION = 0x00;

        /// <summary>
        /// Each mode uses its own bit, so combinations stay distinct; TX mode with PA on is 0x01 |
        /// 0x04 = 0x05.
        /// </summary>
        public const byte ZW_RF_TX_MODE = 0x01;
        public const byte ZW_RF_RX_MODE = 0x02;
        public const byte ZW_RF_PA_ON = 0x04;
        public const byte ZW_RF_PA_OFF = 0x08;

        public const byte ZW_INT0 = 0x00; /**< Used with ZW_SetPowerdown() & ZW_SetWutTimeout() command */
        public const byte ZW_INT1 = 0x01; /**< Used with ZW_SetPowerdown() & ZW_SetWutTimeout() command */

        /// <summary>
        /// These byte constants copy the enum values by cast so the two stay in step.
        /// SW_WAKEUP_UNKNOWN (0xFF) has no constant here, but it still fits in a byte.
        /// </summary>
        public const byte ZW_WAKEUP_RESET = (byte)_SW_WAKEUP.SW_WAKEUP_RESET;
        public const byte ZW_WAKEUP_WUT = (byte)_SW_WAKEUP.SW_WAKEUP_WUT;
        public const byte ZW_WAKEUP_SENSOR = (byte)_SW_WAKEUP.SW_WAKEUP_SENSOR;
        public const byte ZW_WAKEUP_WATCHDOG = (byte)_SW_WAKEUP.SW_WAKEUP_WATCHDOG;
        public const byte ZW_WAKEUP_EXT_INT = (byte)_SW_WAKEUP.SW_WAKEUP_EXT_INT;
        public const byte ZW_WAKEUP_POR = (byte)_SW_WAKEUP.SW_WAKEUP_POR;
        public const byte ZW_WAKEUP_USB_SUSPEND = (byte)_SW_WAKEUP.SW_WAKEUP_USB_SUSPEND;

        /* AV Notification type definitions */
        public const byte AV_NOTIFICATION_SCAN_REQUEST = 0x01;
        public const byte AV_NOTIFICATION_SCAN_REPLY = 0x02;
        public const byte AV_NOTIFICATION_PERMISSION_REQUEST = 0x03;
        public const byte AV_NOTIFICATION_PERMISSION_GRANTED = 0x04;
        public const byte AV_NOTIFICATION_PERMISSION_DENIED = 0x05;

        /* AV Application permitted/refused definitions */
        public const byte AV_APPLICATION_PERMITTED = 0x01;
        public const byte AV_APPLICATION_REFUSED = 0x00;

        /** Application node information defines */
        public const byte APPLICATION_NODEINFO_NOT_LISTENING = 0x00;
        public const byte APPLICATION_NODEINFO_LISTENING = 0x01; /**< Application is always listening */
        public const byte APPLICATION_NODEINFO_OPTIONAL_FUNCTIONALITY = 0x02; /**< Optional functionality filed should be present */
        /// <summary>
        /// The listening-mode values use bits 4 and 5, clear of the low flag bits, so they can be
        /// combined; optional functionality with 1000ms is 0x02 | 0x10 = 0x12.
        /// </summary>
        public const byte APPLICATION_FREQ_LISTENING_MODE_1000ms = 0x10; /* x011y - 1000ms Frequent Listening */
        public const byte APPLICATION_FREQ_LISTENING_MODE_250ms = 0x20; /* x101y - 250ms Frequent Listening */
    }
}
