using System;
using System.Globalization;

namespace torvovex
{
    /// <summary>
    /// The account as the server's answer to the sign-in gives it.
    /// </summary>
    public class LoginResult
    {
        public string gPhone;
        public string gQQ;
        public string memberType;
        /// <summary>
        /// The trade type; "" when the account has none.
        /// </summary>
        public string tranType;
        public int gold;
        public int silver;
        /// <summary>
        /// Seconds between two polls of the server.
        /// </summary>
        public int chkSec;
        public DateTime? dtDue;
        public DateTime? dtLastLogin;

        /// <summary>
        /// The reply is NUL-separated: phone, QQ, member type, trade type, gold, silver, poll
        /// seconds, due date and last login; an empty date stands for none.
        /// </summary>
        public LoginResult(string reply)
        {
            string[] sz = reply.Split('\0');
            gPhone = sz[0];
            gQQ = sz[1];
            memberType = sz[2];
            tranType = sz[3];
            gold = int.Parse(sz[4]);
            silver = int.Parse(sz[5]);
            chkSec = int.Parse(sz[6]);
            dtDue = ParseDate(sz[7]);
            dtLastLogin = ParseDate(sz[8]);
        }

        private static DateTime? ParseDate(string s)
        {
            if (s == "") return null;
            return DateTime.ParseExact(s, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
