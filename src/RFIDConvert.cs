/*
 * Converts between text and the hex strings stored as tag EPCs, with Chinese encoded as GB2312.
 * Writing pads the hex to whole 16-bit words. Reading strips the trailing zero bytes that padding
 * adds, then decodes the rest either as printable ASCII or as GB2312.
 */
using System;
using System.Linq;
using System.Text;

namespace raldeLio
{
    /// <summary>
    /// 文本与EPC十六进制之间的转换，中文按GB2312编码
    /// </summary>
    public static class RFIDConvert
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("GB2312");

        /// <summary>
        /// 文本转16进制字符串，补00到整字(4位)
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string StringToHexString(string s)
        {
            string hex = BitConverter.ToString(Gb2312.GetBytes(s)).Replace("-", "");
            // Rounds the hex length up to a multiple of four digits, one two-byte word each: "ABC"
            // gives 414243, six digits, which is padded to 41424300.
            return hex.PadRight((hex.Length + 3) / 4 * 4, '0');
        }

        /// <summary>
        /// 16进制字符串转ASCII，不是可显示的ASCII时原样返回
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static string GetAsciiFromHex(string hex)
        {
            byte[] data = HexToBytesWithoutPadding(hex);
            // If any byte lies outside printable ASCII 0x20–0x7E, or the EPC is all padding, the
            // hex comes back unchanged, so raw EPCs still display.
            if (data.Length == 0 || data.Any(b => b < 0x20 || b > 0x7E))
                return hex;
            return Encoding.ASCII.GetString(data);
        }

        /// <summary>
        /// 16进制字符串转中文(GB2312)
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static string GetChsFromHex(string hex)
        {
            return Gb2312.GetString(HexToBytesWithoutPadding(hex));
        }

        /// <summary>
        /// 16进制字符串转byte[]数组，去掉末尾补的00
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        private static byte[] HexToBytesWithoutPadding(string hex)
        {
            byte[] buffer = new byte[hex.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
                buffer[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            int length = buffer.Length;
            // Trailing zero bytes are dropped whether they are padding or data: 41424300 yields 41
            // 42 43.
            while (length > 0 && buffer[length - 1] == 0)
                length--;
            return buffer.Take(length).ToArray();
        }
    }
}
