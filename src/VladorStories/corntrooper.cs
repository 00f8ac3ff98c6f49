/*
 * A hidden picture-box guard that owns a speech label sharing its parent. collide() shows a
 * warning until endQuest() is called, after which move() raises the guard and announces passage.
 * The label's Tag counts down move() calls until the text is cleared.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
namespace VladorStories
{
    class corntrooper : PictureBox
    {
        private int starty = -1;
        private Label lblTexte = new Label();
        private Boolean questdone = false;
        public corntrooper()
        {
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Image = Properties.Resources.corntrooper;
            lblTexte.AutoSize = true;
            lblTexte.Tag = 0;
            lblTexte.Text = "";
            this.Visible = false;
            lblTexte.Visible = false;
        }
        public void setMyParent(Control c)
        {
            this.Parent = c;
            lblTexte.Parent = c;
        }
        public void displaySpeech(String texte)
        {
            lblTexte.Text = texte;
            // Display time is six ticks per character, so a 16-character message lasts 96 move()
            // calls.
            lblTexte.Tag = 6 * texte.Length;
            lblTexte.Top = this.Top - 20;
            lblTexte.Left = this.Left - texte.Length * 4;
        }

        public void endQuest()
        {
            this.questdone = true;
        }
        public void collide()
        {
            if (!this.questdone) displaySpeech("Hey you must kill the dwooks in the wood before going further...");
        }
        public void move()
        {
            // The first call records the resting Top. After the quest, the guard then rises one
            // pixel per call, up to 58 pixels above it.
            if (starty < 0)
                starty = this.Top;
            if (questdone)
                if (this.Top > starty - 58)
                {
                    displaySpeech("You shall pass !");
                    this.Top -= 1;
                }
            if (Convert.ToInt32(lblTexte.Tag) > 0)
            {
                lblTexte.Tag = Convert.ToInt32(lblTexte.Tag) - 1;
            }
            else lblTexte.Text = "";
        }
    }
}
