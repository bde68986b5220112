using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DingTalkRevokeMsgPatcher.Control;
using Xunit;

namespace Tests
{
    public class WaterEffectControlTests
    {
        private class MouseWater : WaterEffectControl
        {
            public void MoveMouse(int x, int y)
            {
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            }
        }

        private static Bitmap Snapshot(System.Windows.Forms.Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        private static int CountChanged(Bitmap before, Bitmap after)
        {
            int changed = 0;
            for (int y = 0; y < before.Height; y++)
            {
                for (int x = 0; x < before.Width; x++)
                {
                    changed += before.GetPixel(x, y) == after.GetPixel(x, y) ? 0 : 1;
                }
            }

            return changed;
        }

        private static void Pump(int milliseconds)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void RippleShowsWhereTheMouseMovedAndFadesOut()
        {
            Bitmap picture = new Bitmap(160, 120);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.Gray);
            }

            using (Form form = new Form { ClientSize = new Size(160, 120), BackgroundImage = picture, BackgroundImageLayout = ImageLayout.Stretch })
            {
                MouseWater water = new MouseWater { Dock = DockStyle.Fill };
                form.Controls.Add(water);
                form.Show();
                Bitmap still = Snapshot(water);
                Assert.Equal(Color.Gray.ToArgb(), still.GetPixel(80, 60).ToArgb());

                water.MoveMouse(40, 30);
                Pump(200);
                Bitmap rippled = Snapshot(water);
                Assert.True(CountChanged(still, rippled) > 0);
                Assert.Equal(still.GetPixel(150, 110), rippled.GetPixel(150, 110));

                Stopwatch fading = Stopwatch.StartNew();
                while (CountChanged(still, Snapshot(water)) > 0 && fading.ElapsedMilliseconds < 10000)
                {
                    Pump(100);
                }

                Assert.Equal(0, CountChanged(still, Snapshot(water)));
            }
        }
    }
}
