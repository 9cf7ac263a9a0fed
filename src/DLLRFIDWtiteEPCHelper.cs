/*
 * Wraps the StaticClassReaderB library for an RFID reader on a serial port: it opens and closes
 * the port, writes a tag's EPC and runs inventories that return EPC or TID hex strings.
 * OpenComPort fills fComAdr, frmcomportindex and DefPort, and every later call passes them back,
 * so it must succeed before writing, reading or closing. Inventory replies arrive as
 * length-prefixed byte records, which are turned into uppercase hex and split into one string per
 * tag. ReadEPC also adds each EPC to the public Epcs list, so a tag is returned only the first
 * time this instance sees it. Library status codes can be turned into Chinese/English text by
 * GetReturnCodeDesc.
 */
using ReaderB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace raldeLio
{
    public class DLLRFIDWtiteEPCHelper
    {
        #region 字段
        /// <summary>
        /// Stays -1 until AutoOpenComPort writes the opened port's index here by ref; every library
        /// call after that passes it.
        /// </summary>
        private int frmcomportindex = -1;
        /// <summary>
        /// Passed by ref to the library, so the reader's reply may change the value later calls
        /// use.
        /// </summary>
        private byte fComAdr = 0xFF;
        /// <summary>
        /// Port number that AutoOpenComPort found; CloseComPort closes this port.
        /// </summary>
        private int DefPort = 0;
        /// <summary>
        /// Every new EPC returned by ReadEPC since this instance was created; nothing here clears
        /// it, and it is what duplicate filtering checks against.
        /// </summary>
        public List<string> Epcs = new List<string>();//读到的标签
        #endregion
        #region 方法
        /// <summary>
        /// 打开
        /// </summary>
        /// <returns></returns>
        public int OpenComPort()
        {
            // fPort starts at 0 and AutoOpenComPort writes back the port it opened; the status
            // code it returns is passed on unchanged, 0 meaning success in GetReturnCodeDesc.
            int fPort = 0;
            byte fBaud = 5;
            int cmdback = StaticClassReaderB.AutoOpenComPort(ref  fPort, ref fComAdr, fBaud, ref frmcomportindex);
            DefPort = fPort;
            return cmdback;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <returns></returns>
        public int CloseComPort()
        {
            return StaticClassReaderB.CloseSpecComPort(DefPort);
        }
        /// <summary>
        /// 写EPC
        /// </summary>
        /// <param name="StrEPC"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        public int WriteEPC(string StrEPC,string Pwd)
        {
            // Starts at 0 and only takes non-zero library codes, so the method returns whatever
            // WriteEPC_G2 returned.
            int result = 0;
            int CardNum = 0;
            // Byte count for the reader: two hex characters per byte, so a 24-character EPC gives
            // 12. StrEPC must have an even length of at most 510 characters, or Convert.ToByte
            // throws.
            byte WNum = Convert.ToByte(StrEPC.Length / 2);
            byte[] WEPC = HexStringToByteArray(StrEPC);
            // Pwd is hex text with the same rules as StrEPC; an 8-character password gives 4
            // bytes, and no length check happens here.
            byte[] AccessPassword = HexStringToByteArray(Pwd);
            int cmdRet = StaticClassReaderB.WriteEPC_G2(ref fComAdr, AccessPassword, WEPC, WNum, ref CardNum,frmcomportindex);
             if (cmdRet != 0)
                {
                result= cmdRet;
                }
            return result;
        }

        /// <summary>
        /// 读EPC
        /// </summary>
        /// <param name="TidFlag">0不读 ,1 读出</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public List<string> ReadEPC(int TidFlag,out string msg)
        {
            List<string> epcList = new List<string>();
            msg = "";
            int totalnum = 0;
            int EPClen = 0;
            // The library fills this buffer with tag records; EPClen receives how many bytes are
            // valid and totalnum how many tags were found.
            byte[] buffer = new byte[5000];
            int result = -1;
            // TidFlag 0 passes 0,0,0 to Inventory_G2; any other value, not just 1, passes 0,6,1.
            if (TidFlag == 0)
                result = StaticClassReaderB.Inventory_G2(ref fComAdr, 0, 0, 0, buffer, ref EPClen, ref totalnum, frmcomportindex);
            else
                result = StaticClassReaderB.Inventory_G2(ref fComAdr, 0, 6, 1, buffer, ref EPClen, ref totalnum, frmcomportindex);

            // These codes, including 0xFB, are treated as a finished inventory and parsed; any
            // other code gives an empty list plus a message.
            if (result == 1 || result == 2 || result == 3 || result == 4 || result == 0xFB)//代表已查找结束，
            {
                // Only the first EPClen bytes of the buffer are valid, so just those are copied
                // and converted.
                byte[] records = new byte[EPClen];
                Array.Copy(buffer, records, EPClen);
                // Each byte becomes two characters, so byte offset n is character offset 2n in
                // recordsHex.
                string recordsHex = ByteArrayToHexString(records);
                int loction = 0;
                int len;
                string temps = "";
                #region 读模式
                if (totalnum == 0)
                {
                    return new List<string>();
                }
                // Each record is a length byte followed by that many data bytes. With two 12-byte
                // EPCs, the first length is read at offset 0 and its text at characters 2 to 25,
                // loction moves to 13, and the second length is read at byte 13.
                for (int m = 0; m < totalnum; m++)
                {
                    len = records[loction];

                    temps = recordsHex.Substring(loction * 2 + 2, len * 2);

                    loction = loction + len + 1;
                    if (temps.Length != len * 2)
                    {
                        return new List<string>();
                    }
                    // 过滤重复数据
                    bool isNewEpc = true;
                    // Checks every EPC seen so far, including those added earlier in this same
                    // loop, so a tag repeated within one inventory is also returned only once.
                    for (int i = 0; i < Epcs.Count; i++)
                    {
                        if (Epcs[i].Equals(temps))
                        {
                            isNewEpc = false;
                        }
                    }
                    if (isNewEpc)
                    {
                        epcList.Add(temps);
                        Epcs.Add(temps);
                    }
                }
                #endregion
            }
            else
            {
                // Failure codes that GetReturnCodeDesc does not know produce an empty msg.
                msg = GetReturnCodeDesc(result);
            }
            return epcList;
        }

        public string ReadTid(int TidFlag, out string msg)//读tid
        {
            string tid = "";
            msg = "";
            int totalnum = 0;
            int EPClen = 0;
            int loction,len;
            byte[] buffer = new byte[5000];
            // TidFlag is cast to byte and passed as the third option, so here the caller chooses
            // that value directly.
            int result = StaticClassReaderB.Inventory_G2(ref fComAdr, 0, 6, (byte)TidFlag, buffer, ref EPClen, ref totalnum, frmcomportindex);
            // Same result codes and record layout as ReadEPC.
            if (result == 1 || result == 2 || result == 3 || result == 4 || result == 0xFB)//代表已查找结束，
            {
                byte[] records = new byte[EPClen];
                Array.Copy(buffer, records, EPClen);
                string recordsHex = ByteArrayToHexString(records);
                 loction = 0;
                for (int m = 0; m < totalnum; m++)
                {
                    len = records[loction];
                    string temps = recordsHex.Substring(loction * 2 + 2, len * 2);
                    loction = loction + len + 1;
                    if (temps.Length != len * 2)
                    {
                        break;
                    }
                    // Each record overwrites tid, so with several tags only the last record's hex
                    // is returned, and "" when there are none.
                    tid = temps;
                }
            }
            else
            {
                // The reason is stored in msg and the returned tid stays "".
                msg = GetReturnCodeDesc(result);
            }
            return tid;
        }
        #endregion
        #region 帮助方法
        /// <summary>
        /// 获取返回值描述
        /// </summary>
        /// <param name="cmdRet"></param>
        /// <returns></returns>
        public string GetReturnCodeDesc(int cmdRet)
        {
            // Known codes give Chinese text, then CRLF, then English; 0x00 has only Chinese text
            // and unknown codes give "". Codes 0x15 to 0x18 repeat the texts of 0x01 to 0x04.
            switch (cmdRet)
            {
                case 0x00:
                    return "操作成功";
                case 0x01:
                    return "询查时间结束前返回\r\nReturn before the inquiry time ends";
                case 0x02:
                    return "指定的询查时间溢出\r\nThe specified query time overflowed";
                case 0x03:
                    return "本条消息之后，还有消息\r\nAfter this message, there are still messages";
                case 0x04:
                    return "读写模块存储空间已满\r\nThe storage space of the read/write module is full";
                case 0x05:
                    return "未识别到标签，请确认标签是否完好\r\nLabel not recognized, please confirm if the label is intact";
                case 0x09:
                    return "销毁密码错误\r\nDestroy password error";
                case 0x0a:
                    return "销毁密码不能为全0\r\nDestruction password cannot be all 0";
                case 0x0b:
                    return "电子标签不支持该命令\r\nThe electronic tag does not support this command";
                case 0x0c:
                    return "对该命令，访问密码不能为全0\r\nThe access password cannot be all 0 for this command";
                case 0x0d:
                    return "电子标签已经被设置了读保护，不能再次设置\r\nThe electronic tag has been set with read protection and cannot be set again";
                case 0x0e:
                    return "电子标签没有被设置读保护，不需要解锁\r\nThe electronic tag is not set with read protection and does not need to be unlocked";
                case 0x10:
                    return "有字节空间被锁定，写入失败\r\nBytespace locked, write failed";
                case 0x11:
                    return "不能锁定\r\nUnable to lock";
                case 0x12:
                    return "已经锁定，不能再次锁定\r\nLocked, cannot be locked again";
                case 0x13:
                    return "参数保存失败,但设置的值在读写模块断电前有效\r\nParameter save failed, but the set value is valid until the read/write module is powered off";
                case 0x14:
                    return "无法调整\r\nUnable to adjust";
                case 0x15:
                    return "询查时间结束前返回\r\nReturn before the inquiry time ends";
                case 0x16:
                    return "指定的询查时间溢出\r\nThe specified query time overflowed";
                case 0x17:
                    return "本条消息之后，还有消息\r\nAfter this message, there are still messages";
                case 0x18:
                    return "读写模块存储空间已满\r\nThe storage space of the read/write module is full";
                case 0x19:
                    return "电子不支持该命令或者访问密码不能为0\r\nThe command is not supported electronically or the access password cannot be 0";
                case 0xFA:
                    return "有电子标签，但通信不畅，无法操作\r\nThere is an electronic tag, but communication is not smooth and cannot be operated";
                case 0xFB:
                    return "无电子标签可操作\r\nNo electronic tags available for operation";
                case 0xFC:
                    return "电子标签返回错误代码\r\nElectronic label returned error code";
                case 0xFD:
                    return "命令长度错误\r\nCommand length error";
                case 0xFE:
                    return "不合法的命令\r\nIllegal command";
                case 0xFF:
                    return "参数错误\r\nparameter error";
                case 0x30:
                    return "通讯错误\r\nCommunication Error";
                case 0x31:
                    return "CRC校验错误\r\nCRC verification error";
                case 0x32:
                    return "返回数据长度有错误\r\nThere is an error in the length of the returned data";
                case 0x33:
                    return "通讯繁忙，设备正在执行其他指令\r\nCommunication busy, device is executing other instructions";
                case 0x34:
                    return "繁忙，指令正在执行\r\nBusy, instructions are being executed";
                case 0x35:
                    return "端口已打开\r\nport opened";
                case 0x36:
                    return "端口已关闭\r\nPort closed";
                case 0x37:
                    return "无效句柄\r\nInvalid handle";
                case 0x38:
                    return "无效端口\r\nInvalid Port";
                case 0xEE:
                    return "返回指令错误\r\nReturn instruction error";
                default:
                    break;
            }
            return "";
        }
        /// <summary>
        /// 类型错误代码描述
        /// </summary>
        /// <param name="cmdRet"></param>
        /// <returns></returns>
        private string GetErrorCodeDesc(int cmdRet)
        {
            // Chinese-only text for a small set of codes; any other code returns "".
            switch (cmdRet)
            {
                case 0:
                    return "其它错误";
                case 3:
                    return "存储器超限或不被支持的PC值";
                case 4:
                    return "存储器锁定";
                case 11:
                    return "电源不足";
                case 15:
                    return "非特定错误";
                default:
                    break;
            }
            return "";
        }
        /// <summary>
        /// 16进制格式字符串转byte[]数组
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, so "0A 1B" becomes {0x0A, 0x1B}. An odd number of
            // remaining characters makes the last Substring throw, and non-hex characters make
            // Convert.ToByte throw.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        /// <summary>
        /// byte[]数组转16进制字符串
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0'));
            return sb.ToString().ToUpper();
        }
        #endregion
    }
}
