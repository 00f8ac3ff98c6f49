/*
 * Builds a 640x480 window holding a corntrooper, three dwooks and a PIEFighter, wires each
 * sprite's Click to one of its actions, and drives them from a 40 ms timer. Each tick moves every
 * dwook, calls the guard's endQuest once none is alive, then moves the guard and the PIEFighter.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
namespace VladorStories
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new game());
        }
    }
    class game : Form
    {
        private corntrooper guard = new corntrooper();
        private dwook[] dwooks = { new dwook(), new dwook(), new dwook() };
        private PIEFighter pie = new PIEFighter();
        private Timer timer = new Timer();
        public game()
        {
            this.Text = "VladorStories";
            this.ClientSize = new Size(640, 480);
            this.guard.SetBounds(300, 300, 40, 60);
            this.guard.setMyParent(this);
            this.guard.Click += (s, e) => this.guard.collide();
            for (int i = 0; i < this.dwooks.Length; i++)
            {
                // Copying to a local gives each lambda its own dwook; capturing i would see its
                // final value.
                dwook d = this.dwooks[i];
                // Staggers them diagonally: i = 0 sits at (60, 80), i = 2 at (220, 140).
                d.SetBounds(60 + 80 * i, 80 + 30 * i, 32, 32);
                d.Click += (s, e) => d.die();
                this.Controls.Add(d);
            }
            this.pie.SetBounds(380, 20, 220, 220);
            this.pie.Click += (s, e) => this.pie.fly();
            this.Controls.Add(this.pie);
            foreach (Control c in this.Controls) c.Visible = true;
            this.timer.Interval = 40;
            this.timer.Tick += this.tick;
            this.timer.Start();
        }
        internal void tick(object sender, EventArgs e)
        {
            Boolean alive = false;
            foreach (dwook d in this.dwooks)
            {
                d.move();
                alive |= d.isAlive();
            }
            if (!alive) this.guard.endQuest();
            this.guard.move();
            this.pie.move();
        }
    }
}
