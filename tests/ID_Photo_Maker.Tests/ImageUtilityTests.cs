using System.Drawing;
using Xunit;

namespace ID_Photo_Maker.Tests
{
    public class ImageUtilityTests
    {
        /// <summary>
        /// One angle in each quadrant, and one past a whole turn: the box holds the turned image
        /// (a right angle may round up by a pixel), and the source's top-left mark lands where a
        /// clockwise turn puts it. A negative mark position counts from the far side.
        /// </summary>
        [Theory]
        [InlineData(30f, 112, 94, 27, 7)]
        [InlineData(90f, 50, 100, -6, 5)]
        [InlineData(180f, 100, 50, -6, -6)]
        [InlineData(-90f, 50, 100, 5, -6)]
        [InlineData(450f, 50, 100, -6, 5)]
        public void RotateImageTurnsClockwiseInsideItsBoundingBox(float angle, int width, int height, int markX, int markY)
        {
            Bitmap source = new Bitmap(100, 50);
            using (Graphics g = Graphics.FromImage(source))
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Blue, 0, 0, 10, 10);
            }

            Bitmap turned = ImageUtility.RotateImage(source, angle, Color.Lime);

            Assert.InRange(turned.Width, width, width + 1);
            Assert.InRange(turned.Height, height, height + 1);
            Color mark = turned.GetPixel(markX < 0 ? turned.Width + markX : markX, markY < 0 ? turned.Height + markY : markY);
            Assert.Equal(Color.Blue.ToArgb(), mark.ToArgb());
        }
    }
}
