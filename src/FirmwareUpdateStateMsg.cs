/*
 * Defines shared constants for firmware updates: integer status codes for update outcomes,
 * one-byte opcodes for firmware messages, and a mask. It is a static class with only const fields,
 * so it holds no state and needs no call order.
 */
namespace NortaRia
{
    public static class FirmwareUpdateStateMsg
    {
        /// <summary>
        /// Status codes run consecutively from 0 to 12 with no gaps or duplicates.
        /// </summary>
        public const int FWU_BEFORE_START = 0;                   //  0
        public const int FWU_FAIL_READ_VERSION_INFO = 1;         //  1
        public const int FWU_FAIL_READ_FLASH_DATA = 2;           //  2
        public const int FWU_ERASE_RETURN_ZERO = 3;              //  3
        public const int FWU_WRITE_DATA_RETURN_ZERO = 4;         //  4
        public const int FWU_FIRMWARE_WRITE_DONE = 5;            //  5
        public const int FWU_FIRMWARE_IS_UPDATE = 6;             //  6
        public const int FWU_SYSSTATE_NOT_FOR_UPDATE = 7;        //  7
        public const int FWU_DATA_CRC_ERROR = 8;                 //  8
        public const int FWU_FLASH_CRC_ERROR = 9;                //  9
        public const int FWU_UPDATE_STATE_RESET_DONE = 10;       // 10    
        public const int FWU_FIRMWARE_VERSION = 11;
        public const int FWU_DATA_PULL_MAX_TRIES_REACH = 12;

        /// <summary>
        /// Opcodes occupy the consecutive byte values 0x26 through 0x2A.
        /// </summary>
        public const byte RMS_OPCODE_MI_FW_READY_ID = 0x26;
        public const byte RMS_OPCODE_MI_FW_RT_PULL_ID = 0x27;
        public const byte RMS_OPCODE_MI_FW_APP_PUSH_ID =0x28;
        public const byte RMS_OPCODE_MI_FW_UPGRADE_MSG_ID = 0x29;
        public const byte RMS_OPCODE_MI_FW_VERSION_ID = 0x2A;

        /// <summary>
        /// 0x1ff sets the low nine bits (511), so ANDing with it keeps values 0 to 511.
        /// </summary>
        public const int SUB_CHUNK_INITIAL_MASK = 0x1ff;
    }

}
