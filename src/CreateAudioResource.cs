/*
 * Builds a per-user audio folder under local application data and makes sure ten greeting MP3
 * files exist there: four morning, one afternoon, one evening and four night. File names are held
 * in public static fields, and every path joins the folder from TellPath, a backslash and one of
 * those names. CreateResourceDirectory is the entry point and passes files to
 * ExtractResourcesClass methods, which receive the full target path. The existence checks call
 * TellPath each time, so even checking for a file creates any missing folders.
 */
using System;
using System.IO;

namespace Welcome
{
    class CreateAudioResource
    {
        /// <summary>
        /// The same field is used both to check and to extract a file, so renaming one changes
        /// both, and a copy left under the old name is then ignored.
        /// </summary>
        public static string Morning_1 = "1-Good Morning.mp3";
        public static string Morning_2 = "2-Good Morning To You.mp3";
        public static string Morning_3 = "3-Hello Good Morning.mp3";
        public static string Morning_4 = "4- Wake Up.mp3";
        public static string Afternoon_1 = "1-Good Afternoon.mp3";
        public static string Evening_1 = "1-Good Evening.mp3";
        public static string Night_1 = "1-Good Night.mp3";
        public static string Night_2 = "2-Good Night.mp3";
        public static string Night_3 = "3-Good Night.mp3";
        public static string Night_4 = "4-Good Night.mp3";

        /// <summary>
        /// Creates the three nested folders one level at a time, parent first, and returns the
        /// innermost path without a trailing backslash; callers append the backslash themselves.
        /// </summary>
        public static string TellPath()
        {
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if(!Directory.Exists(appDataPath + @"\" + "Torratix Programs"))
            {
                Directory.CreateDirectory(appDataPath + @"\Torratix Programs");
            }
            if (!Directory.Exists(appDataPath + @"\Torratix Programs" + "\\" + "Voice Commander"))
            {
                Directory.CreateDirectory(appDataPath + @"\Torratix Programs" + "\\" + "Voice Commander");
            }
            if (!Directory.Exists(appDataPath + @"\Torratix Programs\Voice Commander" + "\\" + "Audio Resources"))
            {
                Directory.CreateDirectory(appDataPath + @"\Torratix Programs\Voice Commander" + "\\" + "Audio Resources");
            }
            return  appDataPath+@"\Torratix Programs\Voice Commander"+ "\\" + "Audio Resources";
        }
        /// <summary>
        /// Returns the same path as TellPath but creates nothing, so the folder may not exist when
        /// the result is used.
        /// </summary>
        public static string Solid_TellPath()
        {
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return appDataPath + @"\Torratix Programs\Voice Commander" + "\\" + "Audio Resources";
        }
        public static void CreateResourceDirectory()
        {
            string Path = TellPath();
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
                ExtractResourcesClass.ExtractAll_DefaultResources();
            } else if (Directory.Exists(Path))
            {
                Each_ResourcesExistency();
            }
        }
        /// <summary>
        /// Each check is independent, so a folder missing only Night_3 triggers just
        /// ExtractResourcesClass.Night_3 and leaves the other nine files as they are.
        /// </summary>
        private static void Each_ResourcesExistency()
        {
            // TellPath is called here and again inside each of the ten existence checks, eleven
            // calls per run.
            string Path = TellPath();
            if (!Morning_1Exists())
            {
                ExtractResourcesClass.Morning_1(Path + "\\" + Morning_1);
            }
            if (!Morning_2Exists())
            {
                ExtractResourcesClass.Morning_2(Path + "\\" + Morning_2);
            }
            if (!Morning_3Exists())
            {
                ExtractResourcesClass.Morning_3(Path + "\\" + Morning_3);
            }
            if (!Morning_4Exists())
            {
                ExtractResourcesClass.Morning_4(Path + "\\" + Morning_4);
            }
            if (!Afternoon_1Exists())
            {
                ExtractResourcesClass.Afternoon_1(Path + "\\" + Afternoon_1);
            }
            if (!Evening_1Exists())
            {
                ExtractResourcesClass.Evening_1(Path + "\\" + Evening_1);
            }
            if (!Night_1Exists())
            {
                ExtractResourcesClass.Night_1(Path + "\\" + Night_1);
            }
            if (!Night_2Exists())
            {
                ExtractResourcesClass.Night_2(Path + "\\" + Night_2);
            }
            if (!Night_3Exists())
            {
                ExtractResourcesClass.Night_3(Path + "\\" + Night_3);
            }
            if (!Night_4Exists())
            {
                ExtractResourcesClass.Night_4(Path + "\\" + Night_4);
            }

        }
        /// <summary>
        /// A plain File.Exists test, so an empty or damaged file with the right name counts as
        /// present and is not restored.
        /// </summary>
        public static Boolean Morning_1Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Morning_1);
        }
        public static Boolean Morning_2Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Morning_2);
        }
        public static Boolean Morning_3Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Morning_3);
        }
        public static Boolean Morning_4Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Morning_4);
        }
        public static Boolean Afternoon_1Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Afternoon_1);
        }
        public static Boolean Evening_1Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Evening_1);
        }
        public static Boolean Night_1Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Night_1);
        }
        public static Boolean Night_2Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Night_2);
        }
        public static Boolean Night_3Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Night_3);
        }
        public static Boolean Night_4Exists()
        {
            return System.IO.File.Exists(TellPath() + "\\" + Night_4);
        }
    }
}
