using KetoAnalysis;
using KetoAnalysis.Properties;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test draws its own strip, starts the real Form1 with the stored settings it needs, drives
/// it through its handlers and controls and reads what it shows.
/// </summary>
public class Form1Tests : IDisposable
{
    // The reference pads, ketone .5, 1.5, 4, 8 and 16, then the sample. Their R+G+B sums are
    // 665, 565, 450, 330 and 235; the sample's, 500, lies between 1.5 and 4.
    static readonly Color[] Chart =
    {
        Color.FromArgb(250, 200, 215), Color.FromArgb(235, 150, 180), Color.FromArgb(210, 100, 140),
        Color.FromArgb(170, 60, 100), Color.FromArgb(130, 30, 75), Color.FromArgb(220, 120, 160),
    };
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    Form1 form;

    public Form1Tests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        form?.Dispose();
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Saves a dark strip with 110 pixel square patches of the given colours, left to right from
    /// x = 20 every 145 pixels, y from 95 to 204; extra draws more on it.
    /// </summary>
    string Strip(string name, Color[] patches, Action<Graphics> extra = null)
    {
        string path = Path.Combine(folder, name);
        using (Bitmap bitmap = new Bitmap(1200, 300))
        using (Graphics g = Graphics.FromImage(bitmap))
        {
            g.Clear(Color.FromArgb(20, 20, 20));
            for (int i = 0; i < patches.Length; i++)
                using (Brush brush = new SolidBrush(patches[i]))
                    g.FillRectangle(brush, 20 + 145 * i, 95, 110, 110);
            extra?.Invoke(g);
            bitmap.Save(path, path.EndsWith(".jpg") ? ImageFormat.Jpeg : ImageFormat.Png);
        }
        return path;
    }

    Form1 Start(bool none = false, bool latest = false, bool advanced = false, params string[] files)
    {
        Settings.Default.LoadNone = none;
        Settings.Default.LoadLatest = latest;
        Settings.Default.LoadLast = !none && !latest;
        Settings.Default.Advanced = advanced;
        Settings.Default.Files = new StringCollection();
        Settings.Default.Files.AddRange(files);
        form = new Form1();
        form.Show();
        return form;
    }

    T Get<T>(string name)
    {
        return (T)typeof(Form1).GetField(name, Private).GetValue(form);
    }

