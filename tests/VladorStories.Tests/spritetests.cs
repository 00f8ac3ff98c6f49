/*
 * xUnit tests that drive each sprite through its public methods and check bounds, text and images
 * after counted move calls, plus one test of game's tick.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace VladorStories.Tests
{
    public class spritetests
    {
        [Fact]
        public void dwookwandersnearitsplaceanddies()
        {
            dwook d = new dwook();
            d.SetBounds(100, 100, 32, 32);
            bool moved = false;
            for (int i = 0; i < 500; i++)
            {
                d.move();
                moved |= d.Location != new Point(100, 100);
                // Over 500 steps the dwook must stray at most 20 pixels from where it started, yet
                // move at least once.
                Assert.InRange(d.Left, 80, 120);
                Assert.InRange(d.Top, 80, 120);
            }
            Assert.True(moved);
            Assert.True(d.isAlive());
            d.die();
            Point at = d.Location;
            d.move();
            Assert.Equal(at, d.Location);
            Assert.False(d.isAlive());
            // Compares one pixel, since each Resources access yields a new Bitmap and reference
            // equality would fail.
            Assert.Equal(Properties.Resources.dwook_dead.GetPixel(0, 0), ((Bitmap)d.Image).GetPixel(0, 0));
        }

        [Fact]
        public void corntrooperwarnsuntilthequestisdone()
        {
            corntrooper c = new corntrooper();
            c.SetBounds(300, 200, 40, 60);
            c.setMyParent(new Form());
            // setMyParent must have put exactly one Label on the form.
            Label speech = c.Parent.Controls.OfType<Label>().Single();
            c.collide();
            Assert.StartsWith("Hey you must kill the dwooks", speech.Text);
            Assert.Equal(180, speech.Top);
            // The warning lasts 6 moves per character: a 30-character text survives 180 moves and
            // clears on move 181.
            for (int i = 6 * speech.Text.Length; i > 0; i--) c.move();
            Assert.NotEqual("", speech.Text);
            c.move();
            Assert.Equal("", speech.Text);
            c.endQuest();
            c.collide();
            Assert.Equal("", speech.Text);
            for (int i = 0; i < 100; i++) c.move();
            // Top 142 means the climb stops 58 pixels up, within 100 moves.
            Assert.Equal(200 - 58, c.Top);
            Assert.Equal("You shall pass !", speech.Text);
        }

        [Fact]
        public void piefightershrinksthenfliesoff()
        {
            PIEFighter p = new PIEFighter();
            p.SetBounds(100, 100, 220, 220);
            p.move();
            Assert.Equal(new Rectangle(100, 100, 220, 220), p.Bounds);
            p.fly();
            for (int i = 0; i < 50; i++) p.move();
            // Width drops 4 and left rises 2 per move, so after 50 moves the centre is still at
            // 210.
            Assert.Equal(new Rectangle(200, 200, 20, 20), p.Bounds);
            p.move();
            // Once shrunk, each move goes 2 right and 8 down.
            Assert.Equal(new Rectangle(202, 208, 20, 20), p.Bounds);
        }

        [Fact]
        public void gameshowsthespritesandthelastdwookendsthequest()
        {
            game g = new game();
            g.Show();
            Assert.All(g.Controls.Cast<Control>(), c => Assert.True(c.Visible));
            dwook[] dwooks = g.Controls.OfType<dwook>().ToArray();
            corntrooper guard = g.Controls.OfType<corntrooper>().Single();
            int top = guard.Top;
            // With one dwook alive the guard stays put; the last death makes the next tick lift it
            // 1 pixel.
            foreach (dwook d in dwooks.Skip(1)) d.die();
            g.tick(null, null);
            Assert.Equal(top, guard.Top);
            dwooks[0].die();
            g.tick(null, null);
            Assert.Equal(top - 1, guard.Top);
            Assert.Equal("You shall pass !", g.Controls.OfType<Label>().Single().Text);
            g.Close();
        }
    }
}
