using System;
using System.Collections.Generic;

namespace torvovex
{
    /// <summary>
    /// The posts and stock picks published since the last poll, waiting to pop up.
    /// </summary>
    public static class Latest
    {
        // The newest post and pick ids seen; -1 until the first poll after sign-in.
        static int lastThread = -1;
        static int lastStock = -1;
        static Queue<string> ids = new Queue<string>();

        public static int Count
        {
            get { lock (ids) return ids.Count; }
        }

        /// <summary>
        /// The reply is NUL-separated: the newest post id, the newest pick id, then the ids
        /// published after the ones sent, a pick's with 'S' before it. The first poll only takes
        /// the newest ids, so nothing published before it pops up. True when it queued any.
        /// </summary>
        public static bool Get()
        {
            string s;
            if (!Web.Request("get_latest", out s, "thread", lastThread, "stock", lastStock))
                return false;
            string[] sz = s.Split('\0');
            bool first = lastThread < 0;
            lastThread = int.Parse(sz[0]);
            lastStock = int.Parse(sz[1]);
            if (first || sz.Length < 3) return false;
            lock (ids)
                for (int i = 2; i < sz.Length; i++) ids.Enqueue(sz[i]);
            return true;
        }

        /// <summary>
        /// Takes the oldest queued id, "" when none is queued.
        /// </summary>
        public static string Next()
        {
            lock (ids) return ids.Count == 0 ? "" : ids.Dequeue();
        }
    }
}
