/*
 * A hidden picture-box creature that jitters randomly around the spot where its first move() call
 * found it. die() swaps in the dead image and stops the movement.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
namespace VladorStories
{
    class dwook : PictureBox
    {
        int direction = 0;
        int startx = -1, starty = -1;
        static Random r = new Random();
        private Boolean dead = false;
        public dwook()
        {
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Image = Properties.Resources.dwook;
            this.Visible = false;
        }

        public void move()
        {
            if (startx < 0)
            {
                startx = this.Left;
                starty = this.Top;
            }
            if (!this.dead)
            {
                // Next(5) - 2 yields a step from -2 to +2 pixels on each axis.
                this.Left += r.Next(5) - 2;
                this.Top += r.Next(5) - 2;
                // These clamps keep it within 20 pixels of its first position, a 40-pixel square.
                if (this.Left > startx + 20) this.Left = startx + 20;
                if (this.Left < startx - 20) this.Left = startx - 20;
                if (this.Top > starty + 20) this.Top = starty + 20;
                if (this.Top < starty - 20) this.Top = starty - 20;
            }
        }
        public void die()
        {
            this.Image = Properties.Resources.dwook_dead;
            this.dead = true;
        }
        public Boolean isAlive()
        {
            return !this.dead;
        }
    }
}