    void Click(string handler)
    {
        typeof(Form1).GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    string Results => Get<TextBox>("ResultsTextBox").Text;

    static Color Pixel(Image image, int x, int y)
    {
        return ((Bitmap)image).GetPixel(x, y);
    }

    [Fact]
    public void StartWithLoadNoneLoadsNothing()
    {
        Start(none: true, files: Strip("strip.png", Chart));

        Assert.Null(Get<Bitmap>("Original"));
        Assert.Equal("", Results);
    }

    [Fact]
    public void StartWithLoadLastAnalysesTheStoredFiles()
    {
        string strip = Strip("strip.png", Chart);
        Start(files: strip);

        Assert.Equal("strip.png", Get<Label>("filenamelabel").Text);
        Assert.Contains("Interpolate from mean", Results);
    }

    [Fact]
    public void StartWithLoadLatestTakesTheNewestJpgInTheFolder()
    {
        string older = Strip("older.jpg", Chart.Take(5).ToArray());
        string newer = Strip("newer.jpg", Chart);
        File.SetLastWriteTime(older, DateTime.Now.AddHours(-1));

        Start(latest: true, files: older);

        Assert.Equal(new[] { newer }, Settings.Default.Files.Cast<string>());
        Assert.Equal("newer.jpg", Get<Label>("filenamelabel").Text);
        Assert.Contains("Interpolate from mean", Results);
    }

    [Fact]
    public void ReopenAnalysesTheStoredFilesWithThePresets()
    {
        Start(none: true);
        Get<NumericUpDown>("numericUpDownHL").Value = 300;
        Settings.Default.Files.Add(Strip("strip.png", Chart));

        Click("reopenToolStripMenuItem_Click");

        Assert.Equal(330, Get<NumericUpDown>("numericUpDownHL").Value);
        Assert.Contains("Interpolate from mean", Results);
    }

    [Fact]
    public void SixPatchesGiveTheReadingAndFiveGiveTheCount()
    {
        Start(files: Strip("strip.png", Chart));
        // By hand: 1.5 + (500 - 565) * (4 - 1.5) / (450 - 565) = 2.91.
        Assert.Contains("Interpolate from mean R=220, G=120, B=160\r\nresult for combined [188:166:150] is 2.9\r\n", Results);
        Assert.Contains("Interpolate from center R=220, G=120, B=160\r\nresult for combined [188:166:150] is 2.9\r\n", Results);
        Assert.Contains("Interpolate from around center R=220, G=120, B=160\r\nresult for combined [188:166:150] is 2.9\r\n", Results);

        form.Dispose();
        Start(files: Strip("five.png", Chart.Take(5).ToArray()));
        Assert.Equal("got 5 patches, needed 6", Results);

        // A sample at the right edge, x 1104 to 1199: the 100 pixel square around its centre,
        // x 1102 to 1201, is averaged over the 98 columns inside the image, 2 of them background.
        form.Dispose();
        Start(files: Strip("edge.png", Chart.Take(5).ToArray(), g =>
        {
            using (Brush brush = new SolidBrush(Chart[5])) g.FillRectangle(brush, 1104, 95, 96, 110);
        }));
        Assert.Contains("Interpolate from around center R=215, G=117, B=157\r\n", Results);
    }

    [Fact]
    public void AdvancedReportsEachPatchAndChannel()
    {
        Start(advanced: true, files: Strip("strip.png", Chart));

        Assert.StartsWith("Blob 1[", Results);
        Assert.Contains("ketone 0.5, average color R=250, G=200, B=215", Results);
        Assert.Contains("result for R [235:220:210] is 3", Results);
        Assert.Contains("result for G [150:120:100] is 3", Results);
        Assert.Contains("result for B [180:160:140] is 2.8", Results);
        Assert.Contains("result for H [338:336:333] is 11.2", Results);
    }

    [Fact]
    public void ShowImagePutsEachBitmapInThePictureBox()
    {
        // A photo: JPEG loads as 24 bits per pixel.
        Start(files: Strip("strip.jpg", Chart));
        PictureBox box = Get<PictureBox>("pictureBox1");

        Get<RadioButton>("OriginalRadioButton").Checked = true;
        Assert.Same(Get<Bitmap>("Original"), box.Image);
        Assert.NotEqual(Color.FromArgb(0, 0, 0), Pixel(box.Image, 5, 5));

        Get<RadioButton>("FilteredRadioButton").Checked = true;
        Assert.Same(Get<Bitmap>("Filtered"), box.Image);
        Assert.Equal(Color.FromArgb(0, 0, 0), Pixel(box.Image, 5, 5));
        Assert.Equal(Pixel(Get<Bitmap>("Original"), 75, 150), Pixel(box.Image, 75, 150));

        Get<RadioButton>("HighlightRadioButton").Checked = true;
        Assert.Same(Get<Bitmap>("Highlight"), box.Image);
        Assert.Equal(Color.FromArgb(255, 255, 0), Pixel(box.Image, 20, 95));
    }

    [Fact]
    public void ChangingAFilterSpinnerReanalysesWithItsValue()
    {
        Start(files: Strip("strip.png", Chart));

        // Only the .5 pad's hue, 342, is 340 or more.
        Get<NumericUpDown>("numericUpDownHL").Value = 340;

        Assert.Equal("got 1 patches, needed 6", Results);
        Assert.Equal(340, Get<NumericUpDown>("numericUpDownHL").Value);
    }

    [Theory]
    [InlineData("ShallowButton_Click")]
    [InlineData("DeepSearchButton_Click")]
    public void SearchesFindSixPatchesWhereThePresetsDoNot(string handler)
    {
        // An orange patch of hue 15 makes seven for the presets but is outside the searches'
        // first filters; the 16 pad's hue, 333, is outside the one preset that drops the orange.
        Start(files: Strip("strip.png", Chart.Concat(new[] { Color.FromArgb(230, 125, 90) }).ToArray()));
        Assert.Equal("got 7 patches, needed 6", Results);

        Click(handler);

        Assert.Contains("Interpolate from mean R=220, G=120, B=160", Results);
    }

    [Fact]
    public void CopySettingsPutsTheTryFilterLineOnTheClipboard()
    {
        Start(none: true);
        Get<NumericUpDown>("numericUpDownHH").Value = 30;

        Click("CopySettingsButton_Click");

        Assert.Equal("if(TryFilter((int)330, 30, 0.2, 1, 0.1, 0.9, num, false))", Clipboard.GetText());
    }

    [Fact]
    public void ShowAllPolygonsDrawsRejectedShapesInGreen()
    {
        // A small L shape, too small to be a patch.
        Start(files: Strip("strip.png", Chart, g => g.FillRectangles(Brushes.HotPink,
            new[] { new Rectangle(1100, 250, 10, 20), new Rectangle(1100, 260, 20, 10) })));
        Func<int> green = () => Enumerable.Range(1090, 40).Sum(x => Enumerable.Range(240, 40)
            .Count(y => Pixel(Get<Bitmap>("Highlight"), x, y) == Color.FromArgb(0, 128, 0)));
        Assert.Equal(0, green());

        Get<CheckBox>("ShowAllPolyCheckbox").Checked = true;

        Assert.NotEqual(0, green());
    }

    [Fact]
    public void PatchSpinnerShowsThatPatchInThePreview()
    {
        Start(files: Strip("strip.png", Chart));

        Get<NumericUpDown>("BlobIdToDrawNumericUpDown").Value = 2;

        Image preview = Get<PictureBox>("pictureBox2").Image;
        Assert.Equal(new Size(110, 110), preview.Size);
        Assert.Equal(Chart[1], Pixel(preview, 55, 55));
    }

    [Fact]
    public void MovingTheMouseOverThePictureShowsThePixel()
    {
        Start(files: Strip("strip.png", Chart));
        Get<RadioButton>("OriginalRadioButton").Checked = true;
        PictureBox box = Get<PictureBox>("pictureBox1");
        Label label = Get<Label>("label2");
        MethodInfo move = typeof(Form1).GetMethod("pictureBox1_MouseMove", Private);
        Action<int, int> moveTo = (x, y) => move.Invoke(form, new object[] { box, new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });

        // The strip is four times wider than high, so it fills the box's width: 6% across and
        // halfway down is inside the first patch.
        moveTo(box.ClientSize.Width * 6 / 100, box.ClientSize.Height / 2);
        Assert.Matches(@"^At [5-9]\d, 1[0-9]\d, R=250, G=200, B=215$", label.Text);

        string before = label.Text;
        moveTo(box.ClientSize.Width / 2, 1);
        Assert.Equal(before, label.Text);
    }

    [Fact]
    public void ClosingTheWindowSavesTheSettings()
    {
        string strip = Strip("strip.png", Chart);
        Start(files: strip);
        Get<RadioButton>("latestradioButton").Checked = true;

        form.Close();
        Settings.Default.LoadLatest = false;
        Settings.Default.Files = null;
        Settings.Default.Reload();

        Assert.True(Settings.Default.LoadLatest);
        Assert.Equal(new[] { strip }, Settings.Default.Files.Cast<string>());
    }

    [Fact]
    public void FilterAndShapeRules()
    {
        // A sample darker than every reference gives no reading.
        Start(files: Strip("dark.png", Chart.Take(5).Concat(new[] { Color.FromArgb(110, 25, 60) }).ToArray()));
        Assert.Contains("Interpolate from mean", Results);
        Assert.DoesNotContain("result for", Results);
        form.Dispose();

        // An L-shaped 4 pad is kept, outlined blue and not good.
        Color ground = Color.FromArgb(20, 20, 20);
        Start(files: Strip("notched.png", Chart, g => g.FillRectangle(new SolidBrush(ground), 370, 95, 50, 50)));
        Assert.Equal(new[] { true, true, false, true, true, true }, ((IDictionary)Get<object>("ColorPatchesLeftToRight")).Values
            .Cast<object>().Select(bd => (bool)bd.GetType().GetField("good").GetValue(bd)));
        form.Dispose();

        // A 4 pad whose box is half filtered out (a frame round a dark hole) is dropped.
        Start(files: Strip("framed.jpg", Chart, g => g.FillRectangle(new SolidBrush(ground), 325, 110, 80, 80)));
        Assert.Equal("got 5 patches, needed 6", Results);
        form.Dispose();

        // The hue range 330 to 20 keeps the reds on both sides of 0: hues 7 and 16 beside 342.
        Color[] reds = { Chart[0], Color.FromArgb(235, 160, 150), Chart[2], Color.FromArgb(170, 90, 60), Chart[4], Chart[5] };
        Start(files: Strip("reds.png", reds));
        Assert.Contains("Interpolate from mean", Results);
    }
}
