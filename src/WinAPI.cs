/*
 * Declares the user32 SystemParametersInfo import and the two constants Wallpaper.ChangeWallpaper
 * passes to set the desktop wallpaper and broadcast the change.
 */
using System.Runtime.InteropServices;


namespace photostand
{
    /// <summary>
    /// WinAPI
    ///  - various dll for windows system
    /// </summary>
    public class WinAPI
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        public const int SPI_SETDESKWALLPAPER = 20;

        public const int SPIF_SENDCHANGE = 0x2;
    }
}
