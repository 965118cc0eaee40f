/*
 * Holds the byte codes and fixed values that the packet classes write into requests, plus the
 * packet sizes and the download chunk size.
 */
namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public static class Consts
    {
        /// <summary>
        /// On is 0 and Off is 1.
        /// </summary>
        public enum eDebugCode
        {
            On,
            Off
        }

        public enum eDhcpOption
        {
            Off,
            On
        }

        public enum eDownloadMode
        {
            None,
            Transport,
            Update, 
            Reset
        }

        public enum eFlowControl
        {
            MDN32 = 0,
            MDIP32 = 0x02
        }

        /// <summary>
        /// Stored as one byte at index 10 of a settings packet, so the order Client 0, Mixed 1,
        /// Server 2 is the value sent; MainHelper.GetMode parses these names from radio-button
        /// tags.
        /// </summary>
        public enum eMode
        {
            Client,
            Mixed,
            Server
        }

        public enum eParity
        {
            No = 0x00
        }

        public enum eSerialDataSize
        {
            Size8Bit = 8
        }

        /// <summary>
        /// Each code is written as a single byte at index 31 of a settings packet, and all of them
        /// fit in 0–255.
        /// </summary>
        public enum eSerialSpeed
        {
            Speed1200 = 0x0A0,
            Speed2400 = 0x0D0,
            Speed4800 = 0x0E8,
            Speed9600 = 0x0F4,
            Speed19200 = 0x0FA,
            Speed38400 = 0x0FD,
            Speed57600 = 0x0FE,
            Speed115200 = 0x0FF,

        }

        public const string FIND_STRING = "FIND";
        public const string SETT_STRING = "SETT";
        public const string SETD_STRING = "SETD";
        public const string STOP_STRING = "STOP";
        public const string END_STRING = "END";

        //fixed value fields
        public const byte STOP_BIT = 1;
        public const byte DELIMITER_CHAR = 0;
        public const short DELIMITER_SIZE = 0;
        public const short DELIMITER_TIME = 0;
        public const short DELIMITER_IDLE_TIME = 0;
        public const byte SOFTWARE_MAJOR_VERSION = 4;
        public const byte SOFTWARE_MINOR_VERSION = 4;
        public const byte UDP_OPTION = 0;
        public const byte CONNECT = 0xFF;

        //media
        public const byte FULL_BUFFER_SIZE = 49;
        public const byte BASE_BUFFER_SIZE = 4;
        public const int DOWNLOAD_PACKET_BYTES = 512;
    }
}
