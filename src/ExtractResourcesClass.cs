/*
 * Writes the clips embedded in the assembly's resources out to disk as files, one writer per clip,
 * so they can be played from a file path. ExtractAll_DefaultResources drives them all: it takes
 * the folder from CreateAudioResource.TellPath() and calls each writer with that folder joined
 * to the clip's file-name constant. These are the same constants the playback code appends to its
 * own folder.
 */
using System.IO;

namespace Welcome
{
    class ExtractResourcesClass
    {
        /// <summary>
        /// File.WriteAllBytes creates the file or replaces an existing one, so running the
        /// extraction again simply overwrites each clip; a missing parent folder makes it throw
        /// instead.
        /// </summary>
        public static void Morning_1(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._1__Good_Morning);
        }
        public static void Morning_2(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._2__Good_Morning_To_You);
        }
        public static void Morning_3(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._3__Hello_Good_Morning);
        }
        public static void Morning_4(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._4__Wake_Up);
        }
        public static void Afternoon_1(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._1__Good_Afternoon);
        }
        public static void Evening_1(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._1__Good_Evening);
        }
        public static void Night_1(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._1__Blue_Night);
        }
        public static void Night_2(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._2__Good_Night);
        }
        public static void Night_3(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._3__Good_Night);
        }
        public static void Night_4(string path)
        {
            File.WriteAllBytes(path, global::Welcome.Properties.Resources._4__Good_Night);
        }


        /// <summary>
        /// Writes the ten clips in a fixed order with no error handling, so if one write throws,
        /// the clips already written stay on disk and the rest are skipped.
        /// </summary>
        public static void ExtractAll_DefaultResources()
        {
            string path = CreateAudioResource.TellPath();
            Morning_1(path + "\\" + CreateAudioResource.Morning_1);
            Morning_2(path + "\\" + CreateAudioResource.Morning_2);
            Morning_3(path + "\\" + CreateAudioResource.Morning_3);
            Morning_4(path + "\\" + CreateAudioResource.Morning_4);
            Afternoon_1(path + "\\" + CreateAudioResource.Afternoon_1);
            Evening_1(path + "\\" + CreateAudioResource.Evening_1);
            Night_1(path + "\\" + CreateAudioResource.Night_1);
            Night_2(path + "\\" + CreateAudioResource.Night_2);
            Night_3(path + "\\" + CreateAudioResource.Night_3);
            Night_4(path + "\\" + CreateAudioResource.Night_4); 

        }
  
    }
}
