/*
 * Stand-in for the host, the larger voice-command program that installs this one and can't be
 * had here. It does only what the greeting needs of the host: it creates the VoiceCommanderApp and
 * vendor folders under LocalApplicationData, writes the time-of-day word for the current hour into
 * info.APF in the vendor folder, and starts Welcome.exe from its own folder.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Host
{
    class Program
    {
        static void Main()
        {
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            Directory.CreateDirectory(Path.Combine(appDataPath, "VoiceCommanderApp"));
            string VendorFolder = Path.Combine(appDataPath, "Torratix Programs", "Voice Commander");
            Directory.CreateDirectory(VendorFolder);
            File.WriteAllText(Path.Combine(VendorFolder, "info.APF"), get_TimeWord(DateTime.Now.Hour) + Environment.NewLine);
            Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Welcome.exe"));
        }

        /// <summary>
        /// 5 to 11 is Morning, 12 to 16 Afternoon, 17 to 20 Evening, and the rest Night.
        /// </summary>
        static string get_TimeWord(int Hour)
        {
            if (Hour >= 5 && Hour < 12)
                return "Morning";
            if (Hour >= 12 && Hour < 17)
                return "Afternoon";
            if (Hour >= 17 && Hour < 21)
                return "Evening";
            return "Night";
        }
    }
}
