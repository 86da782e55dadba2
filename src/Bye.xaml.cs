/*
 * Farewell window that shows the current wallpaper, centers itself on the primary screen and
 * refuses to close or resize, so it stays up until the process exits.
 */
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Welcome
{
    /// <summary>
    /// Interaction logic for Bye.xaml
    /// </summary>
    public partial class Bye : Window
    {
        private BitmapImage wallpaperImage;
        
        public Bye()
        {
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Uri fileUri;
             // A missing or invalid wallpaper path leaves the image empty instead of failing the
             // load.
             try
            {
                fileUri = new Uri(CurrentWallpaper.GetCurrentWallpaper(), UriKind.Absolute);
                wallpaperImage = new BitmapImage(fileUri);
                View.Source = wallpaperImage; 
            }
            catch (Exception) {

            }

            System.Drawing.Rectangle screenBounds = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            // Centering uses the full screen bounds: on 1920×1080 the 387×253 window gets Left
            // 766.5 and Top 413.5.
            this.Left = (screenBounds.Width / 2) - (this.Width / 2);
            this.Top = (screenBounds.Height / 2) - (this.Height / 2);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SpeakText.StopNow();
            // Every close request is cancelled; a close attempt only stops the speech thread.
            e.Cancel = true;
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.Width = 387;
            this.Height = 253;
        }
       }
}
