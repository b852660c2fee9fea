/*
 * Fetches a key/value table through Web.Request, rebuilding the static PMD list only when the
 * reply's version changes.
 */
using System;
using System.Collections.Generic;

namespace torvovex
{
    public static class Pmd
    {
        public static SortedList<string, string> PMD = null;
        static int PMDVer = -1;

        public static void Get()
        {
            string PmdSz = "";

            if (!Web.Request("get_pmd", out PmdSz, "ver", PMDVer))
                return;

            // Reply fields are NUL-separated: version first, then alternating keys and values.
            string[] sz = PmdSz.Split('\0');

            if (int.Parse(sz[0]) == PMDVer)
                return;

            PMDVer = int.Parse(sz[0]);

            PMD = new SortedList<string, string>();

            for (int i = 1; i < sz.Length; i += 2)
                PMD[sz[i]] = sz[i + 1];
        }
    }
}
