/*
 * Lets the user build a CSS sprite from image files. Each picked file becomes a draggable
 * PictureBox on the canvas, placed below the others, with a ClassMsg in its Tag that tracks the
 * box's size and position and is shown in the property grid. Export runs CheckExport first. It
 * then draws every box into one bitmap covering the boxes' bounds, saves it in the format chosen
 * in the combo box, and writes one CSS rule per box to a file beside it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenmerio.Tools.CSS
{
    /// <summary>
    /// Main window: a canvas of placed images, each PictureBox carrying its ClassMsg in Tag, and a
    /// property grid showing the selected one.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Cursor position inside the pressed box, in that box's own coordinates. Mouse down sets
        /// it and each drag move reads it.
        /// </summary>
        private Point dragStart;

        public Form1()
        {
            InitializeComponent();
            toolStripComboBoxType.ComboBox.DisplayMember = "Name";
            toolStripComboBoxType.Items.Add(new ImageType("PNG", "png", "image/png", Color.Transparent));
            // JPEG stores no alpha, so its sprite is cleared to white instead of transparent.
            toolStripComboBoxType.Items.Add(new ImageType("JPEG", "jpg", "image/jpeg", Color.White));
            toolStripComboBoxType.Items.Add(new ImageType("GIF", "gif", "image/gif", Color.Transparent));
            // Export casts SelectedItem to ImageType, so an item must be selected from the start;
            // PNG is the default.
            toolStripComboBoxType.SelectedIndex = 0;
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            dialog.Filter = "Image files|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                AddImages(dialog.FileNames);
            }
        }

        /// <summary>
        /// Places each file under the images already on the canvas.
        /// </summary>
        internal void AddImages(string[] fileNames)
        {
            // Each file goes at x 0 below everything already on the canvas, including files added
            // earlier in this same loop. The last file added is left selected in the grid.
            foreach (string fileName in fileNames)
            {
                // A copy, as Mono's PictureBox paints no image read straight from a file.
                Image image;
                // Disposing the loaded image right after copying it also releases the file that
                // Image.FromFile holds open.
                using (Image file = Image.FromFile(fileName))
                {
                    image = new Bitmap(file);
                }
                Point location = new Point(0, 0);
                if (panelCanvas.Controls.Count > 0)
                {
                    // After a 30x20 image at the origin, the tests expect MaxY to be 20, so the
                    // next image starts at y 20.
                    location = new Point(0, new ImageSize(panelCanvas).MaxY);
                }

                ClassMsg msg = new ClassMsg();
                msg.FullFileName = fileName;
                msg.SetSize(image.Size);
                msg.SetLocation(location);

                PictureBox box = new PictureBox();
                box.Image = image;
                box.Size = image.Size;
                box.Location = location;
                box.Tag = msg;
                box.MouseDown += new MouseEventHandler(pictureBox_MouseDown);
                box.MouseMove += new MouseEventHandler(pictureBox_MouseMove);
                panelCanvas.Controls.Add(box);
                propertyGrid1.SelectedObject = msg;
            }
        }

        internal void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            dragStart = e.Location;
            propertyGrid1.SelectedObject = ((PictureBox)sender).Tag;
        }

        internal void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves a box.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            PictureBox box = (PictureBox)sender;
            // e is measured from the box's current position, so the box shifts by the cursor's
            // distance from dragStart. Pressing at (5,5) and moving to (45,12) shifts it by
            // (40,7), and the cursor is then back at (5,5) inside the box.
            box.Location = new Point(box.Left + e.X - dragStart.X, box.Top + e.Y - dragStart.Y);
            ((ClassMsg)box.Tag).SetLocation(box.Location);
            propertyGrid1.Refresh();
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, Properties.Resources.help, Text);
        }

        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            string message = CheckExport();
            if (message != null)
            {
                MessageBox.Show(this, message, Text);
                return;
            }
            ImageType type = (ImageType)toolStripComboBoxType.SelectedItem;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = type.Name + "|*." + type.Value;
            dialog.DefaultExt = type.Value;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                Export(dialog.FileName);
            }
        }

        /// <summary>
        /// Returns why nothing can be exported, or null; an image without a class is shown in the grid.
        /// </summary>
        internal string CheckExport()
        {
            if (panelCanvas.Controls.Count == 0)
            {
                return "There is nothing to export: add images first.";
            }
            // Boxes are checked in canvas order. The first one with no class is selected so the
            // user can fill it in.
            foreach (Control box in panelCanvas.Controls)
            {
                ClassMsg msg = (ClassMsg)box.Tag;
                if (string.IsNullOrEmpty(msg.ClassName))
                {
                    propertyGrid1.SelectedObject = msg;
                    return "Give " + msg.FileName + " a Class before exporting.";
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the sprite image to fileName in the chosen format, and its CSS beside it.
        /// </summary>
        internal void Export(string fileName)
        {
            ImageType type = (ImageType)toolStripComboBoxType.SelectedItem;
            ImageSize size = new ImageSize(panelCanvas);
            StringBuilder css = new StringBuilder();
            // The sprite covers only the boxes' bounding area. With red 30x20 at (0,0) and blue
            // 10x15 at (40,5), it is 50x20.
            using (Bitmap sprite = new Bitmap(size.MaxX - size.MinX, size.MaxY - size.MinY))
            {
                using (Graphics graphics = Graphics.FromImage(sprite))
                {
                    graphics.Clear(type.BackgroundColor);
                    foreach (PictureBox box in panelCanvas.Controls)
                    {
                        ClassMsg msg = (ClassMsg)box.Tag;
                        // Offsets are measured from the bounding area's corner, so they are never
                        // negative. The CSS writes them with a minus sign: x 40 becomes -40px.
                        int x = msg.X - size.MinX;
                        int y = msg.Y - size.MinY;
                        graphics.DrawImage(box.Image, x, y, msg.Width, msg.Height);
                        if (!string.IsNullOrEmpty(msg.Mark))
                        {
                            css.Append("/* " + msg.Mark + " */\r\n");
                        }
                        // url holds only the file name, so the CSS expects the sprite in its own
                        // folder. Rules follow canvas order, and a set Mark comes first as a
                        // comment.
                        css.AppendFormat(".{0} {{ background: url({1}) no-repeat -{2}px -{3}px; width: {4}px; height: {5}px; }}\r\n",
                            msg.ClassName, Path.GetFileName(fileName), x, y, msg.Width, msg.Height);
                    }
                }
                sprite.Save(fileName, GetEncoder(type.MimeType), null);
            }
            File.WriteAllText(Path.ChangeExtension(fileName, ".css"), css.ToString());
        }

        private static ImageCodecInfo GetEncoder(string mimeType)
        {
            // Returns the first installed encoder whose MIME type matches exactly, or null if none
            // does.
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.MimeType == mimeType)
                {
                    return codec;
                }
            }
            return null;
        }
    }
}
