/*
 * Picks, per axis, either the full screen size when the image reaches 70 percent of it, or the
 * image's own size.
 */
using System;
using System;
using System.Drawing;


namespace Welcome
{
    class ImageControlSize_Algorithm
    {
        Rectangle Toreturn;
        internal Rectangle getValidSize(int imgH, int imgW, int ScreenH, int ScreenW)
        {
            // Integer math: a 1080 screen gives PercentH 10, so an 800-high image scores 80 and
            // gets height 1080.
            byte PercentH = Convert.ToByte(ScreenH/100); int Hxx =imgH/PercentH;
            byte PercentW = Convert.ToByte(ScreenW / 100); int Wxx = imgW / PercentW;
            int PerHX = Hxx; int PerWX = Wxx; short PermitPercent = 70;

            if (PerHX >= PermitPercent)
            { Toreturn.Height = ScreenH; }
            if (PerHX < PermitPercent)
            { Toreturn.Height = imgH; }

            if (PerWX >= PermitPercent)
            { Toreturn.Width = ScreenW; }
            else if (PerWX < PermitPercent)
            { Toreturn.Width = imgW; }

            return Toreturn;
        }
    }
}
