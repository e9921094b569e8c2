// Stand-in for the camera SDK (class ipcsdk, struct WhiteList_Param); the camera is a device and is
// not rebuilt. It keeps one camera's black and white lists and parameters in memory for as long as
// the program runs, and that camera answers only at this machine's loopback address, 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Text;

namespace WhiteListTest_CSharp
{
    public struct WhiteList_Param
    {
        public int mode;
        public int black_mode;
        public int temp_mode;
        public int Jing_mode;
        public int Army_mode;
        public int new_version;
        public int match;
        public int allow_unmatch_chars_cnt;
        public int ignoreHZ_flag;
    }

    public static class ipcsdk
    {
        // Each entry holds plate, start date, end date, start time, end time, type (W or B), brand,
        // user name, memo and extra, in that order; the entries stay in the order they were added.
        private static readonly List<string[]> entries = new List<string[]>();
        // A new camera matches exactly.
        private static WhiteList_Param param = new WhiteList_Param { match = 100 };
        private static readonly List<IntPtr> handles = new List<IntPtr>();
        private static int lastHandle;

        public static void ICE_IPCSDK_Init()
        {
        }

        public static void ICE_IPCSDK_Fini()
        {
        }

        public static IntPtr ICE_IPCSDK_OpenDevice(string ip)
        {
            if (ip != "127.0.0.1")
            {
                return IntPtr.Zero;
            }
            IntPtr pUid = new IntPtr(++lastHandle);
            handles.Add(pUid);
            return pUid;
        }

        public static void ICE_IPCSDK_Close(IntPtr pUid)
        {
            handles.Remove(pUid);
        }

        public static UInt32 ICE_IPCSDK_GetStatus(IntPtr pUid)
        {
            return handles.Contains(pUid) ? 1u : 0u;
        }

        public static void ICE_IPCSDK_WhiteListGetCount(IntPtr pUid, ref UInt32 count)
        {
            count = (UInt32)List(pUid, null).Count;
        }

        public static void ICE_IPCSDK_GetWhiteCount(IntPtr pUid, ref UInt32 count)
        {
            count = (UInt32)List(pUid, "W").Count;
        }

        public static void ICE_IPCSDK_GetBlackCount(IntPtr pUid, ref UInt32 count)
        {
            count = (UInt32)List(pUid, "B").Count;
        }

        public static UInt32 ICE_IPCSDK_WhiteListGetItem(IntPtr pUid, int index, params byte[][] fields)
        {
            return Read(List(pUid, null), index, fields);
        }

        public static UInt32 ICE_IPCSDK_GetWhiteItem(IntPtr pUid, int index, params byte[][] fields)
        {
            return Read(List(pUid, "W"), index, fields);
        }

        public static UInt32 ICE_IPCSDK_GetBlackItem(IntPtr pUid, int index, params byte[][] fields)
        {
            return Read(List(pUid, "B"), index, fields);
        }

        public static UInt32 ICE_IPCSDK_WhiteListInsertItem_ByNumber(IntPtr pUid, byte[] plate, string beginDate, string endDate,
            string beginTime, string endTime, string type, string brand, string userName, string memo, string extra)
        {
            return Insert(pUid, plate, beginDate, endDate, beginTime, endTime, type, brand, userName, memo, extra);
        }

        public static UInt32 ICE_IPCSDK_InsertWhiteItem(IntPtr pUid, byte[] plate, string beginDate, string endDate,
            string beginTime, string endTime, string brand, string userName, string memo, string extra)
        {
            return Insert(pUid, plate, beginDate, endDate, beginTime, endTime, "W", brand, userName, memo, extra);
        }

        public static UInt32 ICE_IPCSDK_InsertBlackItem(IntPtr pUid, byte[] plate, string beginDate, string endDate,
            string beginTime, string endTime, string brand, string userName, string memo, string extra)
        {
            return Insert(pUid, plate, beginDate, endDate, beginTime, endTime, "B", brand, userName, memo, extra);
        }

        public static UInt32 ICE_IPCSDK_WhiteListEditItem_ByNumber(IntPtr pUid, byte[] plate, string beginDate, string endDate,
            string beginTime, string endTime, string type, string brand, string userName, string memo, string extra)
        {
            return Edit(List(pUid, null), plate, beginDate, endDate, beginTime, endTime, type, brand, userName, memo, extra);
        }

        public static UInt32 ICE_IPCSDK_EditWhiteItem(IntPtr pUid, byte[] plate, string beginDate, string endDate,
            string beginTime, string endTime, string brand, string userName, string memo, string extra)
        {
            return Edit(List(pUid, "W"), plate, beginDate, endDate, beginTime, endTime, "W", brand, userName, memo, extra);
        }

