/*
 * Finds the image file used as the desktop wallpaper and reads a stored greeting line.
 * GetCurrentWallpaper reads the user's registry setting. Failing that, IfWallNotSet tries the
 * theme's cached copy and then a bundled image saved once into the local Temp folder. getText
 * returns the first line of a file under local application data.
 */
using System;
using System.IO;

namespace Welcome
{
    class CurrentWallpaper
    {
        /// <summary>
        /// Shared across calls: when reading the file fails, getText returns whatever an earlier
        /// call stored here.
        /// </summary>
        public static string TimeOfDay_Word = "";
        /// <summary>
        /// A fixed name lets later calls find the saved fallback image and skip saving it again.
        /// </summary>
        static string Temp_ImageFileName = "_Welcome_quanovel_MyVoiceCommander";

        public static string getText()
        {
            string filename = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Torratix Programs\\Voice Commander\\info.APF";
            try
            {
               
                // An empty file makes Content[0] throw; the catch treats that like a missing file,
                // and TimeOfDay_Word keeps its earlier value. A blank first line becomes "Hi ".
                string[] Content = File.ReadAllLines(filename);
                TimeOfDay_Word = Content[0];
                if (TimeOfDay_Word == "")
                {
                    TimeOfDay_Word = "Hi ";
                }


            }
            catch (Exception)
            {

            }

            return TimeOfDay_Word;
        }

        public static string GetCurrentWallpaper()
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop", false);
            string value = key.GetValue("WallPaper").ToString();
            key.Close();
            // An empty value or a path to a file that no longer exists both fall back to
            // IfWallNotSet.
            if (value == "" || !File.Exists(value))
            {
                value = IfWallNotSet();
            }
            return value;
        }

        public static string IfWallNotSet()
        {
            string ReturnFilename = "";
            string ThemeFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Windows\\Themes\\TranscodedWallpaper.jpg";
            if (File.Exists(ThemeFileName))
            {
                ReturnFilename = ThemeFileName;
            }
            else
            {

                string PathTemp = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Temp";
                if (!File.Exists(PathTemp + "\\" + Temp_ImageFileName + ".PNG"))
                {
                    System.Drawing.Bitmap ExtractBitmap = global::Welcome.Properties.Resources.style;
                    ExtractBitmap.Save(PathTemp + "\\" + Temp_ImageFileName + ".PNG", System.Drawing.Imaging.ImageFormat.Png);
                    ExtractBitmap.Dispose();
                }
                ReturnFilename = PathTemp + "\\" + Temp_ImageFileName + ".PNG";
            }
            return ReturnFilename;

        }

    }
}
