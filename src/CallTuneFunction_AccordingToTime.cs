/*
 * Starts the tune for the current time of day on the given MediaElement. Morning and Night use the
 * list indices from SettingsVariables, Afternoon and Evening always take entry 0, and any other
 * value of CurrentWallpaper.ToReturn plays nothing.
 */
using System.Windows.Controls;

namespace Welcome
{
    class CallTuneFunction_AccordingToTime
    {
        public static void CallForPlay(MediaElement mediaelement)
        {
            switch (CurrentWallpaper.ToReturn)
            {
                case "Morning":
                    PlayMorningTunee1.PlayFromList(SettingsVariables.List1Index, mediaelement);
                    break;
                case "Afternoon":
                    PlayMorningTunee1.PlayAfternoon_FromList(0, mediaelement);
                    break;
                case "Evening":
                    PlayMorningTunee1.PlayEvening_FromList(0, mediaelement);
                    break;
                case "Night":
                    PlayMorningTunee1.PlayNight_FromList(SettingsVariables.List2Index, mediaelement);
                    break;
                default:
                    break;
            }
        }
    }
}
