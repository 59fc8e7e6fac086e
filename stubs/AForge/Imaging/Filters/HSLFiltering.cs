// Stand-in for AForge.NET, which no registry serves here: keeps the pixels whose hue, saturation
// and luminance lie in the given ranges and turns every other pixel black.
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging.Filters
{
    public class HSLFiltering
    {
        /// <summary>Degrees. A minimum above the maximum, as in 330 to 20, wraps through 0.</summary>
        public IntRange Hue { get; set; }
        public DoubleRange Saturation { get; set; }
        public DoubleRange Luminance { get; set; }

        public void ApplyInPlace(BitmapData imageData)
        {
            int pixelSize = BlobCounter.PixelSize(imageData);
            byte[] row = new byte[imageData.Width * pixelSize];

            for (int y = 0; y < imageData.Height; y++)
            {
                IntPtr line = imageData.Scan0 + y * imageData.Stride;
                Marshal.Copy(line, row, 0, row.Length);
                // Pixels are stored blue, green, red (then alpha, which is left alone).
                for (int i = 0; i < row.Length; i += pixelSize)
                {
                    if (!Keeps(HSL.FromRGB(row[i + 2], row[i + 1], row[i])))
                        row[i] = row[i + 1] = row[i + 2] = 0;
                }
                Marshal.Copy(row, 0, line, row.Length);
            }
        }

        bool Keeps(HSL hsl)
        {
            bool hue = Hue.Min <= Hue.Max
                ? hsl.Hue >= Hue.Min && hsl.Hue <= Hue.Max
                : hsl.Hue >= Hue.Min || hsl.Hue <= Hue.Max;
            return hue && hsl.Saturation >= Saturation.Min && hsl.Saturation <= Saturation.Max
                && hsl.Luminance >= Luminance.Min && hsl.Luminance <= Luminance.Max;
        }
    }
}
