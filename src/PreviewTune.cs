/*
 * Points a WPF MediaElement at one of the unpacked greeting clips, chosen by time of day and list
 * position, so that the element plays it. Each method records the element in the shared static
 * field and sets its volume. It then builds an absolute file URI from
 * CreateAudioResource.Solid_TellPath(), a backslash and the clip's stored file name. These
 * methods only swap the Source; the clip starts because the Settings window sets LoadedBehavior to
 * Play before calling them.
 */
using System;
using System.Windows.Controls;

namespace Welcome
{
    class PreviewTune
    {
        /// <summary>
        /// Holds the element from the most recent call of any method here; every call overwrites
        /// it.
        /// </summary>
        public static MediaElement instanceIs;
        public static void PlayMorning_FromList(int index,MediaElement instance)
        {
            instanceIs = instance;
            instance.Volume = 100;
            // Positions 0 to 3 match the four Morning list entries in order. Any other index,
            // including -1 for no selection, matches no case and leaves the current Source, so the
            // clip loaded before stays in place.
            switch (index)
            {
                case 0:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath()+ "\\" + CreateAudioResource.Morning_1);
                    break;
                case 1:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Morning_2);
                    break;
                case 2:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Morning_3);
                    break;
                case 3:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Morning_4);
                    break;
            }
        }
        public static void PlayNight_FromList(int index, MediaElement instance)
        {
            instanceIs = instance;
            instance.Volume = 100;
            switch (index)
            {
                case 0:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Night_1);
                    break;
                case 1:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Night_2);
                    break;
                case 2:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Night_3);
                    break;
                case 3:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Night_4);
                    break;
            }
        }
        public static void PlayAfternoon_FromList(int index, MediaElement instance)
        {
            instanceIs = instance;
            instance.Volume = 100;
            // Only index 0 has a case because the Afternoon list holds a single entry; any other
            // index leaves the Source unchanged.
            switch (index)
            {
                case 0:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Afternoon_1);
                    break;
            }
        }
        public static void PlayEvening_FromList(int index, MediaElement instance)
        {
            instanceIs = instance;
            instance.Volume = 100;
            switch (index)
            {
                case 0:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Evening_1);
                    break;
            }
        }
    }
}
