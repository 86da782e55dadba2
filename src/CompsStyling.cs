/*
 * Shifts a control's left margin by 5 as hover feedback while keeping top, right and bottom. The
 * inc_ methods go through getLessMargin, which adds 5, and the dec_ methods through getIncMargin,
 * which subtracts 5. An inc_ then dec_ pair therefore returns the original margin, e.g. Left 20
 * becomes 25 and goes back to 20.
 */
using System.Windows;
using System.Windows.Controls;


namespace Welcome
{
    class CompsStyling
    {
        private static Thickness getLessMargin(Thickness img)
        {
            // Thickness is a struct, so a new value is built and must be assigned back to Margin
            // to take effect.
            Thickness th = new Thickness(); th.Left=img.Left+5; th.Top=img.Top; th.Right=img.Right;th.Bottom=img.Bottom; return th;
        }

        private static Thickness getIncMargin(Thickness img)
        {
            Thickness th = new Thickness(); th.Left = img.Left - 5; th.Top = img.Top; th.Right = img.Right; th.Bottom = img.Bottom; return th;
        }

        public static void inc_CheckBox(CheckBox img)
        {
            img.Margin = getLessMargin(img.Margin);
        }

        public static void dec_CheckBox(CheckBox img)
        {
            img.Margin = getIncMargin(img.Margin);
        }

        public static void inc_Img(Image img)
        {
            img.Margin = getLessMargin(img.Margin);
        }

        public static void dec_Img(Image img)
        {
            img.Margin = getIncMargin(img.Margin);
        }


        public static void inc_ListBox(ListBox img)
        {
            img.Margin = getLessMargin(img.Margin);
        }

        public static void dec_ListBox(ListBox img)
        {
            img.Margin = getIncMargin(img.Margin);
        }


        public static void inc_GroupBox(GroupBox img)
        {
            img.Margin = getLessMargin(img.Margin);
        }

        public static void dec_GroupBox(GroupBox img)
        {
            img.Margin = getIncMargin(img.Margin);
        }
    }
}
