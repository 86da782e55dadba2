/*
 * Listens continuously for a fixed set of single words and, on request, shuts the program down
 * with a spoken farewell. StartUp_SpeechRecognizer must run first: it builds the one shared engine
 * and stores the time-of-day word, which joins the word list and later picks the farewell. A
 * recognized word only sets Window1.WantToClose; StopProgram does the actual shutdown.
 */
using System;
using System.Speech.Recognition;
using System.Threading;
using System.Windows.Forms;
namespace Welcome 
{
      class SpeechRecognozer
   {
        private static string TimeOfDay_Word = "";
        private static SpeechRecognitionEngine speechRecognitionEngine = null;
        private static Grammar grammar;
        public static void StartUp_SpeechRecognizer(string Text)
        {
            TimeOfDay_Word = Text;
            try
            {
                speechRecognitionEngine = createSpeechEngine("de-DE");
                speechRecognitionEngine.AudioLevelUpdated += new EventHandler<AudioLevelUpdatedEventArgs>(engine_AudioLevelUpdated);
                speechRecognitionEngine.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(engine_SpeechRecognized);
                loadGrammarAndCommands(Text);
                speechRecognitionEngine.SetInputToDefaultAudioDevice();
                // Multiple mode keeps listening after each result instead of stopping after the
                // first phrase.
                speechRecognitionEngine.RecognizeAsync(RecognizeMode.Multiple);
            }
            catch (Exception ex)
            {
                // Failures, including having no recognizer installed, are shown but not rethrown,
                // so the program goes on without voice control.
                MessageBox.Show(ex.Message, "Voice recognition failed");
            }
        }
      private static void  engine_AudioLevelUpdated(object sender, AudioLevelUpdatedEventArgs e)
        {
        }
      private static void  loadGrammarAndCommands(string txt)
        {
            Choices wordsList = new Choices();
            wordsList.Add(new string[] { "Settings" });
            wordsList.Add(new string[] { "Set" });
            wordsList.Add(new string[] { "OK" });
            wordsList.Add(new string[] { "Close" });
            // An empty time-of-day word is left out of the choices.
            if (txt != "")
                wordsList.Add(new string[] { txt });
            wordsList.Add(new string[] { "Good" });
            wordsList.Add(new string[] { "Its" });
            grammar = new Grammar(new GrammarBuilder(wordsList));
            speechRecognitionEngine.LoadGrammar(grammar);
        }
       private static SpeechRecognitionEngine createSpeechEngine(string preferredCulture)
        {
            // Culture names must match exactly, e.g. "de-DE"; otherwise the first installed
            // recognizer is taken, and with none installed that index throws into the caller's
            // catch.
            foreach (RecognizerInfo config in SpeechRecognitionEngine.InstalledRecognizers())
            {
                if (config.Culture.ToString() == preferredCulture)
                {
                    speechRecognitionEngine = new SpeechRecognitionEngine(config);
                    break;
                }
            }
            if (speechRecognitionEngine == null)
            {
                speechRecognitionEngine = new SpeechRecognitionEngine(SpeechRecognitionEngine.InstalledRecognizers()[0]);
            }
            return speechRecognitionEngine;
        }
        public static void StopRecognizer()
        {
            speechRecognitionEngine.RecognizeAsyncCancel();
        }
        public static void StartRecognizer()
        {
            speechRecognitionEngine.RecognizeAsync(RecognizeMode.Multiple);
        }
        private static void engine_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            // Any recognized word counts; times > 0 means the greeting loop has made at least one
            // pass.
            if(ProgramSettings.get_CloseOnVoice()==true)
               if(SpeakText.times >0)
                {
                    Window1.WantToClose = true;
                }
        }
        static Bye bye = new Bye();
        public static void StopProgram()
        {
            Window1.StopTimer();
            SpeakText.StopNow();
            Window1.StopPlayer_Immediately=true;

            bye.Show();
            Window1.WantToStop_BackImage = true;
            WindowsCurrentWallpaper.SetOld_WallPaper();

         
            // Speak blocks until the farewell ends, so it runs on its own thread; restoring
            // windows and icons and exiting the process follow only after it finishes.
            new Thread(() =>
            {
                // Only the word "Morning" gets the longer farewell; rate -4 speaks slower than the
                // default 0.
                if (TimeOfDay_Word.Trim().Equals("Morning"))
                {
                    SpeakText.SpeakNow_MyText("Ok "+SystemInformation.UserName+ " Have a good day   Good Bye",-4);
                }
                else
                {
                    SpeakText.SpeakNow_MyText("Ok " + SystemInformation.UserName + " Good Bye  ", -4);          
                }
               
                MinimizeOrMaximize_Windows.MaximizeAll();
                HideShow_DesktopIcons.ShowIcons_Window();
                System.Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }
    }
}
