/*
 * Converts between the text forms of MAC addresses, IPv4 addresses and 16-bit ports and the raw
 * bytes that the packet classes store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public static class PacketHelper
    {
        public static string BytesToMac(byte[] bytes)
        {
            string returnStr = "";
            for (int i = 0; i <= 5; i++)
            {
                if (i != 0)
                    returnStr += ":";
                returnStr += bytes[i].ToString("X2");
            }
            return returnStr;
        }

        /// <summary>
        /// Reads two hex digits at positions 0, 3, ..., 15, so any one-character separator works
        /// and the string needs at least 17 characters; 00-1a-2b-3c-4d-5e gives six bytes.
        /// </summary>
        public static byte[] MacToBytes(string mac)
        {
            byte[] array = new byte[6];
            string temp = mac.ToUpper();
            int i = 0;
            int j = 0;
            while (i <= 15)
            {
                array[j++] = Byte.Parse(temp.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                i += 3;
            }
            return array;
        }

        public static string BytesToIp(byte[] bytes)
        {
            string returnStr = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                if (i != 0)
                    returnStr += ".";
                returnStr += bytes[i].ToString();
            }
            return returnStr;
        }

        /// <summary>
        /// Takes the first four dot-separated parts; fewer parts, or a part that is not a number or
        /// lies outside 0–255, throws.
        /// </summary>
        public static byte[] IpToBytes(string ip)
        {
            byte[] array = new byte[4];
            string[] IPValues = ip.Split('.');
            for (int i = 0; i < 4; i++)
            {
                array[i] = Convert.ToByte(IPValues[i]);
            }
            return array;
        }

        public static int BytesToPort(byte[] bytes)
        {
            List<byte> temp = new List<byte>(bytes);
            temp.Add(0);
            temp.Add(0);
            return BitConverter.ToInt32(temp.ToArray(), 0);
        }

        /// <summary>
        /// Keeps the two low bytes of BitConverter's output and reverses them, which on a
        /// little-endian host yields the port high byte first.
        /// </summary>
        public static byte[] PortToBytes(int port)
        {
            List<byte> temp = new List<byte>(BitConverter.GetBytes(port));
            temp.RemoveRange(2, 2);
            temp.Reverse();
            return temp.ToArray();
        }
    }
}
