using AForge.Imaging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KetoAnalysis
{
    static class Utils
    {
        /// <summary>
        /// Maps a point in a PictureBox whose SizeMode is Zoom (the image scaled to fit and
        /// centred) to the pixel of its image under it. A point off the drawn image maps outside
        /// the image's bounds.
        /// </summary>
        public static Point TranslatePointToImageCoordinates(Point location, PictureBox box)
        {
            Size image = box.Image.Size;
            Size client = box.ClientSize;
            double scale = Math.Min((double)client.Width / image.Width, (double)client.Height / image.Height);
            double left = (client.Width - image.Width * scale) / 2;
            double top = (client.Height - image.Height * scale) / 2;
            return new Point((int)Math.Floor((location.X - left) / scale), (int)Math.Floor((location.Y - top) / scale));
        }

        public static string ToString(Color color)
        {
            return "R=" + color.R + ", G=" + color.G + ", B=" + color.B;
        }

        /// <summary>
        /// The percent, 0 to 100, of pure black pixels, the HSL filter's fill, inside the blob's
        /// bounding box.
        /// </summary>
        public static double PercentBlack(Bitmap bitmap, Blob blob)
        {
            Rectangle box = blob.Rectangle;
            // The whole bitmap is locked: Mono's libgdiplus writes a locked part of a bitmap back
            // at its top left corner when it is unlocked.
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, bitmap.PixelFormat);
            int pixelSize = Image.GetPixelFormatSize(bitmap.PixelFormat) / 8;
            byte[] row = new byte[box.Width * pixelSize];
            int black = 0;
            for (int y = box.Top; y < box.Bottom; y++)
            {
                Marshal.Copy(data.Scan0 + y * data.Stride + box.Left * pixelSize, row, 0, row.Length);
                for (int i = 0; i < row.Length; i += pixelSize)
                {
                    if (row[i] == 0 && row[i + 1] == 0 && row[i + 2] == 0) black++;
                }
            }
            bitmap.UnlockBits(data);
            return 100.0 * black / (box.Width * box.Height);
        }

        public static Point[] ToPointsArray(List<AForge.IntPoint> points)
        {
            return points.ConvertAll(p => new Point(p.X, p.Y)).ToArray();
        }

        /// <summary>
        /// The y on the line through (x0, y0) and (x1, y1) at x.
        /// </summary>
        public static double Interpolate(int x0, int x, int x1, double y0, double y1)
        {
            return y0 + (x - x0) * (y1 - y0) / (x1 - x0);
        }
    }
}
