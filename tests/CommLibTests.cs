/*
 * Uses xUnit to check that the flag enums OR into masks without overlap, that event_type keeps its
 * numeric order, and that BTCOMM_HTInfo2 marshals from a raw fixed-width byte record.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using static CommLib.LogCustomParam;

namespace CommLib
{
    public class CommLibTests
    {
        /// <summary>
        /// Each value must be nonzero and share no bit with any other, because mask already holds
        /// every g, so mask &amp; ~f &amp; g equals g only when f and g are disjoint; for flags 1
        /// and 3, mask is 3 and f=1, g=3 gives 2, not 3, so the check fails.
        /// </summary>
        static void AssertToldApart(params int[] flags)
        {
            int mask = flags.Aggregate((a, b) => a | b);
            foreach (int f in flags)
            {
                Assert.NotEqual(0, f);
                foreach (int g in flags)
                {
                    Assert.Equal(f == g ? 0 : g, mask & ~f & g);
                }
            }
        }

        [Fact]
        public void SearchTypesAreToldApartInAMask()
        {
            // Going through object lets the runtime treat the enum array as int[], which holds
            // when the enum's underlying type is int.
            AssertToldApart((int[])(object)Enum.GetValues(typeof(Search_type)));
        }

        [Fact]
        public void LogFlagsAreToldApartInAMask()
        {
            Assert.Equal(0, (int)LOGFORMAT_DEL_NONE);
            AssertToldApart((int)LOGFORMAT_DEL_DATE, (int)LOGFORMAT_DEL_HOURMINUTE, (int)LOGFORMAT_DEL_SECOND,
                (int)LOGFORMAT_DEL_ID, (int)LOGFORMAT_DEL_SEPARATOR);
        }

        [Fact]
        public void EventTypesKeepTheirNumbers()
        {
            string[] names = ("EV_SEARCH_FIN EV_LISTENING_START EV_LISTENING_ACCEPTED EV_LISTENING_FIN EV_CONNECT_FIN"
                + " EV_DISCONNECT_FIN EV_FILE_TRANSPORTING EV_PROCEDURE_COMPLETE EV_FIND_FIN EV_INVALID_VALUE"
                + " EV_FILE_TRANSPORTING2").Split(' ');
            // Value i must be named names[i], so reordering or inserting members fails here.
            for (int i = 0; i < names.Length; i++)
            {
                Assert.Equal(names[i], ((event_type)i).ToString());
            }
        }

        [Fact]
        public void HTInfo2MarshalsFromANativeRecord()
        {
            string[] texts = { "10.0.0.2", "SN42", "F1.2", "A3.4", "S5.6" };
            int[] sizes = { 16, 32, 16, 16, 16 };
            // The three ushorts 1, 2, 3 are written as little-endian char pairs, and ASCII makes
            // each char one byte, so 6 bytes plus 96 padded text bytes give 102.
            string raw = "\u0001\0\u0002\0\u0003\0";
            for (int i = 0; i < texts.Length; i++)
            {
                raw += texts[i].PadRight(sizes[i], '\0');
            }
            byte[] record = Encoding.ASCII.GetBytes(raw);
            Assert.Equal(102, Marshal.SizeOf(typeof(BTCOMM_HTInfo2)));
            IntPtr p = Marshal.AllocHGlobal(record.Length);
            Marshal.Copy(record, 0, p, record.Length);
            BTCOMM_HTInfo2 info = (BTCOMM_HTInfo2)Marshal.PtrToStructure(p, typeof(BTCOMM_HTInfo2));
            Marshal.FreeHGlobal(p);
            Assert.Equal(new ushort[] { 1, 2, 3 }, new[] { info.wId, info.wCradleType, info.wPortNo });
            Assert.Equal(texts, new[] { info.strIP, info.strSerial, info.strFirmVersion, info.strAppVersion, info.strSbVersion });
        }
    }
}
