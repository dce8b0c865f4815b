using System;
using System.Runtime.InteropServices;

namespace PelvaDex
{
    /// <summary>
    /// Calls into user32.dll that the wallpaper change needs.
    /// </summary>
    public class WinAPI
    {
        public const int SPI_SETDESKWALLPAPER = 20;
        public const int SPIF_SENDCHANGE = 0x02;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);
    }
}
