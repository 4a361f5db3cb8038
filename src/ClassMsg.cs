/*
 * Describes one CSS class entry for the property grid: a selector name, a note, the source image's
 * path and file name, and the image's position and size. The attribute text supplies each
 * property's grid label and help text. Position and size have no setters and change only through
 * SetLocation and SetSize. FileName changes only as a side effect of setting FullFileName.
 */
using System;
using System.ComponentModel;

namespace Zenmerio.Tools.CSS
{
    [DefaultPropertyAttribute("ClassName")]
   public class ClassMsg: PropertyBase
    {
        /// <summary>
        /// Starts empty rather than null, so the selector reads as blank until it is named.
        /// </summary>
        private string classname = "";

        [MyControlAttibute("Class", "Class 选择器")]
        public string ClassName
        {
            get { return classname; }
            set { classname = value; }
        }

        private string filename;

        [ReadOnly(true)]
        [MyControlAttibute("文件名", "文件的源名称")]
        public string FileName
        {
            get { return filename; }
        }

        private string fullfilename;

        [System.ComponentModel.Browsable(false)]
        [ReadOnly(true)]
        [MyControlAttibute("路径", "文件的源路径")]
        public string FullFileName
        {
            get { return fullfilename; }
            set {
                fullfilename = value;
                // Keeps the segment after the last backslash, so "C:\img\logo.png" gives
                // "logo.png". A path with no backslash becomes its own file name.
                string[] ary = fullfilename.Split('\\');
                filename = ary[ary.Length - 1];
            }
        }

        private int height;

        [ReadOnly(true)]
        [MyControlAttibute("高", "图片的高度")]
        public int Height
        {
            get { return height; }
        }


        private string mark;

        [ReadOnly(false)]
        [MyControlAttibute("备注", "可以给图片添加备注")]
        public string Mark
        {
            get { return mark; }
            set { mark = value; }
        }

        private int width;

        [ReadOnly(true)]
        [MyControlAttibute("宽", "图片的宽度")]
        public int Width
        {
            get { return width; }
        }

        private int x;
        private int y;

        [ReadOnly(true)]
        [MyControlAttibute("X", "X 坐标点，可以通过移动图片改变改值。")]
        public int X
        {
            get { return x; }
        }

        [ReadOnly(true)]
        [MyControlAttibute("Y", "Y 坐标点，可以通过移动图片改变改值。")]
        public int Y
        {
            get { return y; }
        }

        /// <summary>
        /// Stores both coordinates at once, which X and Y then expose read-only.
        /// </summary>
        public void SetLocation(System.Drawing.Point point)
        {
            x = point.X;
            y = point.Y;
        }

        public void SetSize(System.Drawing.Size size)
        {
            width = size.Width;
            height = size.Height;
        }
    }
}
