/*
 * Points a MediaElement at one of the bundled tunes for a time of day. Each method records the
 * element in instanceIs, so the last caller's element is the one kept. It then sets LoadedBehavior
 * to Play so playback starts as soon as a source is set, and maps an index to a file name under
 * CreateAudioResource.Solid_TellPath().
 */
using System;
using System.Windows.Controls;

namespace Welcome
{
    class GreetingTune
    {
        /// <summary>
        /// Shared by all four methods; null until one of them runs.
        /// </summary>
        static public MediaElement instanceIs = null;
        public static void PlayMorning_FromList(int index, MediaElement instance)
        {
            //Here i set the path of my media...
            
            instanceIs = instance;
            instanceIs.LoadedBehavior = MediaState.Play;
            instance.Volume = 100;
            // Indices 0 to 3 pick the four morning files, e.g. index 2 picks Morning_3; any other
            // index leaves Source unchanged, so the element keeps its previous tune.
            switch (index)
            {
                case 0:
                    // new Uri(string) needs an absolute path, so a relative Solid_TellPath() would
                    // throw UriFormatException.
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath()+"\\"+CreateAudioResource.Morning_1);
                    break;
                case 1:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Morning_2);
                    break;
                case 2:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath()+"\\"+CreateAudioResource.Morning_3);
                    break;
                case 3:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Morning_4);
                    break;

            }
                   }

         public static void PlayNight_FromList(int index, MediaElement instance)
        {
            //Here i set the path of my media...

            instanceIs = instance;
            instanceIs.LoadedBehavior = MediaState.Play;
            instance.Volume = 100;
            // Same mapping as mornings: 0 to 3 pick Night_1 to Night_4, and other indices change
            // nothing.
            switch (index)
            {
                case 0:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath()+"\\"+CreateAudioResource.Night_1);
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
            //Here i set the path of my media...
            
            instanceIs = instance;
            instanceIs.LoadedBehavior = MediaState.Play; 
            instance.Volume = 100; 
            // Only index 0 exists for afternoons; CallTuneFunction_AccordingToTime always passes
            // 0.
            switch (index)
            {
                case 0:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Afternoon_1);
                    break;
            }    
        }

        public static void PlayEvening_FromList(int index, MediaElement instance)
        {
            //Here i set the path of my media...

            instanceIs = instance;
            instanceIs.LoadedBehavior = MediaState.Play;
            instance.Volume = 100; 
            // Evenings also have only the single entry 0.
            switch (index)
            {
                case 0:
                    instance.Source = new Uri(CreateAudioResource.Solid_TellPath() + "\\" + CreateAudioResource.Evening_1);
                    break;
            }
        }
              
       
    }
}
