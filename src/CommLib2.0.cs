/*
 * Declares the shared types that the communication library's events use: bit-valued log format and
 * search-type options, internal event codes, handler delegate signatures and argument classes.
 * Each argument class wraps a single int, set in its constructor and read back through a read-only
 * property.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Net.Sockets;

namespace CommLib
{
    public enum LogCustomParam
    {
        /// <summary>
        /// Each value occupies its own bit, so values can be combined with bitwise OR;
        /// DEL_SEPARATOR is int.MinValue, which is only the sign bit (0x80000000).
        /// </summary>
        LOGFORMAT_DEL_NONE = 0,
        LOGFORMAT_DEL_DATE = 1,
        LOGFORMAT_DEL_HOURMINUTE = 2,
        LOGFORMAT_DEL_SECOND = 4,
        LOGFORMAT_DEL_ID = 8,
        LOGFORMAT_DEL_SEPARATOR = int.MinValue,
    }

    public enum Search_type
    {
        /// <summary>
        /// Single bits again, 0x0400 through 0x2000, none overlapping.
        /// </summary>
        SEARCH_CRADLE_COM_ALL = 0x0400,
        SEARCH_CRADLE_USB_ALL = 0x0800,
        SEARCH_CRADLE_LAN_ALL = 0x1000,
        SEARCH_TERM_WLAN_ALL = 0x2000,
    }

    internal enum event_type
    {
        /// <summary>
        /// Numbered consecutively from 0, so EV_INVALID_VALUE is 9 and EV_FILE_TRANSPORTING2,
        /// placed after it, is 10.
        /// </summary>
        EV_SEARCH_FIN = 0, EV_LISTENING_START, EV_LISTENING_ACCEPTED, EV_LISTENING_FIN, EV_CONNECT_FIN,
        EV_DISCONNECT_FIN, EV_FILE_TRANSPORTING, EV_PROCEDURE_COMPLETE, EV_FIND_FIN, EV_INVALID_VALUE,
        EV_FILE_TRANSPORTING2
    }

    // 以下デリゲート
    public delegate void SearchedEventHandler(object sender, CommNumEventArgs e);
    public delegate void FileFoundEventHandler(object sender, CommNumEventArgs e);
    public delegate void ProcedureCompletedEventHandler(object sender, CommEventArgs e);
    public delegate void FileTransProgressEventHandler(object sender, FileTransProgressEventArgs e);
    /// <summary>
    /// These two handlers receive no event arguments, only the sender.
    /// </summary>
    public delegate void ListeningStartEventHandler(object sender);
    public delegate void ListeningAcceptedEventHandler(object sender);
    public delegate void ListeningFinEventHandler(object sender, CommEventArgs e);
    /// <summary>
    /// The event code travels as the first argument, with any payload in the IntPtr.
    /// </summary>
    internal delegate void WindowProcHandler(event_type wParam, IntPtr lParam);

    public class CommNumEventArgs : EventArgs
    {
        private int num;
        public CommNumEventArgs(int num)
        {
            this.num = num;
        }
        public int Num { get { return num; } }
    }

    public class CommEventArgs : EventArgs
    {
        private int result;
        public CommEventArgs(int result)
        {
            this.result = result;
        }
        public int Result { get { return result; } }
    }

    public class FileTransProgressEventArgs : EventArgs
    {
        private int progress;
        public FileTransProgressEventArgs(int progress)
        {
            this.progress = progress;
        }
        public int Progress { get { return progress; } }
    }
}
