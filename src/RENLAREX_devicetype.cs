/*
 * Lists device-kind codes as public const bytes on one class with no state or methods. Each kind
 * gets its own byte, from 0x00 to 0x16 without gaps, so a single byte is enough to tell the kinds
 * apart.
 */
namespace PririZa
{
    class RENLAREX_devicetype
    {
        /// <summary>
        /// Because unknown is 0x00, a byte left at zero reads as an unknown device rather than as
        /// any real kind.
        /// </summary>
        public const byte RENLAREX_DEVICE_UNKNOWN              = 0x00;
        public const byte RENLAREX_DEVICE_CONTROLLER           = 0x01;
        public const byte RENLAREX_DEVICE_ACCESSORY_CONTROLLER = 0x02;
        public const byte RENLAREX_DEVICE_SWITCH_BINARY        = 0x03;
        public const byte RENLAREX_DEVICE_SWITCH_MULTILEVEL    = 0x04;
        public const byte RENLAREX_DEVICE_ACCESSORY_BINARY     = 0x05;
        public const byte RENLAREX_DEVICE_ACCESSORY_MULTILEVEL = 0x06;
        public const byte RENLAREX_DEVICE_LOCK                 = 0x07;
        public const byte RENLAREX_DEVICE_BARRIER              = 0x08;
        public const byte RENLAREX_DEVICE_THERMOSTAT           = 0x09;
        public const byte RENLAREX_DEVICE_SENSOR_BINARY        = 0x0A;
        public const byte RENLAREX_DEVICE_SENSOR_MULTILEVEL    = 0x0B;
        public const byte RENLAREX_DEVICE_METER                = 0x0C;
        public const byte RENLAREX_DEVICE_SCENE_KEYPAD         = 0x0D;
        public const byte RENLAREX_DEVICE_WINDOW_COVERING      = 0x0E;
        public const byte RENLAREX_DEVICE_MOTOR_CONTROL        = 0x0F;
        public const byte RENLAREX_DEVICE_MOTOR_CONTROL_VDA    = 0x10;
        public const byte RENLAREX_DEVICE_VIRTUAL_SCENE_CONTROLLER = 0x11;
        public const byte RENLAREX_DEVICE_CENTRAL_SCENE_CONTROLLER = 0x12;
        public const byte RENLAREX_DEVICE_PUSH_BUTTON_BINARY   = 0x13;
        public const byte RENLAREX_DEVICE_SWITCH_ALL           = 0x14;
        /// <summary>
        /// The ignore marker takes a slot in the same sequence as the real device kinds. With 0x16
        /// as the last value, the next free code is 0x17.
        /// </summary>
        public const byte RENLAREX_DEVICE_IGNORE               = 0x15;
        public const byte RENLAREX_DEVICE_BOILER_VDA           = 0x16;
    }

}
