/*
 * Points LocalApplicationData at a fresh temp folder for this run (under Mono through
 * XDG_DATA_HOME) and creates in it only what the host installs: the VoiceCommanderApp folder and
 * the vendor folder.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welcome.Tests
{
    static class Host_Folders
    {
        public static readonly string SettingsFolder;
        public static readonly string VendorFolder;

        static Host_Folders()
        {
            string Root = Path.Combine(Path.GetTempPath(), "welcome-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            SettingsFolder = Path.Combine(appData, "VoiceCommanderApp");
            Directory.CreateDirectory(SettingsFolder);
            VendorFolder = Path.Combine(appData, "Torratix Programs", "Voice Commander");
            Directory.CreateDirectory(VendorFolder);
        }
    }
}
