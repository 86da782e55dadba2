/*
 * Shifts a control's left margin by 5 as hover feedback while keeping top, right and bottom. The
 * inc_ methods add 5 through getIncLeftMargin, and the dec_ methods take it off through
 * getDecLeftMargin. An inc_ then dec_ pair therefore returns the original margin, e.g. Left 20
 * becomes 25 and goes back to 20.
 */
using System.Windows;
using System.Windows.Controls;


namespace Welcome
{
    class CompsStyling
    {
        private static Thickness getIncLeftMargin(Thickness margin)
        {
            // Thickness is a struct, so a new value is built and must be assigned back to Margin
            // to take effect.
            Thickness th = new Thickness(); th.Left=margin.Left+5; th.Top=margin.Top; th.Right=margin.Right;th.Bottom=margin.Bottom; return th;
        }

        private static Thickness getDecLeftMargin(Thickness margin)
        {
            Thickness th = new Thickness(); th.Left = margin.Left - 5; th.Top = margin.Top; th.Right = margin.Right; th.Bottom = margin.Bottom; return th;
        }

        public static void inc_CheckBox(CheckBox control)
        {
            control.Margin = getIncLeftMargin(control.Margin);
        }

        public static void dec_CheckBox(CheckBox control)
        {
            control.Margin = getDecLeftMargin(control.Margin);
        }

        public static void inc_Img(Image control)
        {
            control.Margin = getIncLeftMargin(control.Margin);
        }

        public static void dec_Img(Image control)
        {
            control.Margin = getDecLeftMargin(control.Margin);
        }


        public static void inc_ListBox(ListBox control)
        {
            control.Margin = getIncLeftMargin(control.Margin);
        }

        public static void dec_ListBox(ListBox control)
        {
            control.Margin = getDecLeftMargin(control.Margin);
        }


        public static void inc_GroupBox(GroupBox control)
        {
            control.Margin = getIncLeftMargin(control.Margin);
        }

        public static void dec_GroupBox(GroupBox control)
        {
            control.Margin = getDecLeftMargin(control.Margin);
        }
    }
}
