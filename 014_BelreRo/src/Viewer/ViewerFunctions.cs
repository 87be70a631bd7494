/*
 * Arranges an MDI parent's child windows in two ways. One tiles them left to right in rows using
 * the first child's size. The other splits the parent into four equal quadrants for the first four
 * children.
 */
using System;
using System.Windows.Forms;

namespace BelreRo.Viewer
{
    public class ViewerFunctions
    {
        /// <summary>
        /// The column count is the parent width integer-divided by the first child's width. For
        /// example, 1000 / 300 gives 3 columns, so children are placed at Left 0, 300 and 600
        /// before wrapping to the next row. If the child is wider than the parent, the count is 0
        /// and every child starts a new row at Left 0.
        /// </summary>
        public static void ustawNaFormatce(Form form1)
        {

            if (form1.MdiChildren.Length == 0)
            {

            }
            else
            {
                int szer = form1.Width;
                int swidth = form1.MdiChildren[0].Width;
                int sheight = form1.MdiChildren[0].Height;

                int xx = szer / swidth;

                int xposition = 0;
                int yposition = 0;

                for (int xxx = 0; xxx < form1.MdiChildren.Length; xxx++)
                {


                    form1.MdiChildren[xxx].Left = xposition * swidth;
                    form1.MdiChildren[xxx].Top = yposition * sheight;
                    xposition++;
                    if (xposition > xx - 1)
                    {
                        xposition = 0;
                        yposition = yposition + 1;
                    }

                }
            }
        }

        public static void ustawNaFormatceCztery(Form form1, int ilewag)
        {

            if (form1.MdiChildren.Length == 0)
            {

            }

            
            else
            {
                int d = 100;
                try
                {
                    // The height allowance comes from a message entry. A missing or non-numeric
                    // value keeps the default of 100.
                    d = Convert.ToInt32(MESSAGES.Message.get_("ADAM_Height-X"));
                }
                catch (Exception)
                {
                   
                }
                int szer = form1.Width;
                // Subtracts 35 from the width before halving: a parent 1235 wide gives 600-wide
                // quadrants. A height of 900 with d=100 gives 400-high quadrants.
                int swidth = (form1.Width - 35) / 2;
                int sheight = (form1.Height - d) / 2;

                int xposition = 0;
                int yposition = 0;
                try
                {
                    // Each quadrant assignment has its own try, so a parent with fewer than four
                    // children throws IndexOutOfRange for the missing ones and skips them.
                    // Children beyond index 3 are not moved.
                    form1.MdiChildren[0].Left = 0;
                    form1.MdiChildren[0].Top =  0;
                    form1.MdiChildren[0].Width = swidth;
                    form1.MdiChildren[0].Height = sheight;
                }
                catch (Exception)
                {

                }

                try
                {
                    form1.MdiChildren[1].Left = swidth;
                    form1.MdiChildren[1].Top = 0;
                    form1.MdiChildren[1].Width =  swidth;
                    form1.MdiChildren[1].Height =  sheight;
                }
                catch (Exception)
                {
                }

                try
                {
                    form1.MdiChildren[2].Left = 0;
                    form1.MdiChildren[2].Top = sheight;
                    form1.MdiChildren[2].Width = swidth;
                    form1.MdiChildren[2].Height = sheight;
                }
                catch (Exception)
                {
                }

                try
                {
                    form1.MdiChildren[3].Left = swidth;
                    form1.MdiChildren[3].Top =  sheight;
                    form1.MdiChildren[3].Width =  swidth;
                    form1.MdiChildren[3].Height = sheight;

                }
                catch (Exception)
                {

                }
               

             
            }
        }
    }
}
