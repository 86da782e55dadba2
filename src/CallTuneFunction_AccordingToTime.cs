/*
 * Starts the tune for the current time of day on the given MediaElement. Morning and Night use the
 * list indices from SettingsVariables, Afternoon and Evening always take entry 0, and any other
 * value of CurrentWallpaper.TimeOfDay_Word plays nothing.
 */
using System.Windows.Controls;

namespace Welcome
{
    class CallTuneFunction_AccordingToTime
    {
        public static void CallForPlay(MediaElement mediaelement)
        {
            switch (CurrentWallpaper.TimeOfDay_Word)
            {
                case "Morning":
                    GreetingTune.PlayMorning_FromList(SettingsVariables.List1Index, mediaelement);
                    break;
                case "Afternoon":
                    GreetingTune.PlayAfternoon_FromList(0, mediaelement);
                    break;
                case "Evening":
                    GreetingTune.PlayEvening_FromList(0, mediaelement);
                    break;
                case "Night":
                    GreetingTune.PlayNight_FromList(SettingsVariables.List2Index, mediaelement);
                    break;
                default:
                    break;
            }
        }
    }
}
