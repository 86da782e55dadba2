/*
 * Finds the settings file at %LocalAppData%\VoiceCommanderApp\Window.xml, writing it from the
 * embedded Settings1 resource when it is absent. Any failure shows the message and exits the
 * process, so a caller only ever receives a path.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.IO;
using System.Windows.Shapes;
using System.Windows.Media.Effects;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;

namespace Welcome
{
        class XMLFileCheck
        {
            private static String SettingsFilePath ="";
            internal static String getSettingsFilePath()
            {
                try
                {
                    string SubPath;
                    lock (SettingsFilePath)
                    {
                        SubPath = "VoiceCommanderApp";
                        string ProgramPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                         // Only a missing file is regenerated; an existing damaged file is left
                         // for the caller's error handling.
                         if (File.Exists((ProgramPath) + @"\" + SubPath + @"\Window.xml") == false)
                            XMLFileCheck.GenerateXMLFile(ProgramPath + @"\" + SubPath);
                        SettingsFilePath = ProgramPath + @"\" + SubPath + @"\Window.xml";
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                    Environment.Exit(0);
                }
                return SettingsFilePath;
            }

            /// <summary>
            /// Creates the VoiceCommanderApp folder when it is missing, as WriteAllBytes does not.
            /// </summary>
            internal static void GenerateXMLFile(String Path)
            {
                Directory.CreateDirectory(Path);
                // Create the file and/or overwrite if it already exists            
                File.WriteAllBytes(Path + @"\" + "Window.xml", Welcome.Properties.Resources.Settings1);
            }
        }
}
