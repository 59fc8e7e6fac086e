// Stand-in for AForge.NET, which no registry serves here: finds the 8-connected groups of
// non-black pixels and measures them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging
{
    public class Blob
    {
        internal Blob(int id, Rectangle rectangle, int area, Color colorMean, Color colorStdDev, IntPoint centerOfGravity)
        {
            ID = id;
            Rectangle = rectangle;
            Area = area;
            ColorMean = colorMean;
            ColorStdDev = colorStdDev;
            CenterOfGravity = centerOfGravity;
        }

        public int ID { get; }
        public Rectangle Rectangle { get; }
        /// <summary>Number of pixels.</summary>
        public int Area { get; }
        public Color ColorMean { get; }
        public Color ColorStdDev { get; }
        public IntPoint CenterOfGravity { get; }
    }

    public class BlobCounter
    {
        /// <summary>With FilterBlobs set, groups narrower than MinWidth or lower than MinHeight are dropped.</summary>
        public bool FilterBlobs { get; set; }
        public int MinWidth { get; set; }
        public int MinHeight { get; set; }

        // The group number of every pixel of the last image, 0 for black; dropped groups keep theirs.
        int[] labels = new int[0];
        int width;
        List<Blob> blobs = new List<Blob>();

        internal static int PixelSize(BitmapData imageData)
        {
            int pixelSize = Image.GetPixelFormatSize(imageData.PixelFormat) / 8;
            if (pixelSize != 3 && pixelSize != 4)
                throw new NotSupportedException("Only 24 and 32 bits per pixel images are handled: " + imageData.PixelFormat);
            return pixelSize;
        }

        public void ProcessImage(BitmapData imageData)
        {
            int pixelSize = PixelSize(imageData);
            int stride = imageData.Stride, height = imageData.Height;
            width = imageData.Width;
            byte[] pixels = new byte[stride * height];
            Marshal.Copy(imageData.Scan0, pixels, 0, pixels.Length);

            labels = new int[width * height];
            blobs = new List<Blob>();
            Stack<int> stack = new Stack<int>();
            int label = 0;

            for (int start = 0; start < labels.Length; start++)
            {
                if (labels[start] != 0 || IsBlack(pixels, start, stride, pixelSize))
                    continue;

                labels[start] = ++label;
                stack.Push(start);
                int area = 0, left = width, top = height, right = 0, bottom = 0;
                long sumX = 0, sumY = 0;
                long[] sum = new long[3], sumSquares = new long[3];

                while (stack.Count > 0)
                {
                    int p = stack.Pop(), x = p % width, y = p / width;
                    area++;
                    sumX += x;
                    sumY += y;
                    left = System.Math.Min(left, x);
                    right = System.Math.Max(right, x);
                    top = System.Math.Min(top, y);
                    bottom = System.Math.Max(bottom, y);
                    int offset = y * stride + x * pixelSize;
                    for (int c = 0; c < 3; c++)
                    {
                        // Channel 0 is red, which is stored last of the three.
                        int value = pixels[offset + 2 - c];
                        sum[c] += value;
                        sumSquares[c] += value * value;
                    }

                    for (int ny = System.Math.Max(y - 1, 0); ny <= System.Math.Min(y + 1, height - 1); ny++)
                        for (int nx = System.Math.Max(x - 1, 0); nx <= System.Math.Min(x + 1, width - 1); nx++)
                        {
                            int n = ny * width + nx;
                            if (labels[n] == 0 && !IsBlack(pixels, n, stride, pixelSize))
                            {
                                labels[n] = label;
                                stack.Push(n);
                            }
                        }
                }

                Rectangle rectangle = new Rectangle(left, top, right - left + 1, bottom - top + 1);
                if (FilterBlobs && (rectangle.Width < MinWidth || rectangle.Height < MinHeight))
                    continue;

                int[] mean = new int[3], deviation = new int[3];
                for (int c = 0; c < 3; c++)
                {
                    double average = (double)sum[c] / area;
                    mean[c] = (int)System.Math.Round(average);
                    deviation[c] = (int)System.Math.Round(System.Math.Sqrt(System.Math.Max(0, (double)sumSquares[c] / area - average * average)));
                }
                blobs.Add(new Blob(label, rectangle, area,
                    Color.FromArgb(mean[0], mean[1], mean[2]),
                    Color.FromArgb(deviation[0], deviation[1], deviation[2]),
                    new IntPoint((int)(sumX / area), (int)(sumY / area))));
            }
        }

        bool IsBlack(byte[] pixels, int index, int stride, int pixelSize)
        {
            int offset = index / width * stride + index % width * pixelSize;
            return pixels[offset] == 0 && pixels[offset + 1] == 0 && pixels[offset + 2] == 0;
        }

        public Blob[] GetObjectsInformation()
        {
            return blobs.ToArray();
        }

        /// <summary>
        /// For each row of the blob its leftmost and rightmost pixel, and for each column its top
        /// and bottom pixel.
        /// </summary>
        public List<IntPoint> GetBlobsEdgePoints(Blob blob)
        {
            List<IntPoint> points = new List<IntPoint>();
            Rectangle r = blob.Rectangle;
            for (int y = r.Top; y < r.Bottom; y++)
            {
                int first = -1, last = -1;
                for (int x = r.Left; x < r.Right; x++)
                    if (labels[y * width + x] == blob.ID)
                    {
                        if (first < 0) first = x;
                        last = x;
                    }
                AddEnds(points, new IntPoint(first, y), new IntPoint(last, y), first >= 0);
            }
            for (int x = r.Left; x < r.Right; x++)
            {
                int first = -1, last = -1;
                for (int y = r.Top; y < r.Bottom; y++)
                    if (labels[y * width + x] == blob.ID)
                    {
                        if (first < 0) first = y;
                        last = y;
                    }
                AddEnds(points, new IntPoint(x, first), new IntPoint(x, last), first >= 0);
            }
            return points;
        }

        static void AddEnds(List<IntPoint> points, IntPoint first, IntPoint last, bool found)
        {
            if (!found)
                return;
            points.Add(first);
            if (first.X != last.X || first.Y != last.Y)
                points.Add(last);
        }
    }
}
