// STAND-IN for the UHF reader and its maker's driver class: neither the device nor the driver can
// be had here. It simulates one reader on COM1 that sees the tags listed in the "tag field", a
// text file named by the environment variable READERB_TAGS: one tag a line, its TID and its EPC
// in hex, separated by a space. The file is read on each call and a write is saved back to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ReaderB
{
    public static class StaticClassReaderB
    {
        private const byte ReaderAddress = 0x00;
        private static int openPort = 0;
        private static int openHandle = 0;
        private static int lastHandle = 0;

        public static int AutoOpenComPort(ref int Port, ref byte ComAdr, byte Baud, ref int FrmHandle)
        {
            if (FieldFile() == null)
                return 0x30;
            if (openPort != 0)
                return 0x35;
            Port = openPort = 1;
            ComAdr = ReaderAddress;
            FrmHandle = openHandle = ++lastHandle;
            return 0;
        }

        public static int CloseSpecComPort(int Port)
        {
            if (openPort == 0 || Port != openPort)
                return 0x36;
            openPort = 0;
            openHandle = 0;
            return 0;
        }

        public static int Inventory_G2(ref byte ComAdr, byte AdrTID, byte LenTID, byte TIDFlag, byte[] EPClenandEPC, ref int Totallen, ref int CardNum, int FrmHandle)
        {
            int refused = Refused(FrmHandle);
            if (refused != 0)
                return refused;
            List<string[]> tags = ReadField();
            Totallen = 0;
            CardNum = tags.Count;
            if (tags.Count == 0)
                return 0xFB;
            foreach (string[] tag in tags)
            {
                byte[] data = ToBytes(TIDFlag == 0 ? tag[1] : tag[0]);
                if (TIDFlag != 0)
                    data = data.Skip(AdrTID * 2).Take(LenTID * 2).ToArray();
                EPClenandEPC[Totallen] = (byte)data.Length;
                data.CopyTo(EPClenandEPC, Totallen + 1);
                Totallen += data.Length + 1;
            }
            return 1;
        }

        public static int WriteEPC_G2(ref byte ComAdr, byte[] Password, byte[] WriteEPC, byte WriteEPClen, ref int errorcode, int FrmHandle)
        {
            int refused = Refused(FrmHandle);
            if (refused != 0)
                return refused;
            List<string[]> tags = ReadField();
            if (tags.Count == 0)
                return 0xFB;
            tags[0][1] = BitConverter.ToString(WriteEPC, 0, WriteEPClen).Replace("-", "");
            File.WriteAllLines(FieldFile(), tags.Select(t => t[0] + " " + t[1]));
            return 0;
        }

        /// <summary>
        /// 0x37 for a handle that is not the open port's, 0x30 when the field is gone, else 0.
        /// </summary>
        private static int Refused(int FrmHandle)
        {
            if (openHandle == 0 || FrmHandle != openHandle)
                return 0x37;
            return FieldFile() == null ? 0x30 : 0;
        }

        /// <summary>
        /// The tag field file, or null when none is set or it is gone: then no reader answers.
        /// </summary>
        private static string FieldFile()
        {
            string field = Environment.GetEnvironmentVariable("READERB_TAGS");
            return string.IsNullOrEmpty(field) || !File.Exists(field) ? null : field;
        }

        private static List<string[]> ReadField()
        {
            return File.ReadAllLines(FieldFile())
                .Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                .Where(p => p.Length == 2).ToList();
        }

        private static byte[] ToBytes(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
