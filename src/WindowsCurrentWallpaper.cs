/*
 * Reads, replaces and restores the desktop wallpaper through the registry and
 * SystemParametersInfo. Set and SetBlankWallpaper change the picture without persisting it, so the
 * registry keeps the old path. SetOld_WallPaper reads that path back and applies it with
 * persistence. GetCurrentWallpaper also records whether the system's transcoded wallpaper file was
 * missing, which turns the later restore into a no-op.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace Welcome
{
    class WindowsCurrentWallpaper
    {
        #region Import
         
        const int SPI_SETDESKWALLPAPER = 20; const int SPIF_UPDATEINIFILE = 0x1;const int SPIF_SENDWININICHANGE = 0x2;
     
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);
        #endregion
        private static bool IS_Transcode_FileNotExist = false; 
        public enum Style : int { Tiled, Centered, Stretched }
        public static string GetCurrentWallpaper()
        {
            RegistryKey PathKey = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", false);
            // An absent Desktop key or WallPaper value makes this throw.
            string Result = PathKey.GetValue("WallPaper").ToString();
            PathKey.Close();

            if(IfTranscodeJPG_NotExist()==true)
            {
                // The flag is only ever set, never cleared, so one miss disables restoring for the
                // rest of the run.
                IS_Transcode_FileNotExist = true;
            }

            return Result;
        }
        public static void SetStyle(Style style)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);
            // Only registry values are written; no SystemParametersInfo call is made here.
            switch (style)
            {
                case Style.Stretched:
                    key.SetValue(@"WallpaperStyle", "2") ;
                    key.SetValue(@"TileWallpaper", "0");
                    break;
                case Style.Centered:
                    key.SetValue(@"WallpaperStyle", "1") ;
                    key.SetValue(@"TileWallpaper", "0");
                    break;
                case Style.Tiled:
                    key.SetValue(@"WallpaperStyle", "1") ;
                    key.SetValue(@"TileWallpaper", "1");
                    break;
            }
            key.Close();

            
        }

        public static bool IfTranscodeJPG_NotExist()
        {
            bool Result = false;
            string ProgramPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string Path = ProgramPath + @"\Microsoft\Windows\Themes\TranscodedWallpaper.jpg";
            if (File.Exists(Path) == false)
            {
                Result = true;
            }
            return Result;
        }

        private static string Temp_ImageFileName = "_Welcome_Blank_MyVoiceCommander";
        public static string TempImageAddress()
        {
            string TempPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Temp";
           
            // The blank image is written once to %LocalAppData%\Temp and reused on later calls.
            if (File.Exists(TempPath + @"\" + Temp_ImageFileName + ".jpg") == false)
            {
                Bitmap blankImage = Welcome.Properties.Resources.blank;
                blankImage.Save(TempPath + @"\"+ Temp_ImageFileName +".jpg", ImageFormat.Jpeg);
                blankImage.Dispose();
            }

            return TempPath +@"\" + Temp_ImageFileName +".jpg";
        }

        public static void SetBlankWallpaper()
        {
            Set(TempImageAddress());
        }

        public static void SetOld_WallPaper()
        {
            if(IS_Transcode_FileNotExist== false)
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, GetCurrentWallpaper(), SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }
        public static void Set(string uri)
        {
            // Flags 0: the change shows on screen but is not written to the user profile.
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, uri, 0);
        }
    }
}
