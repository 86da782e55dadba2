/*
 * Static in-memory settings read by the greeting loop and tune chooser; these defaults hold until
 * other code assigns new values.
 */
namespace Welcome
{
    class SettingsVariables
    {
       public static bool PlayDefaultVoice=false;
       public static int List1Index = 2;
       public static int List2Index = 2;
       public static bool MuteMainSound = false;
       public static bool RunVoiceController = true;
       public static bool RotateWallpaper = true;
       public static bool CloseOnVoice = false;
    }
}
