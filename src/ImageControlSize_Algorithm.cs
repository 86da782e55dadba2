/*
 * Picks, per axis, either the full screen size when the image reaches 70 percent of it, or the
 * image's own size.
 */
using System;
using System.Drawing;


namespace Welcome
{
    class ImageControlSize_Algorithm
    {
        Rectangle ValidSize;
        internal Rectangle getValidSize(int imgH, int imgW, int ScreenH, int ScreenW)
        {
            // Integer math: a 1080 screen gives ScreenPercentH 10, so an 800-high image scores 80
            // and gets height 1080.
            byte ScreenPercentH = Convert.ToByte(ScreenH/100); int ImagePercentH =imgH/ScreenPercentH;
            byte ScreenPercentW = Convert.ToByte(ScreenW / 100); int ImagePercentW = imgW / ScreenPercentW;
            short PermitPercent = 70;

            if (ImagePercentH >= PermitPercent)
            { ValidSize.Height = ScreenH; }
            if (ImagePercentH < PermitPercent)
            { ValidSize.Height = imgH; }

            if (ImagePercentW >= PermitPercent)
            { ValidSize.Width = ScreenW; }
            else if (ImagePercentW < PermitPercent)
            { ValidSize.Width = imgW; }

            return ValidSize;
        }
    }
}
