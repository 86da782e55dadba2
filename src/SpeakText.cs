/*
 * Greets the user aloud on a background thread that loops every two seconds for the life of the
 * process. The greeting comes from the time-of-day word. Each pass either speaks it or, when the
 * default voice is off, sets Window1.PlayerInRecursive so music plays instead.
 * OtherWindow_WantstoStop pauses the loop without ending it, and StopNow ends it by aborting the
 * thread.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using System.Threading;

namespace Welcome
{    
    class SpeakText
    {
        /// <summary>
        /// Counts loop passes that were not paused; the voice-close handler waits for it to be
        /// above zero.
        /// </summary>
        public static int times=0;
        private static Thread speakThread;
        private static string greetingText = "";
        public static bool OtherWindow_WantstoStop = false;
        public static void StartThraed_ToSpeak()
        {
            speakThread = new Thread(Repeater);
            speakThread.IsBackground = true;   
            speakThread.Start();
        }
        public static void StopNow()
        {
            try
            {
                // Errors are swallowed, including the case where no thread was ever started.
                speakThread.Abort();
            }catch(Exception){}
        }
        private static void Repeater()
        {
            string currentTimeCode = CurrentWallpaper.getText();
            if (currentTimeCode != "")
            {
                greetingText = "Good " + currentTimeCode + " " + System.Windows.Forms.SystemInformation.UserName ;
            }else
                {
                    greetingText = "This Program is not working properly. Please restart My Voice Commander program";
                }
                    
                 // A word longer than 11 characters is treated as a changed info file, while
                 // "Afternoon" (9) passes: recognition stops and a warning replaces the greeting.
                 if(currentTimeCode.Length >11)
                { SpeechRecognozer.StopRecognizer();
                  currentTimeCode = "";
                  greetingText = " Hi "+System.Windows.Forms.SystemInformation.UserName+" My Info File has been modified by the user or any other program. Please Restart My Voice Commander";}

                // Each getter loads its stored value into SettingsVariables, where the loop and
                // CallTuneFunction_AccordingToTime read it.
                ProgramSettings.get_List1Index();
                ProgramSettings.get_List2Index();
                ProgramSettings.get_PlayDefaultVoice();
                CreateAudioResource.CreateResourceDirectory();
             while(true) // to run this thread for ever
            {
                if (OtherWindow_WantstoStop == false)
                {
                    times++;
                    if (SettingsVariables.PlayDefaultVoice == true)
                    {
                        Window1.PlayerInRecursive = false;
                        // Speak blocks, so one pass lasts the speech time plus the two-second
                        // sleep.
                        SpeakNow_MyText(greetingText, -1);
                    }
                    else
                    {
                        Window1.PlayerInRecursive = true;
                    }
                }
                else
                {
                     Window1.PlayerInRecursive = false;
                }
                Thread.Sleep(2000);
            }
            }

        public static void SpeakNow_MyText(string textIs,int Rate)
        {
            // A fresh synthesizer is created per call and disposed when speaking ends; volume 100
            // is its maximum, and Speak returns only after the text is spoken.
            using (SpeechSynthesizer synth = new SpeechSynthesizer())
            {
                synth.Volume = 100;
                synth.Rate = Rate; //-10 to 10
                synth.SetOutputToDefaultAudioDevice();
                synth.SelectVoiceByHints(VoiceGender.Female, VoiceAge.Child);

                synth.Speak(textIs);
            }
        }
    }
}
