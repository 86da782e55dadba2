/*
 * Converts a System.Drawing bitmap into a WPF BitmapImage by round-tripping it through an
 * in-memory JPEG.
 */
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;
using System.Drawing.Imaging; 


namespace Welcome
{
    class BitmapMemoryStream
    {

        internal static BitmapImage getBitmapImage(Bitmap ResourceBitmapImg)
        {
            var bitmapimage = new BitmapImage();
            using (var memory = new MemoryStream())
            {
                Bitmap bitmap = ResourceBitmapImg;
                bitmap.Save(memory, ImageFormat.Jpeg);
                // Rewind so the decoder reads from the first byte.
                memory.Position = 0;

                bitmapimage.BeginInit();
                bitmapimage.StreamSource = memory;
                // OnLoad decodes during EndInit, so the image stays usable after the stream is
                // disposed.
                bitmapimage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapimage.EndInit();
            }
            return bitmapimage;
        }

    }
}
