/*
 * Runs a full-screen greeting window. The constructor takes an exclusive lock file and checks that
 * a companion executable is present. On load, the window is sized to the primary screen, the
 * wallpaper image is painted into the background, the text foreground and the button, and a
 * greeting is chosen from CurrentWallpaper.getText. Other code talks to the window only through
 * public static flags such as WantToClose or PlayerInRecursive, which a polling thread reads every
 * 500 ms through the dispatcher. A two-second DispatcherTimer keeps re-applying a blank wallpaper,
 * and Window_Closing restores the wallpaper, windows and icons before ending the process.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Threading;
using System.Windows.Media.Animation;
using WinForms = System.Windows.Forms;
using Drawing = System.Drawing;
using System.IO;
using System.Media;



namespace Welcome
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// One wallpaper bitmap is shared by BackImg, the greeting's foreground brush and the
        /// button's background brush; AssignImage_OnStartup sets it.
        /// </summary>
        BitmapImage bitmapImage;
        /// <summary>
        /// Taken from image2's XAML margin and size in Window_Loaded; ShowSettings_Window uses them
        /// to place the settings window near image2's lower-right corner.
        /// </summary>
        static int imgLeft, imgTop, imgHeight, imgWidth;
        /// <summary>
        /// Static so that StopTimer works without an instance; Window_Loaded creates it, so
        /// StopTimer needs that to have run first.
        /// </summary>
        static System.Windows.Threading.DispatcherTimer timer;

        /// <summary>
        /// Lock file name under VendorFolder; opening it without sharing is what stops a second
        /// copy from starting.
        /// </summary>
        internal static string Running_FileName = "WelcomeSet.Temp";
        internal static string VendorFolder="";
        /// <summary>
        /// Nothing here closes this handle, so the lock lasts as long as the process.
        /// </summary>
        internal static FileStream fs;
        /// <summary>
        /// Single Settings window, created on the first Window_Loaded and then only shown or
        /// hidden.
        /// </summary>
        public static Settings set;
        /// <summary>
        /// While true, the poll thread calls PlayAgain every 500 ms so the tune repeats; while
        /// false, it resets playingCompleted and pauses the player.
        /// </summary>
        public static bool PlayerInRecursive = false;

        /// <summary>
        /// Gate for PlayAgain. It is cleared when a play starts and set again by MediaEnded (loop
        /// mode only) or by the poll thread when looping is off, so a new play never starts over a
        /// running one.
        /// </summary>
        private bool playingCompleted = true;
        /// <summary>
        /// Polled by the poll thread; while it is true, every pass sets the player's LoadedBehavior
        /// to Stop.
        /// </summary>
        public static bool StopPlayer_Immediately = false;

        /// <summary>
        /// These request flags are consumed by the poll thread, which resets each one to false
        /// before acting, so one request triggers one action.
        /// </summary>
        public static bool WantToClose = false;
        public static bool WantToStop_BackImage = false;
        public static bool WantToStart_BackImage = false;
        public static bool Changed_CloseOnVoice = false;

        public Window1()
        {
            // Runs before InitializeComponent, so a second instance or a missing install exits
            // before any UI is built.
            CheckAlready_Running();
            // The companion executable must sit in the startup folder; without it an error is
            // shown and the window closes with no components initialized.
            if (File.Exists(WinForms.Application.StartupPath + "\\MY Voice Commander.exe") == true)
            {
                // If the settings XML has no CloseOnVoice entry, that file is deleted and a new
                // one is generated under local application data.
                if (!XMLDatabase.Already_Word_ExistencyCheck("CloseOnVoice"))
                {
                    String _PathOfDatabase = XMLFileCheck.getSettingsFilePath();
                    File.Delete(_PathOfDatabase);
                    string _FolderName = "VoiceCommanderApp";
                    String appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    XMLFileCheck.GenerateXMLFile(appDataPath + "\\" + _FolderName);
                }
                InitializeComponent();
            }
            else
            {
                MessageBox.Show("Required files are missing.\nPlease re-install 'My Voice Commander' application.", "My Voice Commander- GoodDay Caller                             ", MessageBoxButton.OK, MessageBoxImage.Hand);
                this.Close();
            }

        }

        /// <summary>
        /// Matches the mute and play icons to the stored mute setting; when muted it also raises
        /// SpeakText.OtherWindow_WantstoStop, the flag the poll thread reads to keep these icons in
        /// step.
        /// </summary>
        private void setSettings()
        {
            if (ProgramSettings.get_MuteMainSound())
            {
                SpeakText.OtherWindow_WantstoStop = true;
                image6_Muted.Visibility = System.Windows.Visibility.Visible;
                image5_Play.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                image6_Muted.Visibility = System.Windows.Visibility.Hidden;
                image5_Play.Visibility = System.Windows.Visibility.Visible;

            }
        }

        /// <summary>
        /// Loads the image twice: through WPF for display and through System.Drawing only to read
        /// its pixel size, so an unreadable path throws. Window_Loaded catches that and retries
        /// with Was_ErrorOccured true, which switches the source to
        /// WindowsCurrentWallpaper.TempImageAddress.
        /// </summary>
        void AssignImage_OnStartup(bool Was_ErrorOccured)
        {
            Uri resourceUri = null;
            if (Was_ErrorOccured)
            {
                resourceUri = new Uri(WindowsCurrentWallpaper.TempImageAddress(), UriKind.RelativeOrAbsolute);
            }
            else
            {
                 resourceUri = new Uri(CurrentWallpaper.GetCurrentWallpaper(), UriKind.RelativeOrAbsolute);
            }
            bitmapImage = new BitmapImage(resourceUri);
            Drawing.Image _image = Drawing.Image.FromFile(resourceUri.LocalPath);
            ImageBrush1.ImageSource = bitmapImage;
            ImageBrush2.ImageSource = bitmapImage;

            Drawing.Rectangle WindowSize = WinForms.Screen.PrimaryScreen.Bounds;
            // Shifts the background left by one fifteenth of the screen width using integer
            // division, e.g. 1920 / 15 = 128 px.
            BackImg.Margin = new Thickness((WindowSize.Width / 15) * -1, 0, 0, 0);

            // getValidSize takes height before width, for both the image and the screen; the
            // rectangle it returns sizes BackImg.
            Drawing.Rectangle _NewImageSize = new ImageControlSize_Algorithm().getValidSize(_image.Height, _image.Width, WindowSize.Height, WindowSize.Width);
            _image.Dispose();
            BackImg.Height = _NewImageSize.Height;
            BackImg.Width = _NewImageSize.Width;

            BackImg.Source = bitmapImage;
        }

        /// <summary>
        /// The whole setup sits in a catch-all, so a failure partway skips every later step,
        /// including the poll thread and the timer.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                Drawing.Rectangle WindowSize = WinForms.Screen.PrimaryScreen.Bounds;

                // Sized to the primary screen's bounds; Window_StateChanged and Window_SizeChanged
                // then force it back to maximized on any change.
                this.Height = WindowSize.Height;
                this.Width = WindowSize.Width;
                this.Left = 0;
                this.Top = 0;
                try
                {
                    AssignImage_OnStartup(false);
                }
                catch (Exception)
                {
                    AssignImage_OnStartup(true);
                }

                // With wallpaper rotation on, the desktop wallpaper is blanked and BackImg shows
                // the captured image instead; Window_Closing puts the old wallpaper back.
                if (ProgramSettings.get_RotateWallpaper())
                {
                    WindowsCurrentWallpaper.SetBlankWallpaper();
                    BackImg.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    BackImg.Visibility = System.Windows.Visibility.Hidden;
                }


                this.Left = 0;
                this.Top = 0;


                // The grid is 35 px taller and 100 px wider than the screen; the greeting spans
                // that full width and the screen height, so its centered, wrapped text sits
                // mid-screen.
                gd1.Height = WindowSize.Height + 35;
                gd1.Width = WindowSize.Width + 100;
                my.Width = gd1.Width;
                my.Height = WindowSize.Height;

                // The returned text picks the greeting. An empty value gives "Hi..." plus the user
                // name. A value of up to 11 characters is used as a time-of-day word, e.g.
                // "Morning" gives "Good Morning" then the user name. A longer value turns on the
                // default voice and hides the voice-close caption, its toggle icon and the
                // settings icon.
                string _GoodDayValue = CurrentWallpaper.getText();
                if (_GoodDayValue != "")
                {
                    if (_GoodDayValue.Length <= 11)
                    {
                        my.Text = "Good " + _GoodDayValue + "\n" + WinForms.SystemInformation.UserName;
                    }
                    else
                    {
                        ProgramSettings.set_PlayDefaultVoice(true);
                        textBlock1.Visibility = System.Windows.Visibility.Hidden;
                        image5.Visibility = System.Windows.Visibility.Hidden;
                        image2.Visibility = System.Windows.Visibility.Hidden;
                        my.Text = "Hi... \n" + WinForms.SystemInformation.UserName;
                    }
                        
                }
                else
                {
                    my.Text = "Hi... \n" + WinForms.SystemInformation.UserName;
                }
                // Read from the XAML values, margin 10,10 and size 40x40, which
                // ShowSettings_Window uses for placement.
                imgTop = (int) image2.Margin.Top;
                imgLeft = (int)image2.Margin.Left;
                imgHeight = (int)image2.Height;
                imgWidth = (int)image2.Width;

                // Left margin is half the screen width minus half of textBlock1's 300 px width,
                // e.g. 960 - 150 = 810 on a 1920 px screen.
                image5.Margin = new Thickness(((WindowSize.Width / 2) - (textBlock1.Width / 2)), image5.Margin.Top, image5.Margin.Right, image5.Margin.Bottom);
                
                // set is static, so it is created and given its visibility handler only once.
                if (set == null)
                {
                    set = new Settings();
                    set.IsVisibleChanged += new DependencyPropertyChangedEventHandler(set_IsVisibleChanged);
                }

                // Window_Closing reverses both of these steps.
                MinimizeOrMaximize_Windows.MinimizeAll();
                HideShow_DesktopIcons.HideIcons_Window();

                setSettings();

                // Close-on-voice state is applied only for short time-of-day values, the one case
                // in which textBlock1 and image5 stay visible.
                SpeechRecognozer.StartUp_SpeechRecognizer(_GoodDayValue);
                if (_GoodDayValue.Length <= 11)
                {
                    OnStratup_CloseOnVoice();
                }
                SpeakText.StartThraed_ToSpeak();

                // Started after set exists, because the loop may call OnStratup_CloseOnVoice,
                // which writes set.checkBox1.
                StartPollThread();

                Btn.Focus();


                //Starting Timer
                timer = new System.Windows.Threading.DispatcherTimer();
                // Every two seconds timer_Tick blanks the wallpaper again, whether or not rotation
                // is on.
                timer.IsEnabled = true;
                timer.Interval = TimeSpan.FromSeconds(2);
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();

            }
            catch (Exception)
            {
            }


        }


        void timer_Tick(object sender, EventArgs e)
        {
            WindowsCurrentWallpaper.SetBlankWallpaper();// as system wallpaper is refreshed (by default:60 sec) after your desltop changed (winkey+D), so we have to set to blank              
        }

        /// <summary>
        /// Clears IsEnabled and calls Stop, so no further ticks re-blank the wallpaper.
        /// </summary>
        internal static void StopTimer()
        {
            timer.IsEnabled = false;
            timer.Stop();
        }


        /// <summary>
        /// Exits the process if the vendor folder under local application data is missing. It also
        /// exits if opening the lock file throws IOException, which happens while another instance
        /// holds it.
        /// </summary>
        static private void CheckAlready_Running()
        {
            try
            {
                VendorFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Torratix Programs\\Voice Commander";
                if (!Directory.Exists(VendorFolder))
                {
                    MessageBox.Show("My Voice Commander is not installed on your computer.\nError- Vendor dir not available.", "My Voice Commander", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    System.Environment.Exit(0);
                }


                if (!File.Exists(VendorFolder + "\\" + Running_FileName))
                {
                    fs = File.Create(VendorFolder + "\\" + Running_FileName);
                }
                else
                {
                    // OpenOrCreate keeps the file's contents. The open itself is what matters:
                    // with this overload's default sharing, a second open fails.
                    fs = File.Open(VendorFolder + "\\" + Running_FileName, FileMode.OpenOrCreate);
                }

            }
            catch (IOException)
            {
                MessageBox.Show("My GoodDay Caller is running.", "My Voice Commander", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                Environment.Exit(0);
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            StopProgram();
        }

        /// <summary>
        /// The button, its inner label and the WantToClose flag all route here, so every close
        /// request goes through SpeechRecognozer.StopProgram.
        /// </summary>
        void StopProgram()
        {
            SpeechRecognozer.StopProgram();
        }

        /// <summary>
        /// Any minimize or restore is undone at once.
        /// </summary>
        private void Window_StateChanged(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Maximized;
        }

        /// <summary>
        /// Stops speech, restores the old wallpaper, restores windows and shows icons, then ends
        /// the process with Environment.Exit, so control never returns to WPF's normal shutdown.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SpeakText.StopNow();
            WindowsCurrentWallpaper.SetOld_WallPaper();
            MinimizeOrMaximize_Windows.MaximizeAll();
            HideShow_DesktopIcons.ShowIcons_Window();
            Environment.Exit(0);
        }


        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Maximized;
        }

        private void label3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            StopProgram();
        }

        private void image2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowSettings_Window(1);
        }

        /// <summary>
        /// While settings is shown, image3 covers image2, both animations pause and speech is told
        /// to stop. When it is hidden, the animations resume, the settings player is closed, and
        /// speech is re-enabled unless MuteMainSound is set. The try blocks swallow errors such as
        /// stboard or stboard1 still being null.
        /// </summary>
        void set_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (set.Visibility == System.Windows.Visibility.Visible)
            {
                image3.Visibility = System.Windows.Visibility.Visible;
                try
                {
                    stboard.Pause(this);
                    stboard1.Pause(this);
                }
                catch (Exception)
                {
                }
                SpeakText.OtherWindow_WantstoStop = true;
            }
            else
            {
                image3.Visibility = System.Windows.Visibility.Hidden;
                
                try
                {
                stboard.Resume(this);
                stboard1.Resume(this);
                }
                catch (Exception)
                {
                }
                set.ClosePlayer();
                if (!SettingsVariables.MuteMainSound)
                {
                    SpeakText.OtherWindow_WantstoStop = false;
                }

            }
        }
        /// <summary>
        /// Argument 1 toggles the window, placing it 10 px left of and 8 px above image2's
        /// lower-right corner, e.g. (40, 42). Argument 0 always shows it exactly at the corner,
        /// (50, 50). Other values do nothing.
        /// </summary>
        void ShowSettings_Window(int VisibleOrNot)
        {
            switch (VisibleOrNot)
            {
                case 1:
                    {
                        if (set.Visibility == System.Windows.Visibility.Visible)
                        {
                            set.Hide();
                        }
                        else
                        {
                            set.Show();
                            set.LocationSet(imgLeft + imgWidth - 10, imgTop + imgHeight - 8);                            
                        }
                    }
                    break;
                case 0:
                    {
                        set.Show();
                        set.LocationSet(imgLeft + imgWidth, imgTop + imgHeight);
                    }
                    break;
            }

        }


        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {

            image2.Height = 48;
            image2.Width = 48;
        }

        DoubleAnimation myanim;
        Storyboard stboard;
        /// <summary>
        /// Animates the greeting's Height down to 0 and back over 2 seconds each way, forever; with
        /// no From set, it starts from the current height. Calling Begin with isControllable true
        /// is what lets set_IsVisibleChanged pause and resume it.
        /// </summary>
        private void ApplyAnimation()
        {
            if (myanim == null)
            {
                myanim = new DoubleAnimation();
            }
            myanim.To = 0;
            myanim.AutoReverse = true;
            myanim.RepeatBehavior = RepeatBehavior.Forever;
            myanim.Duration = new Duration(TimeSpan.FromSeconds(2));

            stboard = new Storyboard();
            stboard.Children.Add(myanim);


            Storyboard.SetTargetName(myanim, "my");
            Storyboard.SetTargetProperty(myanim, new PropertyPath(TextBlock.HeightProperty));
            stboard.Begin(this, true);
        }

        DoubleAnimation myanim1;
        Storyboard stboard1;
        /// <summary>
        /// Same pattern for BackImg over 4 seconds; TextBlock.HeightProperty is the inherited
        /// FrameworkElement.Height, so it applies to the Image too.
        /// </summary>
        private void ApplyBackImage_Animation()
        {
            if (myanim1 == null)
            {
                myanim1 = new DoubleAnimation();
            }
            myanim1.To = 0;
            myanim1.AutoReverse = true;
            myanim1.RepeatBehavior = RepeatBehavior.Forever;
            myanim1.Duration = new Duration(TimeSpan.FromSeconds(4));

            stboard1 = new Storyboard();
            stboard1.Children.Add(myanim1);


            Storyboard.SetTargetName(myanim1, "BackImg");
            Storyboard.SetTargetProperty(myanim1, new PropertyPath(TextBlock.HeightProperty));
            stboard1.Begin(this, true);
        }
        private void my_Loaded(object sender, RoutedEventArgs e)
        {
            ApplyAnimation();

        }

        /// <summary>
        /// Shared hover handler for image2, image5_Play and image6_Muted; FetchCompType_ForStyling
        /// receives the sender to tell them apart.
        /// </summary>
        private void image2_MouseEnter_1(object sender, MouseEventArgs e)
        {
            FetchCompType_ForStyling.Mouse_Enter(sender, e);
        }

        private void image2_MouseLeave(object sender, MouseEventArgs e)
        {
            FetchCompType_ForStyling.Mouse_Leave(sender, e);
        }



        /// <summary>
        /// Created once; its loop never ends, so it runs until Window_Closing ends the process.
        /// </summary>
        Thread poll;
        private void StartPollThread()
        {
            if (poll == null)
            {
                poll = new Thread(() =>
                {
                    while (true)
                    {
                        // Each pass runs all flag checks in one synchronous Invoke on the UI
                        // thread, so UI elements are touched only from the dispatcher.
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (Action)(() =>
                        {
                            if (Changed_CloseOnVoice)
                            {
                                Changed_CloseOnVoice = false;
                                OnStratup_CloseOnVoice();
                            }

                            if (WantToStart_BackImage)
                            {
                                WantToStart_BackImage = false;
                                BackImg.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (Action)(() =>
                               {
                                   WindowsCurrentWallpaper.SetBlankWallpaper();
                                   BackImg.Visibility = System.Windows.Visibility.Visible;
                               }));

                            }
                            if (WantToStop_BackImage)
                            {
                                WantToStop_BackImage = false;
                                BackImg.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (Action)(() =>
                               {
                                   WindowsCurrentWallpaper.SetOld_WallPaper();
                                   BackImg.Visibility = System.Windows.Visibility.Hidden;
                               }));
                            }
                            if (WantToClose)
                            {
                                WantToClose = false;
                                StopProgram();
                            }

                            if (StopPlayer_Immediately)
                            {
                                instance.LoadedBehavior = MediaState.Stop;
                            }

                            // Mirrors the speech stop flag onto the mute and play icons on every
                            // pass, so a change made anywhere shows here within about 500 ms.
                            if (SpeakText.OtherWindow_WantstoStop)
                            {
                                image6_Muted.Visibility = System.Windows.Visibility.Visible;
                                image5_Play.Visibility = System.Windows.Visibility.Hidden;
                            }
                            else
                            {
                                if (!SpeakText.OtherWindow_WantstoStop)
                                {
                                    image5_Play.Visibility = System.Windows.Visibility.Visible;
                                    image6_Muted.Visibility = System.Windows.Visibility.Hidden;
                                }
                            }

                        }));


                        // In loop mode PlayAgain is tried each pass but starts a tune only after
                        // the last one ended. Otherwise playingCompleted is forced true and the
                        // player paused, so turning loop mode back on plays at once.
                        if (PlayerInRecursive)
                        {
                            this.instance.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (Action)(()=>
                            {
                                PlayAgain();
                            }));
                        }
                        else
                        {
                            this.instance.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (Action)(() =>
                           {
                               { playingCompleted = true; instance.LoadedBehavior = MediaState.Pause; }
                           }));
                        }

                        // This pause sets how quickly every flag is acted on.
                        Thread.Sleep(500);
                    }


                });
                poll.Start();

            }

        }

        /// <summary>
        /// Hands the MediaElement to CallTuneFunction_AccordingToTime.CallForPlay; playingCompleted
        /// stays false until MediaEnded or the poll thread resets it.
        /// </summary>
        private void PlayAgain()
        {
            if (playingCompleted)
            {
                playingCompleted = false;
                CallTuneFunction_AccordingToTime.CallForPlay(instance);
            }
        }
        /// <summary>
        /// Only in loop mode does the end of a tune reopen the gate for the next PlayAgain.
        /// </summary>
        private void mediaElement1_MediaEnded(object sender, RoutedEventArgs e)
        {
            if (PlayerInRecursive)
            {
                playingCompleted = true;
            }
        }

        /// <summary>
        /// Unmuting is refused while settings is open; instead the system beeps and settings is
        /// brought forward.
        /// </summary>
        private void image6_Muted_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (set.Visibility == System.Windows.Visibility.Visible)
            {
                SystemSounds.Asterisk.Play();
                set.Activate();
            }
            else
            {
                SpeakText.OtherWindow_WantstoStop = false;
                ProgramSettings.set_MuteMainSound(false);
            }

        }

        /// <summary>
        /// Sets both the live speech flag and the stored setting; the poll thread then swaps the
        /// icons.
        /// </summary>
        private void image5_Play_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            SpeakText.OtherWindow_WantstoStop = true;
            ProgramSettings.set_MuteMainSound(true);
        }

        private void BackImg_Loaded(object sender, RoutedEventArgs e)
        {
            ApplyBackImage_Animation();
        }

        /// <summary>
        /// Toggles close-on-voice, using textBlock1's visibility as the current state. The caption,
        /// tooltip, settings checkbox and stored setting change together. While settings is open it
        /// only beeps and brings settings forward.
        /// </summary>
        private void image5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (set.Visibility == System.Windows.Visibility.Visible)
            {
                SystemSounds.Asterisk.Play();
                set.Activate();
            }
            else
            {
                if (textBlock1.Visibility == System.Windows.Visibility.Visible)
                {
                    textBlock1.Visibility = System.Windows.Visibility.Hidden;
                    image5.ToolTip = "Close using VoiceCommand\nStatus: Off\n(ON this feature)";
                    set.checkBox1.IsChecked = false;
                    ProgramSettings.set_CloseOnVoice(false);
                }
                else
                {
                    textBlock1.Visibility = System.Windows.Visibility.Visible;
                    image5.ToolTip = "Close using VoiceCommand\nStatus: On\n(OFF this feature)";
                    set.checkBox1.IsChecked = true;
                    ProgramSettings.set_CloseOnVoice(true);
                }

            }
        }
        /// <summary>
        /// Sets the caption, checkbox and tooltip from the stored setting; it needs set to exist,
        /// and the poll thread reruns it whenever Changed_CloseOnVoice is raised.
        /// </summary>
        void OnStratup_CloseOnVoice()
        {
            if (!ProgramSettings.get_CloseOnVoice())
            {
                textBlock1.Visibility = System.Windows.Visibility.Hidden;
                set.checkBox1.IsChecked = false;
                image5.ToolTip = "Close using VoiceCommand\nStatus: Off\n(ON this feature)";
            }
            else
            {
                textBlock1.Visibility = System.Windows.Visibility.Visible;
                set.checkBox1.IsChecked = true;
                image5.ToolTip = "Close using VoiceCommand\nStatus: On\n(OFF this feature)";
            }
        }
    }
}
