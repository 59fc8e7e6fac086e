/*
 * Loads one or more photos, picks out coloured patches with an HSL colour filter and blob
 * detection, orders them left to right, and reports an estimated ketone value for the rightmost
 * patch by comparing its colour with the patches beside it. A file flows through LoadImageFile to
 * ProcessImage, which runs TryFilter with fixed or user-chosen HSL ranges until FindBlobs yields
 * six patches; TryFilter then writes the winning ranges back to the controls and calls
 * ProcessColorPatches to build the report. The bitmaps, the sorted patch list and the InUpdate
 * flag are shared across these steps, so FindBlobs must run before ProcessColorPatches. Settings
 * persist the file list and load mode between runs.
 */
using AForge.Imaging;
using AForge.Imaging.Filters;
using AForge.Math.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace KetoAnalysis
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Bitmap currently shown in pictureBox1; it always points at one of Original, Filtered or
        /// Highlight and is never disposed on its own.
        /// </summary>
        Bitmap Current;
        /// <summary>
        /// Private copy of the loaded photo; every FindBlobs run clones it afresh, so filter
        /// retries never see earlier overlays.
        /// </summary>
        Bitmap Original;
        /// <summary>
        /// Output of the HSL filter before any drawing, used for black-percentage checks and the
        /// pictureBox2 crop.
        /// </summary>
        Bitmap Filtered;
        /// <summary>
        /// Filtered image with polygon outlines and patch numbers drawn on it.
        /// </summary>
        Bitmap Highlight;
        /// <summary>
        /// Set while TryFilter writes the numeric controls, so their ValueChanged handlers do not
        /// start another full reprocess in the middle of one.
        /// </summary>
        Boolean InUpdate = false;

        /// <summary>
        /// Per-patch record kept in ColorPatchesLeftToRight.
        /// </summary>
        class BlobDeatils
        {
            /// <summary>
            /// One-based position of the patch in left-to-right order, assigned after all blobs are
            /// collected.
            /// </summary>
            public int num;
            public Blob blob;
            public String details;
            /// <summary>
            /// True when the blob is a convex polygon with four corners; false when it was kept
            /// only for its size and low black share.
            /// </summary>
            public bool good;
            /// <summary>
            /// Blob area divided by the whole image area, rounded to ten decimal places.
            /// </summary>
            public double areafraction;
        };
        /// <summary>
        /// Keyed by the blob's left edge (nudged by AddBlob to stay unique), so iteration order is
        /// left to right across the image.
        /// </summary>
        SortedList<int, BlobDeatils> ColorPatchesLeftToRight = new SortedList<int, BlobDeatils>();

        /// <summary>
        /// Ketone values matched in order to the first five patches; the sixth, rightmost patch is
        /// the sample being measured.
        /// </summary>
        double[] ketones = new double[] { .5, 1.5, 4, 8, 16 };

        public Form1()
        {
            // Runs before InitializeComponent because the designer code reads Settings.Default to
            // set the checkboxes and radio buttons, so any settings upgrade must already be
            // applied.
            LoadUserSettings();

            InitializeComponent();

            // Uses the built-in filter presets rather than the numeric controls when reopening
            // files at startup.
            ReloadAllFiles(false);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Replaces the stored list with the new selection so Reopen and the next startup
                // use these files.
                Properties.Settings.Default.Files = new System.Collections.Specialized.StringCollection();
                Properties.Settings.Default.Files.AddRange(openFileDialog1.FileNames);
                // Each file is processed in turn and overwrites the shared bitmaps and results, so
                // with several files only the last one's results remain on screen.
                ProcessAllFiles(false);
            }
        }

        /// <summary>
        /// Startup loader driven by the "Load File" radio buttons: None does nothing, Last reloads
        /// every stored file, and otherwise the newest .jpg in the folder of the first stored file
        /// is loaded.
        /// </summary>
        void ReloadAllFiles(bool UseInputs)
        {
            if (noneradioButton.Checked) return;

            if(Properties.Settings.Default.Files!=null)
            {
                if(lastradioButton.Checked)
                {
                    foreach (String f in Properties.Settings.Default.Files)
                    {
                        LoadImageFile(f, UseInputs);
                    }
                }
                else
                if (Properties.Settings.Default.Files.Count > 0)
                {
                    FileInfo fi = new FileInfo(Properties.Settings.Default.Files[0]);
                    if(fi.Directory.Exists)
                    {
                        // Picks the .jpg with the latest write time; an empty folder gives null
                        // and nothing is loaded.
                        var latestFile = (from f in fi.Directory.GetFiles("*.jpg") orderby f.LastWriteTime descending select f).FirstOrDefault();
                        if (latestFile != null)
                        {
                            // The stored list is narrowed to the chosen file so Reopen processes
                            // that same image.
                            Properties.Settings.Default.Files = new System.Collections.Specialized.StringCollection();
                            Properties.Settings.Default.Files.Add(latestFile.FullName);
                            LoadImageFile(latestFile.FullName, UseInputs);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Processes every stored file; UseInputs true makes ProcessImage use the numeric controls
        /// instead of the presets.
        /// </summary>
        private void ProcessAllFiles(bool UseInputs)
        {
            if(Properties.Settings.Default.Files!=null)
            {
                foreach(String f in Properties.Settings.Default.Files)
                {
                    LoadImageFile(f, UseInputs);
                }
            }
        }

        private void reopenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessAllFiles(false);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        void Form1_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            SaveUserSettings();
        }

        /// <summary>
        /// Upgrade pulls user settings forward from an earlier install; clearing DoUpgrade keeps it
        /// to one run until the flag is set again.
        /// </summary>
        static public void LoadUserSettings()
        {
            if (Properties.Settings.Default.DoUpgrade)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.DoUpgrade = false;
            }
        }

        static public void SaveUserSettings()
        {
            Properties.Settings.Default.Save();
        }

        void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveUserSettings();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if(Current!=null)
            {
                // Maps the mouse position from the zoomed picture box into image pixel
                // coordinates; the bounds check drops points over the letterbox margins.
                Point pos = Utils.TranslatePointToImageCoordinates(e.Location, pictureBox1);
                if(pos.X >= 0 && pos.X < pictureBox1.Image.Width && pos.Y >= 0 && pos.Y < pictureBox1.Image.Height)
                {
                    Color color = Current.GetPixel(pos.X, pos.Y);
                    label2.Text = "At " + pos.X + ", " + pos.Y + ", " + Utils.ToString(color);
                }
            }
        }

        /// <summary>
        /// Shared by all three "Show Image" buttons; the sender decides which bitmap to show, and a
        /// null bitmap (nothing loaded yet) leaves the picture box unchanged.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(sender == OriginalRadioButton)
            {
                Current = Original;
            }
            if (sender == HighlightRadioButton)
            {
                Current = Highlight;
            }
            if (sender == FilteredRadioButton)
            {
                Current = Filtered;
            }
            if(Current != null)
            {
                pictureBox1.Image = Current;
            }
        }

        /// <summary>
        /// Shared by all six HSL range controls; a user edit reprocesses every stored file with the
        /// controls' values.
        /// </summary>
        private void FilterNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if(!InUpdate)
            {
                ProcessAllFiles(true);
            }
        }

        void LoadImageFile(String file, bool UseInputs)
        {
            if(File.Exists(file))
            {
                FileInfo fi = new FileInfo(file);
                filenamelabel.Text = fi.Name;
                filedatelabel.Text = fi.LastWriteTime.ToShortDateString();

                // ProcessImage clones this bitmap, so it can be disposed straight after and the
                // file is not left locked.
                Bitmap bitmap = new Bitmap(file);

                ProcessImage(bitmap, UseInputs);
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// Keeps a copy of the source and searches for exactly six patches, either with the current
        /// control values or with a fixed list of HSL ranges tried in order.
        /// </summary>
        void ProcessImage(Bitmap SourceBitmap, bool UseInputs)
        {
            if (Original != null) Original.Dispose();

            Original = (Bitmap)SourceBitmap.Clone();

            // Six patches are expected: five reference colours plus the sample on the right.
            int num = 6;

            if (UseInputs)
            {
                // With user inputs the last flag is true, so the result is shown whatever number
                // of patches is found.
                TryFilter((int)numericUpDownHL.Value, (int)numericUpDownHH.Value, (double)numericUpDownSL.Value, (double)numericUpDownSH.Value, (double)numericUpDownLL.Value, (double)numericUpDownLH.Value, num, true);
            }
            else
            {
                // Each preset is hue low, hue high, saturation low and high, luminance low and
                // high; the first one that finds exactly six patches wins.
                if (TryFilter(330, 20, .2, 1, .1, .9, num, false)) return;
                if (TryFilter(320, 40, .1, 1, .1, .9, num, false)) return;
                if (TryFilter(330, 30, .1, 1, 0, .9, num, false)) return;
                if (TryFilter(310, 30, .1, 1, .1, .9, num, false)) return;
                if (TryFilter(320, 30, .1, 1, .1, .9, num, false)) return;
                if (TryFilter(335, 0, .1, 1, .3, 1, num, false)) return;
                if (TryFilter(320, 30, .15, .6, .05, .5, num, false)) return;
                if (TryFilter(320, 25, .2, 1, .1, .9, num, false)) return;
                // The final preset passes last as true so the display and controls are updated
                // even when no preset found six patches.
                if (TryFilter(320, 30, .2, 1, .1, .9, num, true)) return;
            }
        }

        /// <summary>
        /// Grid search over a narrow range of HSL bounds, stopping at the first combination that
        /// yields six patches; the return leaves every loop at once.
        /// </summary>
        void TryMostCombinations()
        {
            Boolean done = false;

            for (int HueL = 320; HueL <= 340 && !done; HueL += 10)
            {
                for (int HueH = 10; HueH <= 40 && !done; HueH += 10)
                {
                    for (double SatL = .1; SatL <= .2 && !done; SatL += .1)
                    {
                        for (double SatH = 1; SatH <= 1 && !done; SatH += .1)
                        {
                            for (double LumL = .2; LumL >= 0 && !done; LumL -= .1)
                            {
                                for (double LumH = .9; LumH <= 1 && !done; LumH += .1)
                                {
                                    // Because last is false here, if no combination gives six
                                    // patches the numeric controls and results text are not
                                    // updated.
                                    if (TryFilter(HueL, HueH, SatL, SatH, LumL, LumH, 6, false)) return;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Wider and finer version of TryMostCombinations with steps of 5 degrees and 0.05, so many
        /// more FindBlobs runs may be made before a match.
        /// </summary>
        void TryAllCombinations()
        {
            Boolean done = false;
            for (int HueL = 300; HueL <= 340 && !done; HueL += 10)
            {
                for (int HueH = 0; HueH <= 40 && !done; HueH += 5)
                {
                    for (double SatL = .0; SatL <= .2 && !done; SatL += .05)
                    {
                        for (double SatH = .9; SatH <= 1 && !done; SatH += .05)
                        {
                            for (double LumL = .3; LumL >= 0 && !done; LumL -= .05)
                            {
                                for (double LumH = .9; LumH <= 1 && !done; LumH += .05)
                                {
                                    if (TryFilter(HueL, HueH, SatL, SatH, LumL, LumH, 6, false)) return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs FindBlobs with the given ranges and, when it finds num patches or last is set,
        /// copies the ranges into the controls and shows the highlighted image and report.
        /// </summary>
        private bool TryFilter(int HueL, int HueH, double SatL, double SatH, double LumL, double LumH, int num, Boolean last)
        {
            FindBlobs(HueL, HueH, SatL, SatH, LumL, LumH);

            if (ColorPatchesLeftToRight.Count == num || last)
            {
                // Guard the control writes: without it each assignment would fire
                // FilterNumericUpDown_ValueChanged and reprocess every file.
                InUpdate = true;
                numericUpDownHL.Value = HueL;
                numericUpDownHH.Value = HueH;
                // Saturation and luminance controls allow 0 to 1 with two decimals, so the double
                // bounds passed here must stay in that range.
                numericUpDownSL.Value = (decimal)SatL;
                numericUpDownSH.Value = (decimal)SatH;
                numericUpDownLL.Value = (decimal)LumL;
                numericUpDownLH.Value = (decimal)LumH;
                InUpdate = false;
                Current = Highlight;
                HighlightRadioButton.Checked = true;
                pictureBox1.Image = Current;
                ProcessColorPatches();
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Filters a fresh copy of Original by HSL, finds blobs, keeps those large enough with
        /// little black, and rebuilds Filtered, Highlight and the sorted patch list.
        /// </summary>
        private void FindBlobs(int HueL, int HueH, Double SatL, Double SatH, Double LumL, Double LumH)
        {
            Bitmap Source = (Bitmap)Original.Clone();

            BitmapData bitmapData = Source.LockBits(
            new Rectangle(0, 0, Source.Width, Source.Height),
            ImageLockMode.ReadWrite, Source.PixelFormat);

            HSLFiltering HSLfilter = new HSLFiltering();
            // With a low bound above the high one, as 330 to 20, the hue range wraps through 0 so
            // reds on both sides of 0 pass.
            HSLfilter.Hue = new AForge.IntRange(HueL, HueH);
            HSLfilter.Saturation = new AForge.DoubleRange(SatL, SatH);
            HSLfilter.Luminance = new AForge.DoubleRange(LumL, LumH);
            HSLfilter.ApplyInPlace(bitmapData);

            BlobCounter blobCounter = new BlobCounter();
            // Blobs narrower or shorter than 5 pixels are dropped before any area or shape check.
            blobCounter.FilterBlobs = true;
            blobCounter.MinHeight = 5;
            blobCounter.MinWidth = 5;

            blobCounter.ProcessImage(bitmapData);
            var blobs = blobCounter.GetObjectsInformation();
            // Bits are unlocked before Source is cloned or drawn on, since both need the bitmap
            // unlocked.
            Source.UnlockBits(bitmapData);

            if (Filtered != null) Filtered.Dispose();
            // Captured before any drawing so Filtered holds only the filter output.
            Filtered = (Bitmap)Source.Clone();

            SimpleShapeChecker shapeChecker = new SimpleShapeChecker();

            Graphics g = Graphics.FromImage(Source);
            Pen yellowPen = new Pen(Color.Yellow, 10);
            Pen greenPen = new Pen(Color.Green, 10);
            Pen bluePen = new Pen(Color.Blue, 10);
            Font font = new Font("Tahoma", 200);
            List<AForge.IntPoint> corners;

            // Cleared on every run so patches from an earlier filter attempt never mix into this
            // count.
            ColorPatchesLeftToRight.Clear();

            // On a 4000 by 3000 image (12,000,000 pixels), a blob must exceed 24,000 pixels to
            // count.
            Double ImageArea = Original.Height * Original.Width;
            // A blob must cover more than 0.2% of the image to count as a patch.
            Double minareafraction = .002;
            // Blobs that are 30% black or more in the filtered image are rejected, since that
            // share is mostly filtered-out pixels.
            Double percentageblackmax = 30;

            for (int i = 0, n = blobs.Length; i < n; i++)
            {
                String info = "";
                List<AForge.IntPoint> edgePoints = blobCounter.GetBlobsEdgePoints(blobs[i]);
                info += "Type " + shapeChecker.CheckShapeType(edgePoints);

                Double AreaFraction = Math.Round(blobs[i].Area / ImageArea, 10);

                double BlackPercentage = Utils.PercentBlack(Filtered, blobs[i]);

                // Four-cornered convex blobs are good patches drawn in yellow; other large,
                // low-black blobs are still kept but drawn in blue; the rest are drawn green only
                // when Show All Polygons is ticked.
                if (shapeChecker.IsConvexPolygon(edgePoints, out corners))
                {
                    PolygonSubType subType = shapeChecker.CheckPolygonSubType(corners);
                    info += ", corners " + corners.Count;
                    if (corners.Count == 4 && AreaFraction>minareafraction && BlackPercentage<percentageblackmax)
                    {
                        BlobDeatils bd = new BlobDeatils();
                        bd.blob = blobs[i];
                        bd.details = info;
                        bd.good = true;
                        bd.areafraction = AreaFraction;
                        AddBlob(blobs, i, bd);
                        g.DrawPolygon(yellowPen, Utils.ToPointsArray(corners));
                    }
                }
                else
                {
                    if (AreaFraction > minareafraction && BlackPercentage < percentageblackmax)
                    {
                        BlobDeatils bd = new BlobDeatils();
                        bd.blob = blobs[i];
                        bd.details = info;
                        bd.areafraction = AreaFraction;
                        bd.good = false;
                        AddBlob(blobs, i, bd);
                        g.DrawPolygon(bluePen, Utils.ToPointsArray(corners));
                    }
                    else if (ShowAllPolyCheckbox.Checked)
                    {
                        g.DrawPolygon(greenPen, Utils.ToPointsArray(corners));
                    }
                }
            }

            // Numbers patches 1, 2, 3 in key order, which is left to right, and writes each number
            // at its blob's top-left corner.
            int counter = 0;
            foreach(var blob in ColorPatchesLeftToRight)
            {
                counter++;
                blob.Value.num = counter;
                g.DrawString(counter.ToString(), font, Brushes.White, blob.Value.blob.Rectangle.Left, blob.Value.blob.Rectangle.Top);
            }

            if (Highlight != null) Highlight.Dispose();
            Highlight = (Bitmap)Source.Clone();

            yellowPen.Dispose();
            bluePen.Dispose();
            greenPen.Dispose();
            font.Dispose();
            g.Dispose();
            Source.Dispose();
        }

        /// <summary>
        /// Adds the patch under its left x, or under x+1 up to x+9 if blobs share an edge; for two
        /// blobs both starting at x=100 the keys are 100 and 101. A blob whose ten slots are all
        /// taken is not added.
        /// </summary>
        void AddBlob(Blob[] blobs, int i, BlobDeatils bd)
        {
            // dupe x's differently so can be sorted L to R
            for (int j = 0; j < 10; j++ )
            {
                int xoffset = blobs[i].Rectangle.Left + j;
                if(!ColorPatchesLeftToRight.ContainsKey(xoffset))
                {
                    ColorPatchesLeftToRight.Add(xoffset, bd);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the results text: optional per-patch details, then three ketone estimates for the
        /// rightmost patch, each made by testing it against every adjacent pair of the first five
        /// patches.
        /// </summary>
        void ProcessColorPatches()
        {
            string answers = "";
            int ketno = 0;
            foreach(var bd in ColorPatchesLeftToRight)
            {
                // Patches beyond the fifth get ketone 0; with six patches that is the rightmost,
                // the sample.
                double ketone = ketno<ketones.Length?ketones[ketno++]:0;
                Blob blob = bd.Value.blob;
                if (AdvancedCheckBox.Checked)
                    answers += "Blob " + bd.Value.num + "[" + blob.ID + "], ketone " + ketone + ", average color " + Utils.ToString(blob.ColorMean) +
                        "\r\n  combined " + ((blob.ColorMean.R + blob.ColorMean.G + blob.ColorMean.B) / 3) +
                        ", stddev" + blob.ColorStdDev +
                        "\r\n  black " + Utils.PercentBlack(Filtered, blob) + "%, area " + blob.Area + "/" + bd.Value.areafraction + ", " + bd.Value.details + "\r\n";
                // Shows a crop of the filtered image for the patch whose number matches the
                // selector, disposing the previous crop first.
                if(bd.Value.num == (int)BlobIdToDrawNumericUpDown.Value)
                {
                    if (pictureBox2.Image != null) pictureBox2.Image.Dispose();
                    pictureBox2.Image = Filtered.Clone(blob.Rectangle, Filtered.PixelFormat);
                }
            }

            // Interpolation needs the five references plus the sample, so any other count only
            // reports the count.
            if(ColorPatchesLeftToRight.Count != 6)
            {
                answers += "got " + ColorPatchesLeftToRight.Count + " patches, needed 6";
            }
            else
            {
                Blob blobRight = ColorPatchesLeftToRight.Last().Value.blob;
                answers += "\r\nInterpolate from mean " + Utils.ToString(blobRight.ColorMean) + "\r\n";
                // Runs for i from 0 to 3, pairing patches 1-2, 2-3, 3-4 and 4-5 with ketones[i]
                // and ketones[i+1].
                for (int i = 0; i < ketones.Length - 1; i++)
                {
                    Blob blobL = ColorPatchesLeftToRight.ElementAt(i).Value.blob;
                    Blob blobR = ColorPatchesLeftToRight.ElementAt(i + 1).Value.blob;
                    answers += InterpolateColors(blobRight.ColorMean, ketones, i, blobL.ColorMean, blobR.ColorMean, AdvancedCheckBox.Checked);
                }

                // Second estimate uses the single original pixel at the sample's centre of gravity
                // instead of the blob's mean colour.
                Color rightpixel = Original.GetPixel(blobRight.CenterOfGravity.X, blobRight.CenterOfGravity.Y);
                answers += "\r\nInterpolate from center " + Utils.ToString(rightpixel) + "\r\n";
                for (int i = 0; i < ketones.Length - 1; i++)
                {
                    Blob blobL = ColorPatchesLeftToRight.ElementAt(i).Value.blob;
                    Blob blobR = ColorPatchesLeftToRight.ElementAt(i + 1).Value.blob;
                    answers += InterpolateColors(rightpixel, ketones, i, blobL.ColorMean, blobR.ColorMean, AdvancedCheckBox.Checked);
                }

                // This averages the part of a 100 by 100 pixel square around the sample's
                // bounding-box centre that lies inside the image.
                Color center = AroundTheCenter(blobRight, 100);
                answers += "\r\nInterpolate from around center " + Utils.ToString(center) + "\r\n";
                for (int i = 0; i < ketones.Length - 1; i++)
                {
                    Blob blobL = ColorPatchesLeftToRight.ElementAt(i).Value.blob;
                    Blob blobR = ColorPatchesLeftToRight.ElementAt(i + 1).Value.blob;
                    answers += InterpolateColors(center, ketones, i, blobL.ColorMean, blobR.ColorMean, AdvancedCheckBox.Checked);
                }
            }

            ResultsTextBox.Text = answers;
        }

        /// <summary>
        /// Averages the original pixels in a size by size square centred on the blob's bounding
        /// box, skipping any that fall outside the image. For a box at X=10 with width 40, ctrx is
        /// 30 and columns run from -20 to 79, with the negative ones skipped.
        /// </summary>
        Color AroundTheCenter(Blob sample, int size)
        {
            int ctrx = sample.Rectangle.X + sample.Rectangle.Width/2;
            int ctry = sample.Rectangle.Y + sample.Rectangle.Height/2;

            Int32 r = 0;
            Int32 g = 0;
            Int32 b = 0;
            Int32 count = 0;
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    int X = ctrx + i - size / 2;
                    int Y = ctry + j - size / 2;
                    if (X < 0 || Y < 0 || X >= Original.Width || Y >= Original.Height) continue;
                    count++;
                    Color color = Original.GetPixel(X,Y);
                    r += color.R;
                    g += color.G;
                    b += color.B;
                }
            }

            // The bounding-box centre lies inside the image, so at least one pixel is counted and
            // count is not zero.
            return Color.FromArgb(r/count, g/count, b/count);
        }

        /// <summary>
        /// Returns report lines for one neighbouring pair of reference colours; only channels where
        /// the sample falls between the pair produce a line.
        /// </summary>
        String InterpolateColors(Color sample, double[] ketones, int i, Color left, Color right, bool advanced)
        {
            double ketone;
            String answers = "";

            double total = 0;
            double count = 0;

            if (advanced)
            {
                // InterpolateKetone returns -1 when the sample is outside the pair, and the > 0
                // test filters those out of the lines and the average.
                if ((ketone = InterpolateKetone(ketones, i, left.R, right.R, sample.R)) > 0)
                {
                    answers += "result for R [" + left.R + ":" + sample.R + ":" + right.R + "] is " + ketone + "\r\n";
                    total += ketone;
                    count++;
                }

                if ((ketone = InterpolateKetone(ketones, i, left.G, right.G, sample.G)) > 0)
                {
                    answers += "result for G [" + left.G + ":" + sample.G + ":" + right.G + "] is " + ketone + "\r\n";
                    total += ketone;
                    count++;
                }

                if ((ketone = InterpolateKetone(ketones, i, left.B, right.B, sample.B)) > 0)
                {
                    answers += "result for B [" + left.B + ":" + sample.B + ":" + right.B + "] is " + ketone + "\r\n";
                    total += ketone;
                    count++;
                }

                // The RGB average is printed only when at least two channels gave a result.
                if(count>1)
                {
                    answers += "Average from RGB is " + (total / count) + "\r\n";
                }

                AForge.Imaging.HSL hlsample = AForge.Imaging.HSL.FromRGB(new AForge.Imaging.RGB(sample));
                AForge.Imaging.HSL hlleft = AForge.Imaging.HSL.FromRGB(new AForge.Imaging.RGB(left));
                AForge.Imaging.HSL hlright = AForge.Imaging.HSL.FromRGB(new AForge.Imaging.RGB(right));
                // Hues below 180 are moved up by 360 so reds on both sides of 0 fall on one scale;
                // a hue of 10 becomes 370 and sits just above 350.
                int Hsample = hlsample.Hue < 180 ? hlsample.Hue + 360 : hlsample.Hue;
                int Hleft = hlleft.Hue < 180 ? hlleft.Hue + 360 : hlleft.Hue;
                int Hright = hlright.Hue < 180 ? hlright.Hue + 360 : hlright.Hue;

                if ((ketone = InterpolateKetone(ketones, i, Hleft, Hright, Hsample)) > 0)
                {
                    answers += "result for H [" + Hleft + ":" + Hsample + ":" + Hright + "] is " + ketone + "\r\n";
                }
            }

            // Compares the sums of R, G and B; the printed values divide by 3 only for display.
            if ((ketone = InterpolateKetone(ketones, i, left.R + left.G + left.B, right.R + right.G + right.B, sample.R + sample.G + sample.B)) > 0)
            {
                answers += "result for combined [" + ((left.R + left.G + left.B) / 3) + ":" + ((sample.R + sample.G + sample.B) / 3) + ":" + ((right.R + right.G + right.B) / 3) + "] is " + ketone + "\r\n";
            }

            return answers;
        }

        /// <summary>
        /// Returns the ketone between ketones[i] and ketones[i+1] for a sample value lying between
        /// the two reference values in either order, rounded to one decimal, or -1 if outside. With
        /// left 200, right 100 and sample 150, high is 200, low is 100 and the sample qualifies.
        /// </summary>
        static double InterpolateKetone(double[] ketones, int i, int leftval, int rightval, int sampleval)
        {
            int high, low;

            if (leftval > rightval)
            {
                high = leftval;
                low = rightval;
            }
            else
            {
                high = rightval;
                low = leftval;
            }

            if (low <= sampleval && sampleval <= high)
            {
                return Math.Round(Utils.Interpolate(leftval, sampleval, rightval, ketones[i], ketones[i + 1]), 1);
            }
            else
            {
                return -1;
            }
        }

        private void CopySettingsButton_Click(object sender, EventArgs e)
        {
            // Copies the current control values as a TryFilter line in the same form as the
            // presets in ProcessImage, ready to paste into that list.
            Clipboard.SetText("if(TryFilter((int)" + numericUpDownHL.Value + ", " + ((int)numericUpDownHH.Value) + ", " + (double)numericUpDownSL.Value + ", " + (double)numericUpDownSH.Value + ", " + (double)numericUpDownLL.Value + ", " + (double)numericUpDownLH.Value + ", num, false))");
        }

        private void ShallowButton_Click(object sender, EventArgs e)
        {
            TryMostCombinations();
        }

        private void DeepSearchButton_Click(object sender, EventArgs e)
        {
            TryAllCombinations();
        }

        private void ShowAllPolyCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // The InUpdate check keeps this from reprocessing while TryFilter is writing the
            // controls.
            if (!InUpdate)
                ProcessAllFiles(true);
        }

        private void BlobIdToDrawNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Changing the selected patch reruns the whole process, which redraws the pictureBox2
            // crop for the new number.
            if (!InUpdate)
                ProcessAllFiles(true);
        }
    }
}
