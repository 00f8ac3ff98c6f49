/*
 * A picture-box sprite that stays hidden and idle until fly() is called. After that, each move()
 * call advances its flight: it first shrinks toward its centre, then drifts away right and down.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
namespace VladorStories
{
    class PIEFighter : PictureBox
    {
        private bool animate = false;
        private int cpt = 0;
        public PIEFighter()
        {
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Image = Properties.Resources.PIE;
            this.Visible = false;
        }

        public void move()
        {
            if (animate)
            {
                cpt++;
                // The first 50 animated calls shrink it by 200 pixels on each side. Later calls
                // shift it by 1% of Left and 4% of Top, so a Top of 100 gains 4.
                if (cpt > 50)
                {
                    this.Left += Convert.ToInt32(this.Left * 0.01);
                    this.Top += Convert.ToInt32(this.Top * 0.04);
                }
                else
                {
                    this.Height -= 4;
                    this.Width -= 4;
                    this.Left += 2;
                    this.Top += 2;
                }
            }
        }
        public void fly()
        {
            this.animate = true;
        }
    }
}
