/*
 * Static System.Drawing helpers for photo editing, with a private constructor so the class is
 * never instantiated from outside. RotateImage sizes a canvas to the bounding box of the rotated
 * picture, fills it with a background colour and draws the source as a parallelogram placed by
 * three corner points. AdjustImage redraws a bitmap through a colour matrix that scales RGB for
 * contrast and adds an offset for brightness. DrawVerticalText writes a string top-to-bottom in
 * Arial at a given point.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ID_Photo_Maker
{
    /// <summary>
    /// 图片处理工具类
    /// </summary>
    public sealed class ImageUtility
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        private ImageUtility()
        { }


        /// <summary>
        /// 旋转图片
        /// </summary>
        /// <param name="image">Image对象</param>
        /// <param name="angle">要旋转的角度</param>
        /// <param name="bgColor">背景色</param>
        /// <returns>返回旋转后的位图图像对象</returns>
        public static Bitmap RotateImage(Bitmap image, float angle, Color bgColor)
        {
            if (image == null)
            {
                throw new ArgumentNullException("image");
            }

            double imgWidth = image.Width;                                  // 原始图片宽度
            double imgHeight = image.Height;                                // 原始图片高度
            // Degrees become radians, e.g. 90° gives π/2.
            double radian = angle * Math.PI / 180;                          // 弧度制角度值
            // Brings any angle into [0, 2π) by adding or taking away whole turns, so the quadrant
            // tests below see one range. For example, -30° becomes 330° and 450° becomes 90°.
            for (; radian < 0; radian += 2 * Math.PI) ;
            for (; radian >= 2 * Math.PI; radian -= 2 * Math.PI) ;
            double newWidth;                                                // 旋转后的实际宽度
            double newHeight;                                               // 旋转后的实际高度
            double s1;                                                      // 宽 第一段长度
            double s2;                                                      // 高 第一段长度
            double s3;                                                      // 高 第二段长度
            double s4;                                                      // 宽 第二段长度

            // 旋转角度在[0,90)或[180,270)之间
            if ((radian >= 0 && radian < Math.PI / 2) || (radian >= Math.PI && radian < Math.PI * 1.5))
            {
                // The bounding box is |cos|·w + |sin|·h wide and |sin|·w + |cos|·h high. For
                // 100×50 at 30°: s1=86.6, s2=50, s3=43.3, s4=25, so newWidth=111.6 and
                // newHeight=93.3.
                s1 = Math.Abs(Math.Cos(radian)) * imgWidth;
                s2 = Math.Abs(Math.Sin(radian)) * imgWidth;
                s3 = Math.Abs(Math.Cos(radian)) * imgHeight;
                s4 = Math.Abs(Math.Sin(radian)) * imgHeight;
            }
            else
            {
                // In the second and fourth quadrants the segments are relabelled, but the sums
                // below still give the same box; only the corner positions used in the point
                // arrays change.
                s1 = Math.Abs(Math.Sin(radian)) * imgHeight;
                s2 = Math.Abs(Math.Cos(radian)) * imgHeight;
                s3 = Math.Abs(Math.Sin(radian)) * imgWidth;
                s4 = Math.Abs(Math.Cos(radian)) * imgWidth;
            }
            newWidth = s1 + s4;
            newHeight = s3 + s2;

            // Rounding up keeps fractional edges from being cropped: 111.6 becomes 112 and 93.3
            // becomes 94.
            int intNewWidth = (int)Math.Ceiling(newWidth);
            int intNewHeight = (int)Math.Ceiling(newHeight);

            Bitmap retImage = new Bitmap(intNewWidth, intNewHeight);        // 生成旋转后的图片
            Graphics g = Graphics.FromImage(retImage);
            using (g)
            {
                // Clearing fills the triangular corners that the rotated picture leaves uncovered.
                g.Clear(bgColor);

                // 画出旋转后的图片

                Point[] p;

                // DrawImage maps the source's upper-left, upper-right and lower-left corners to
                // these three points and infers the fourth. In the 30° example they are (25,0),
                // (112,50) and (0,43).
                if (radian >= 0 && radian < Math.PI / 2)
                {
                    p = new Point[] {
                        new Point((int)s4, 0),
                        new Point(intNewWidth, (int)s2),
                        new Point(0, (int)s3) 
                    };
                }
                else if (radian >= Math.PI / 2 && radian < Math.PI)
                {
                    // From 90° up to 180° the source's upper-left corner lands on the right edge
                    // and its upper-right corner on the bottom edge.
                    p = new Point[] {
                         new Point(intNewWidth, (int)s2),
                         new Point((int)s1, intNewHeight),                
                         new Point((int)s4, 0)
                    };
                }
                else if (radian >= Math.PI && radian < Math.PI * 1.5)
                {
                    p = new Point[] {
                         new Point((int)s1, intNewHeight),                 
                         new Point(0, (int)s3),        
                         new Point(intNewWidth, (int)s2)                      
                    };
                }
                else
                {
                    p = new Point[] {  
                         new Point(0, (int)s3),          
                         new Point((int)s4, 0),
                         new Point((int)s1, intNewHeight)                 
                };
                }
                // The (int) casts truncate the segment lengths, so corners may shift by up to a
                // pixel.
                g.DrawImage(image, p);

            }
            // The caller owns the returned bitmap and should dispose it; the source is left
            // unchanged.
            return retImage;
        }

        /// <summary> 
        /// 调整图片的亮度和对比度 
        /// </summary> 
        /// <param name="originalImage">原始图片</param> 
        /// <param name="ibrightness">亮度值</param> 
        /// <param name="icontrast">对比度值</param> 
        /// <param name="bgColor">背景色</param> 
        /// <returns>返回调整后的位图图像对象</returns> 
        public static Bitmap AdjustImage(Bitmap originalImage, int ibrightness, int icontrast, Color bgColor)
        {
            Bitmap adjustedImage = new Bitmap(originalImage.Width, originalImage.Height);

            // Slider values map linearly. An input of 50 gives 1.8, so the brightness offset is
            // 0.8. An input of -50 gives 0.2, so the offset is -0.8, and an input of 0 leaves both
            // neutral.
            float brightness = 1.0f + ibrightness / 50f * 0.8f;// 0.8是调节系数 
            float contrast = 1.0f + icontrast / 50f * 0.8f;
            float gamma = 1;
            float adjustedBrightness = brightness - 1.0f;

            // GDI+ multiplies the row vector [r g b a 1], with channels in 0..1, by this matrix.
            // Each colour becomes value·contrast + adjustedBrightness, so r=0.5 with contrast 1.8
            // and offset 0 gives 0.9. Alpha passes through unchanged.
            float[][] ptsArray ={                                                            //定义颜色矩阵
                                        new float[] {contrast, 0, 0, 0, 0}, // scale red 
                                        new float[] {0, contrast,0, 0, 0}, // scale green 
                                        new float[] {0, 0, contrast, 0, 0}, // scale blue 
                                        new float[] {0, 0, 0, 1.0f, 0}, // don't scale alpha 
                                        new float[] {adjustedBrightness, adjustedBrightness,adjustedBrightness, 0, 1}};
            ImageAttributes imageAttributes = new ImageAttributes();
            imageAttributes.ClearColorMatrix();
            imageAttributes.SetColorMatrix(new ColorMatrix(ptsArray), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);                  //设置颜色矩阵

            // A gamma of 1 leaves the colour values unchanged.
            imageAttributes.SetGamma(gamma, ColorAdjustType.Bitmap);          //设置Gamma校正值
            Graphics g = Graphics.FromImage(adjustedImage);
            // The background shows only through transparent or partly transparent source pixels.
            g.Clear(bgColor);
            // The source and destination rectangles are the same size, so the image is recoloured
            // without scaling.
            g.DrawImage(originalImage, new Rectangle(0, 0, adjustedImage.Width, adjustedImage.Height), 0, 0, originalImage.Width, originalImage.Height, GraphicsUnit.Pixel, imageAttributes);
            g.Dispose();
            imageAttributes.Dispose();

            return adjustedImage;

        }

        private void DrawVerticalText(Graphics g, int x, int y, string drawString, int fontSize, Color color) 
        {
            // With this constructor the size is in points.
            Font font = new Font("Arial", fontSize);
            SolidBrush solidBrush = new SolidBrush(color);

            // 设置竖排属性
            StringFormat verticalFormat = new StringFormat(StringFormatFlags.DirectionVertical);
            g.DrawString(drawString, font, solidBrush, x, y, verticalFormat);

            // 释放对象
            font.Dispose();
            solidBrush.Dispose();
        }
    } 
}
