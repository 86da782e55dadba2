/*
 * Keeps six user preferences in step between fields on SettingsVariables and a key-value store
 * reached through XMLDatabase, each stored under a key equal to the preference name. Every setter
 * updates the field first and then writes the value as text. Every getter reads the stored text,
 * parses it into the field when it is non-empty and valid, and returns the field, so the field's
 * current value is the fallback. Invalid stored text is overwritten with that fallback, so the
 * next read finds a usable value.
 */
using System;

namespace Welcome
{
    class ProgramSettings
    {
  
        public static void set_PlayDefaultVoice(bool Value)
        {
            SettingsVariables.PlayDefaultVoice = Value;
            // Stored as bool.ToString text, "True" or "False", which Convert.ToBoolean in the
            // matching getter parses back.
            XMLDatabase.InsertValue_OnVariable("PlayDefaultVoice", Value.ToString());
        }
        public static bool get_PlayDefaultVoice()
        {
            string getValue = XMLDatabase.Get_ValueOfVariable("PlayDefaultVoice");
            try
            {
                // An empty result leaves the field unchanged and writes nothing, so the field's
                // existing value is returned.
                if (getValue != "")
                {
                    SettingsVariables.PlayDefaultVoice = Convert.ToBoolean(getValue);
                }
            } 
            catch(Exception ex)
            {
                // Text that is not a boolean, such as "yes", makes Convert.ToBoolean throw
                // FormatException, and the current field value then replaces the bad entry in the
                // store.
                XMLDatabase.InsertValue_OnVariable("PlayDefaultVoice", SettingsVariables.PlayDefaultVoice.ToString());
            }
            return SettingsVariables.PlayDefaultVoice;
        }

        public static void set_MuteMainSound(bool Value)
        {
            SettingsVariables.MuteMainSound = Value;
            XMLDatabase.InsertValue_OnVariable("MuteMainSound", Value.ToString());
        }
        public static bool get_MuteMainSound()
        {
            string getValue = XMLDatabase.Get_ValueOfVariable("MuteMainSound");
            try
            {
                if (getValue != "")
                {
                    SettingsVariables.MuteMainSound = Convert.ToBoolean(getValue);
                }
            }
            catch (Exception ex)
            {
                XMLDatabase.InsertValue_OnVariable("MuteMainSound", SettingsVariables.MuteMainSound.ToString());
            }
            return SettingsVariables.MuteMainSound;
        }

        public static void set_List1Index(int Value)
        {
            SettingsVariables.List1Index = Value;
            XMLDatabase.InsertValue_OnVariable("List1Index", Value.ToString());
        }
        public static int get_List1Index()
        {
            string getValue = XMLDatabase.Get_ValueOfVariable("List1Index");
            try
            {
                if (getValue != "")
                {
                    // Parsing as a short means text outside the Int16 range, such as "70000",
                    // throws OverflowException and is handled by the catch below.
                    short Outcome = Convert.ToInt16(getValue);
                    // Only indices 0 to 3 are accepted; a stored "5", for example, is rejected and
                    // the field keeps its current index.
                    if(Outcome>-1 && Outcome<4)
                    {
                        SettingsVariables.List1Index = Outcome;
                    } else
                    {
                        // An out-of-range value is overwritten at once with the current field
                        // value, so the next read finds a valid index.
                        XMLDatabase.InsertValue_OnVariable("List1Index", SettingsVariables.List1Index.ToString());
                    }
                   
                }
            }
            catch (Exception ex)
            {
                XMLDatabase.InsertValue_OnVariable("List1Index", SettingsVariables.List1Index.ToString());
            }
            return SettingsVariables.List1Index;
        }

        public static void set_List2Index(int Value)
        {
            SettingsVariables.List2Index = Value;
            XMLDatabase.InsertValue_OnVariable("List2Index", Value.ToString());
        }
        public static int get_List2Index()
        {
            string getValue = XMLDatabase.Get_ValueOfVariable("List2Index");
            try
            {
                if (getValue != "")
                {
                    // Same validation as get_List1Index: values 0 to 3 are kept, and anything else
                    // is overwritten in the store.
                    short Outcome = Convert.ToInt16(getValue);
                    if (Outcome > -1 && Outcome < 4)
                    {
                        SettingsVariables.List2Index = Outcome;
                    }
                    else
                    {
                        XMLDatabase.InsertValue_OnVariable("List2Index", SettingsVariables.List2Index.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                XMLDatabase.InsertValue_OnVariable("List2Index", SettingsVariables.List2Index.ToString());
            }
            return SettingsVariables.List2Index;
        }

        public static void set_RotateWallpaper(bool Value)
        {
            SettingsVariables.RotateWallpaper = Value;
            XMLDatabase.InsertValue_OnVariable("RotateWallpaper", Value.ToString());
        }
        public static bool get_RotateWallpaper()
        {
            string getValue = XMLDatabase.Get_ValueOfVariable("RotateWallpaper");
            try
            {
                if (getValue != "")
                {
                    SettingsVariables.RotateWallpaper = Convert.ToBoolean(getValue);
                }
            }
            catch (Exception ex)
            {
                XMLDatabase.InsertValue_OnVariable("RotateWallpaper", SettingsVariables.RotateWallpaper.ToString());
            }
            return SettingsVariables.RotateWallpaper;
        }

        public static void set_CloseOnVoice(bool Value)
        {
            SettingsVariables.CloseOnVoice = Value;
            XMLDatabase.InsertValue_OnVariable("CloseOnVoice", Value.ToString());
        }
        public static bool get_CloseOnVoice()
        {
            // Read, parse and repair follow the same pattern as get_PlayDefaultVoice, and the
            // field's existing value is returned when nothing is stored.
            string getValue = XMLDatabase.Get_ValueOfVariable("CloseOnVoice");
            try
            {
                if (getValue != "")
                {
                    SettingsVariables.CloseOnVoice = Convert.ToBoolean(getValue);
                }
            }
            catch (Exception ex)
            {
                XMLDatabase.InsertValue_OnVariable("CloseOnVoice", SettingsVariables.CloseOnVoice.ToString());
            }
            return SettingsVariables.CloseOnVoice;
        }
      

    }
}
