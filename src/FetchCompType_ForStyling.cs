/*
 * Mouse enter and leave handlers that nudge a hovered CheckBox, Image or ListBox through
 * CompsStyling and undo the nudge on leave.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
namespace Welcome
{
    class FetchCompType_ForStyling
    {
        public static void Mouse_Enter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Matching is on the exact full type name, so subclasses and other controls, GroupBox
            // included, are ignored.
            if (e.Source.GetType().FullName.Equals("System.Windows.Controls.CheckBox"))
            {
                CompsStyling.inc_CheckBox((System.Windows.Controls.CheckBox)e.Source);
            }
            else if (e.Source.GetType().FullName.Equals("System.Windows.Controls.Image"))
            {
                CompsStyling.inc_Img((System.Windows.Controls.Image)e.Source);
            }else if(e.Source.GetType().FullName.Equals("System.Windows.Controls.ListBox"))
            {
                CompsStyling.inc_ListBox((System.Windows.Controls.ListBox)e.Source);
            }
        }

        /// <summary>
        /// Leave applies the opposite shift to enter, so an enter and leave pair restores the
        /// margin, e.g. Left goes from 10 to 15 and back to 10; an unpaired event leaves it
        /// shifted.
        /// </summary>
        public static void Mouse_Leave(object sender, System.Windows.Input.MouseEventArgs e)
        {

            if (e.Source.GetType().FullName.Equals("System.Windows.Controls.CheckBox"))
            {
                CompsStyling.dec_CheckBox((System.Windows.Controls.CheckBox)e.Source);
            }
            else if (e.Source.GetType().FullName.Equals("System.Windows.Controls.Image"))
            {
                CompsStyling.dec_Img((System.Windows.Controls.Image)e.Source);
            }
            else if (e.Source.GetType().FullName.Equals("System.Windows.Controls.ListBox"))
            {
                CompsStyling.dec_ListBox((System.Windows.Controls.ListBox)e.Source);
            }
        }
    }
}