        public static UInt32 ICE_IPCSDK_EditBlackItem(IntPtr pUid, byte[] plate, string beginDate, string endDate,
            string beginTime, string endTime, string brand, string userName, string memo, string extra)
        {
            return Edit(List(pUid, "B"), plate, beginDate, endDate, beginTime, endTime, "B", brand, userName, memo, extra);
        }

        public static UInt32 ICE_IPCSDK_WhiteListDeleteItem_ByNumber(IntPtr pUid, byte[] plate)
        {
            return entries.Remove(Find(pUid, plate)) ? 1u : 0u;
        }

        public static UInt32 ICE_IPCSDK_WhiteListDelAllItems_ByNumber(IntPtr pUid)
        {
            return DeleteAll(pUid, null);
        }

        public static UInt32 ICE_IPCSDK_DelAllWhiteItems(IntPtr pUid)
        {
            return DeleteAll(pUid, "W");
        }

        public static UInt32 ICE_IPCSDK_DelAllBlackItems(IntPtr pUid)
        {
            return DeleteAll(pUid, "B");
        }

        public static UInt32 ICE_IPCSDK_WhiteListFindItem_ByNumber(IntPtr pUid, byte[] plate, params StringBuilder[] fields)
        {
            string[] entry = Find(pUid, plate);
            if (entry == null)
            {
                return 0;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                // The type comes back as its letter followed by a newline.
                fields[i].Append(i == 4 ? entry[5] + "\n" : entry[i + 1]);
            }
            return 1;
        }

        public static UInt32 ICE_IPCSDK_GetNewWhiteListParam(IntPtr pUid, ref WhiteList_Param whiteListParam)
        {
            if (0 == ICE_IPCSDK_GetStatus(pUid))
            {
                return 0;
            }
            whiteListParam = param;
            return 1;
        }

        public static void ICE_IPCSDK_SetNewWhiteListParam(IntPtr pUid, ref WhiteList_Param whiteListParam)
        {
            if (1 == ICE_IPCSDK_GetStatus(pUid))
            {
                param = whiteListParam;
            }
        }

        // The entries of one type, or all of them when type is null; none for a handle that is not open.
        private static List<string[]> List(IntPtr pUid, string type)
        {
            bool open = 1 == ICE_IPCSDK_GetStatus(pUid);
            return entries.FindAll(entry => open && (type == null || entry[5] == type));
        }

        private static string[] Find(IntPtr pUid, byte[] plate)
        {
            return Match(List(pUid, null), plate);
        }

        private static string[] Match(List<string[]> list, byte[] plate)
        {
            string number = Native(Encoding.UTF8.GetString(plate));
            return list.Find(entry => entry[0] == number);
        }

        // A native call reads a string up to its first '\0'.
        private static string Native(string text)
        {
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        // Writes each field of the index-th entry into its buffer as UTF-8, cut to fit and ended by a zero byte.
        private static UInt32 Read(List<string[]> list, int index, byte[][] fields)
        {
            if (index < 0 || index >= list.Count)
            {
                return 0;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                byte[] value = Encoding.UTF8.GetBytes(list[index][i]);
                Array.Clear(fields[i], 0, fields[i].Length);
                Array.Copy(value, fields[i], Math.Min(value.Length, fields[i].Length - 1));
            }
            return 1;
        }

        private static UInt32 Insert(IntPtr pUid, byte[] plate, params string[] fields)
        {
            string number = Native(Encoding.UTF8.GetString(plate));
            if (0 == ICE_IPCSDK_GetStatus(pUid) || number == "" || Find(pUid, plate) != null)
            {
                return 0;
            }
            string[] entry = new string[fields.Length + 1];
            entry[0] = number;
            Set(entry, fields);
            entries.Add(entry);
            return 1;
        }

        private static UInt32 Edit(List<string[]> list, byte[] plate, params string[] fields)
        {
            string[] entry = Match(list, plate);
            if (entry == null)
            {
                return 0;
            }
            Set(entry, fields);
            return 1;
        }

        private static void Set(string[] entry, string[] fields)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                entry[i + 1] = Native(fields[i]);
            }
        }

        private static UInt32 DeleteAll(IntPtr pUid, string type)
        {
            foreach (string[] entry in List(pUid, type))
            {
                entries.Remove(entry);
            }
            return ICE_IPCSDK_GetStatus(pUid);
        }
    }
}
