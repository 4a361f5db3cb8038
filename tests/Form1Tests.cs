/*
 * Drives Form1 through its internal members without showing the window. xUnit builds one instance
 * per test, so each test gets a new form and a fresh temporary folder, and Dispose deletes the
 * folder with everything written into it. Test images are solid-color PNGs. Drag mimics a
 * left-button press at (5,5) followed by one move offset by dx and dy.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Zenmerio.Tools.CSS.Tests
{
    public class Form1Tests : IDisposable
    {
        private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        private string WriteImage(string name, int width, int height, Color color)
        {
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(color);
                }
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Adds a red 30x20 image, then a blue 10x15 one.</summary>
        private PictureBox[] AddTwoImages()
        {
            // Red is added first at (0,0), so blue is placed under it at (0,20).
            form.AddImages(new string[] { WriteImage("red.png", 30, 20, Color.Red), WriteImage("blue.png", 10, 15, Color.Blue) });
            Assert.Equal(2, form.panelCanvas.Controls.Count);
            return new PictureBox[] { (PictureBox)form.panelCanvas.Controls[0], (PictureBox)form.panelCanvas.Controls[1] };
        }

        private void Drag(PictureBox box, int dx, int dy)
        {
            // A press followed by a move to (5+dx, 5+dy) shifts the box by exactly (dx, dy).
            form.pictureBox_MouseDown(box, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            form.pictureBox_MouseMove(box, new MouseEventArgs(MouseButtons.Left, 0, 5 + dx, 5 + dy, 0));
        }

        [Fact]
        public void AddImagesPlacesEachUnderTheOthers()
        {
            PictureBox[] boxes = AddTwoImages();
            ClassMsg red = (ClassMsg)boxes[0].Tag;
            ClassMsg blue = (ClassMsg)boxes[1].Tag;

            Assert.Equal(Path.Combine(folder, "red.png"), red.FullFileName);
            Assert.Equal(new Size(30, 20), boxes[0].Size);
            Assert.Equal(new int[] { 0, 0, 30, 20 }, new int[] { red.X, red.Y, red.Width, red.Height });
            Assert.Equal(new int[] { 0, 20, 10, 15 }, new int[] { blue.X, blue.Y, blue.Width, blue.Height });
            Assert.Equal(new Point(0, 20), boxes[1].Location);
            // A new ClassMsg starts with an empty class, which CheckExport refuses.
            Assert.Equal("", blue.ClassName);
            // The last image added stays selected.
            Assert.Same(blue, form.propertyGrid1.SelectedObject);
        }

        [Fact]
        public void DraggingMovesImageAndItsClassMsg()
        {
            PictureBox[] boxes = AddTwoImages();
            ClassMsg red = (ClassMsg)boxes[0].Tag;
            Drag(boxes[0], 40, 7);

            Assert.Same(red, form.propertyGrid1.SelectedObject);
            Assert.Equal(new Point(40, 7), boxes[0].Location);
            Assert.Equal(new Point(40, 7), new Point(red.X, red.Y));

            // With no button pressed the move is ignored, so the position stays (40,7).
            form.pictureBox_MouseMove(boxes[0], new MouseEventArgs(MouseButtons.None, 0, 30, 30, 0));
            Assert.Equal(new Point(40, 7), new Point(red.X, red.Y));
        }

        [Fact]
        public void ExportWritesSpriteAndCss()
        {
            PictureBox[] boxes = AddTwoImages();
            ClassMsg red = (ClassMsg)boxes[0].Tag;
            ClassMsg blue = (ClassMsg)boxes[1].Tag;
            red.ClassName = "red";
            blue.ClassName = "blue";
            blue.Mark = "the blue one";
            // Blue moves from (0,20) by (40,-15) to (40,5). Both images then end at y 20, so the
            // sprite is 50x20.
            Drag(boxes[1], 40, -15);
            Assert.Null(form.CheckExport());

            string png = Path.Combine(folder, "sprite.png");
            form.Export(png);
            using (Bitmap sprite = new Bitmap(png))
            {
                Assert.Equal(new Size(50, 20), sprite.Size);
                // (29,19) is red's last pixel and (40,5) is blue's first. (35,2) lies in the gap
                // between them, which PNG leaves transparent.
                Assert.Equal(Color.Red.ToArgb(), sprite.GetPixel(29, 19).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), sprite.GetPixel(40, 5).ToArgb());
                Assert.Equal(0, sprite.GetPixel(35, 2).A);
            }
            // Red sits at the corner, so its offsets print as -0px. Blue's Mark comes right before
            // its rule.
            Assert.Equal(".red { background: url(sprite.png) no-repeat -0px -0px; width: 30px; height: 20px; }\r\n"
                + "/* the blue one */\r\n"
                + ".blue { background: url(sprite.png) no-repeat -40px -5px; width: 10px; height: 15px; }\r\n",
                File.ReadAllText(Path.Combine(folder, "sprite.css")));

            // Index 1 is JPEG, which fills the gap with white. Lossy compression only comes close
            // to pure white, hence the 240 threshold.
            form.toolStripComboBoxType.SelectedIndex = 1;
            string jpg = Path.Combine(folder, "sprite.jpg");
            form.Export(jpg);
            using (Bitmap sprite = new Bitmap(jpg))
            {
                Assert.Equal(ImageFormat.Jpeg, sprite.RawFormat);
                Color white = sprite.GetPixel(35, 2);
                Assert.True(white.R > 240 && white.G > 240 && white.B > 240);
            }
        }

        [Fact]
        public void CheckExportRefusesEmptyCanvasAndEmptyClass()
        {
            // An empty canvas is refused before anything else is checked.
            Assert.NotNull(form.CheckExport());

            PictureBox[] boxes = AddTwoImages();
            ((ClassMsg)boxes[1].Tag).ClassName = "blue";
            // Clearing the selection shows that CheckExport itself selects red, the image without
            // a class.
            form.propertyGrid1.SelectedObject = null;
            Assert.Contains("red.png", form.CheckExport());
            Assert.Same(boxes[0].Tag, form.propertyGrid1.SelectedObject);
        }
    }
}
