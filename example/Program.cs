/*
 * Prints two ORed flag masks in hex, then builds one lambda for each of three event handler types
 * and calls each directly with a null sender and hand-built event args, showing how callers
 * combine flags and handle library events.
 */
using System;

namespace CommLib
{
    class Program
    {
        static void Main()
        {
            Console.WriteLine("search 0x{0:X}", (int)(Search_type.SEARCH_CRADLE_USB_ALL | Search_type.SEARCH_TERM_WLAN_ALL));
            Console.WriteLine("log 0x{0:X}", (int)(LogCustomParam.LOGFORMAT_DEL_DATE | LogCustomParam.LOGFORMAT_DEL_ID));
            SearchedEventHandler searched = (s, e) => Console.WriteLine("found {0}", e.Num);
            FileTransProgressEventHandler progress = (s, e) => Console.WriteLine("progress {0}", e.Progress);
            ProcedureCompletedEventHandler completed = (s, e) => Console.WriteLine("result {0}", e.Result);
            searched(null, new CommNumEventArgs(3));
            progress(null, new FileTransProgressEventArgs(50));
            completed(null, new CommEventArgs(0));
        }
    }
}
