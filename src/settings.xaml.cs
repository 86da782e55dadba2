/*
 * Runs the settings window: it loads the stored choices from ProgramSettings into the controls,
 * writes each later user change back, and previews clips through the single MediaElement by way of
 * PreviewTune. Setting IsChecked or SelectedIndex from code raises the same Checked,
 * Unchecked and SelectionChanged handlers as a click. The ProgramStarting flag therefore marks the
 * load in getSettings and makes those handlers skip saving and playing. The window keeps a fixed
 * size, snaps back to the position given to LocationSet and hides instead of closing, and a
 * dispatcher timer makes the Audio Files area blink.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welcome
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : Window
    {
        /// <summary>
        /// Created once by AssignTimeObject and reused, so calling StartTimer again never attaches
        /// a second Tick handler.
        /// </summary>
        System.Windows.Threading.DispatcherTimer timer;
        
        public Settings()
        {
            this.InitializeComponent();
        }

        private void Window_StateChanged(object sender, EventArgs e)
        {
            SizeController();
        }

        /// <summary>
        /// Forcing WindowState back to Normal undoes minimize or maximize. The new size raises
        /// SizeChanged, whose handler sets the same values (or a height of 395 when audio files are
        /// on), so the resizing stops after one round.
        /// </summary>
        private void SizeController()
        {
            WindowState = WindowState.Normal;
            Height = 155;
            Width = 506;
        }

        /// <summary>
        /// Also overrides checkBox2_Checked: that handler sets the height to 428, the resize lands
        /// here and, with the box still checked, the height ends at 395. When the box is unchecked,
        /// the collapsed 155 by 506 size is restored.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (checkBox2_AudioFilesVoice.IsChecked == true)
            {
                Height = 395;
                Width = 506;
            }
            else
            {
                SizeController();
            }
        }
        /// <summary>
        /// Position set by LocationSet; both start at 0, so until it is called any move snaps the
        /// window to the top-left corner.
        /// </summary>
        int left;
        int top;

        public void LocationSet(int left,int top)
        {
            this.left = left;
            this.top = top;
            Top = this.top;
            Left = this.left;
        }
        public void ClosePlayer()
        {
            this.instance.LoadedBehavior = MediaState.Close;
        }

        /// <summary>
        /// Cancelling the close keeps the same instance, with its controls and timer, alive to be
        /// shown again; the window can only be hidden this way.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            Hide();
            e.Cancel = true;
        }
        bool ProgramStarting = false;

        /// <summary>
        /// Default Voice and Audio Files Voice act as a pair: checking this one stops any clip,
        /// records the spoken greeting as chosen and unchecks the other. The other box's Unchecked
        /// handler then finds this box already checked.
        /// </summary>
        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                ProgramSettings.set_PlayDefaultVoice(true);
                ClosePlayer();
                this.checkBox2_AudioFilesVoice.IsChecked = false;
            }
        }
        private void checkBox2_Checked(object sender, RoutedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                ProgramSettings.set_PlayDefaultVoice(false);
                this.checkBox1_DefaultVoice.IsChecked = false;
            }
            // Runs outside the ProgramStarting check, so the window also grows when the saved
            // choice is loaded.
            Height = 428;
            Width = 506;
        }


        /// <summary>
        /// Order matters: getSettings sets the Audio Files box before SizeController runs, so the
        /// SizeChanged that follows sees the loaded state.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            StartTimer();
            listBox2.Height = 68;
            listBox1.Height = 68;
            listBox3.Height = 21;
            listBox4.Height = 21;
            getSettings();
            CreateAudioResource.CreateResourceDirectory();
            SizeController();
        }

        private void AssignTimeObject()
        {
            if (timer == null)
            {
                timer = new System.Windows.Threading.DispatcherTimer();
                timer.Tick += new EventHandler(timer_tick);
                timer.Interval = TimeSpan.FromMilliseconds(1400);
            }
        }

        public void StartTimer()
        {
            AssignTimeObject();
            timer.Start();
        }

        /// <summary>
        /// Glow1's colour doubles as the blink phase. White means switch to the lime-green, size-5
        /// glow with white text; otherwise switch back. One full blink therefore takes two 1400 ms
        /// ticks, 2800 ms.
        /// </summary>
        private void timer_tick(object sender, EventArgs e)
        {
            if (Glow1.GlowColor == Colors.White)
            {
                Glow1.GlowSize = 5;
                this.groupBox1.Foreground = Brushes.White;
                this.label1.Foreground = Brushes.White;
                this.label2.Foreground = Brushes.White;
                this.label4.Foreground = Brushes.White;
                this.label5.Foreground = Brushes.White;
                this.checkBox2_AudioFilesVoice.Foreground = Brushes.White;
                this.Glow3_AudioFilesChckbox.GlowColor = Colors.LimeGreen;
                Glow1.GlowColor = Colors.LimeGreen;
            }
            else
            {
                Glow1.GlowSize = 15;
                this.groupBox1.Foreground = Brushes.Black;
                this.label1.Foreground = Brushes.Black;
                this.label2.Foreground = Brushes.Black;
                this.label4.Foreground = Brushes.Black;
                this.label5.Foreground = Brushes.Black;
                this.checkBox2_AudioFilesVoice.Foreground = Brushes.Black;
                this.Glow3_AudioFilesChckbox.GlowColor = Colors.White;
                Glow1.GlowColor = Colors.White;
            }
        }

        /// <summary>
        /// Default Voice and Audio Files Voice always get opposite states here. The Afternoon and
        /// Evening lists are not stored and always start on their only entry.
        /// </summary>
        public void getSettings()
        {
            ProgramStarting = true;
            if (ProgramSettings.get_PlayDefaultVoice() == true)
            {
                checkBox1_DefaultVoice.IsChecked = true;
                checkBox2_AudioFilesVoice.IsChecked = false;
            }
            else
            {
                checkBox1_DefaultVoice.IsChecked = false;
                checkBox2_AudioFilesVoice.IsChecked = true;
            }
            checkBox2_RotateWallpaper.IsChecked = ProgramSettings.get_RotateWallpaper();

            checkBox1.IsChecked = ProgramSettings.get_CloseOnVoice();

            listBox1.SelectedIndex = ProgramSettings.get_List1Index();
            listBox2.SelectedIndex = ProgramSettings.get_List2Index();

            listBox3.SelectedIndex = 0;
            listBox4.SelectedIndex = 0;

            ProgramStarting = false;
        }

        private void checkBox2_AudioFilesVoice_Unchecked(object sender, RoutedEventArgs e)
        {
            SizeController();
            if (ProgramStarting == false)
            {
                checkBox1_DefaultVoice.IsChecked = true;
            }
        }

        /// <summary>
        /// Any drag or move is undone by snapping back to the stored position.
        /// </summary>
        private void Window_LocationChanged(object sender, EventArgs e)
        {
            Top = top;
            Left = left;
        }

        /// <summary>
        /// Wired to image2 next to the Morning list, not to label2: it replays the selected morning
        /// clip.
        /// </summary>
        private void label2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            playIndex_List1();
        }

        /// <summary>
        /// LoadedBehavior goes back to Play first because ClosePlayer may have left it at Close;
        /// only then does assigning the Source start the clip.
        /// </summary>
        private void playIndex_List1()
        {
            instance.LoadedBehavior = MediaState.Play;
            PreviewTune.PlayMorning_FromList(listBox1.SelectedIndex, instance);
        }


        private void image1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Saves the new morning index and plays it straight away as a preview.
        /// </summary>
        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                ProgramSettings.set_List1Index(listBox1.SelectedIndex);
                playIndex_List1();
            }
        }

        /// <summary>
        /// Previews the spoken greeting with the Windows logon name from
        /// SystemInformation.UserName.
        /// </summary>
        private void label3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SpeakText.SpeakNow_MyText("Hi "+SystemInformation.UserName+"  How Are You", -2);
        }

        private void listBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                ProgramSettings.set_List2Index(listBox2.SelectedIndex);
                playIndex_List2();
            }
        }

        private void image3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            playIndex_List2();
        }

        private void playIndex_List2()
        {
            instance.LoadedBehavior = MediaState.Play;
            PreviewTune.PlayNight_FromList(listBox2.SelectedIndex, instance);
        }

        private void listBox2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            playIndex_List2();
        }

        private void listBox1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            playIndex_List1();
        }


        private void playIndex_List3()
        {
            instance.LoadedBehavior = MediaState.Play;
            PreviewTune.PlayAfternoon_FromList(listBox3.SelectedIndex, instance);
        }

        private void image4_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            playIndex_List3();
        }

        /// <summary>
        /// Unlike the Morning and Night lists, the Afternoon and Evening selection is only
        /// previewed, never saved.
        /// </summary>
        private void listBox3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                playIndex_List3();
            }
        }

        private void listBox3_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            playIndex_List3();
        }
        private void playIndex_List4()
        {
            instance.LoadedBehavior = MediaState.Play;
            PreviewTune.PlayEvening_FromList(listBox4.SelectedIndex, instance);
        }

        private void image5_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            playIndex_List4();
        }

        private void listBox4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                playIndex_List4();
            }
        }

        /// <summary>
        /// The Evening double-click is attached to its single ListBoxItem rather than to listBox4.
        /// </summary>
        private void ListBoxItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            playIndex_List4();
        }

        private void image6_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClosePlayer();
        }

        /// <summary>
        /// Shared by most controls in the window; the sender identifies which control to style.
        /// </summary>
        private void checkBox2_AudioFilesVoice_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            FetchCompType_ForStyling.Mouse_Enter(sender, e);
        }

        private void checkBox2_AudioFilesVoice_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            FetchCompType_ForStyling.Mouse_Leave(sender, e);
        }

        /// <summary>
        /// Changed_CloseOnVoice is set true on both check and uncheck, so it marks only that the
        /// value changed; the new value itself is stored by ProgramSettings.set_CloseOnVoice.
        /// </summary>
        private void checkBox1_Checked_1(object sender, RoutedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                ProgramSettings.set_CloseOnVoice(true);
                Window1.Changed_CloseOnVoice = true;
            }
        }

        private void checkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                ProgramSettings.set_CloseOnVoice(false);
                Window1.Changed_CloseOnVoice = true;
            }
        }

        private void checkBox1_DefaultVoice_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                checkBox2_AudioFilesVoice.IsChecked = true;
            }
        }

        /// <summary>
        /// Each handler raises only its own request flag on Window1 and leaves the opposite flag as
        /// it is.
        /// </summary>
        private void checkBox2_RotateWallpaper_Checked(object sender, RoutedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                Window1.WantToStart_BackImage = true;
                ProgramSettings.set_RotateWallpaper(true);
            }
        }

        private void checkBox2_RotateWallpaper_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ProgramStarting == false)
            {
                Window1.WantToStop_BackImage = true;
                ProgramSettings.set_RotateWallpaper(false);
            }
        }

        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

    }
}
