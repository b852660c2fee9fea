/*
 * Static helpers: play a sound from the music folder, save settings without persisting an unsaved
 * password, identify the machine by a network adapter address, and decode 7-bit variable-length
 * integers.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Media;

namespace torvovex
{
    public static class Util
    {
        public static void PlaySound(string f)
        {
            try
            {
                SoundPlayer sp = new SoundPlayer(Application.StartupPath + "\\music\\" + f);
                sp.Play();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void SaveSetting()
        {
            // The password is blanked only for the save and restored after it, so the running
            // session keeps it.
            string p = Settings.Default.Pwd;

            if (!Settings.Default.SavePwd)
            {
                Settings.Default.Pwd = "";
            }

            Settings.Default.Save();

            Settings.Default.Pwd = p;
        }

        public static string GetMachine()
        {
            NetworkInterface[] NetCards = NetworkInterface.GetAllNetworkInterfaces();

            if (NetCards.Length == 0)
            {
                MessageBox.Show("找不到网卡，无法继续。");
                return null;
            }

            foreach (NetworkInterface NetCard in NetCards)
            {
                byte[] mac = NetCard.GetPhysicalAddress().GetAddressBytes();
                if (mac.Length > 0)
                {
                    // The first adapter with a non-empty physical address wins; its bytes become
                    // Base64.
                    return Convert.ToBase64String(mac);
                }
            }

            MessageBox.Show("请先联网。");
            return null;
        }

        public static int Read7BitEncodedInt(byte[] b, ref int i)
        {
            byte current;
            int result = 0;
            int shift = 0;
            do
            {
                // Throws if a sixth byte would be needed, beyond what 32 bits require.
                if (shift == 0x23)
                {
                    throw new FormatException("格式错误");
                }
                current = b[i++];
                // Low seven bits per byte, least significant first: bytes 0x96 0x01 give 22 + (1
                // << 7) = 150.
                result |= (current & 0x7f) << shift;
                shift += 7;
            }
            while ((current & 0x80) != 0);
            return result;
        }
    }
}
