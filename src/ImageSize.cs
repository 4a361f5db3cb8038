/*
 * Computes the bounding box of a control's children from each child's top-left and bottom-right
 * corners.
 */
using System;
using System.Windows.Forms;

namespace Zenmerio.Tools.CSS
{
    public class ImageSize
    {
        System.Collections.ArrayList xList = new System.Collections.ArrayList(); 

        public ImageSize(Control control)
        {
            foreach (Control c in control.Controls) {
                AddXY(c.Location.X, c.Location.Y);
                // A child at (10, 20) sized 30 by 40 adds x values 10 and 40 and y values 20 and
                // 60.
                AddXY(c.Location.X + c.Size.Width, c.Location.Y + c.Size.Height);
            }
       }

        public void AddXY(int x, int y)
        {
            // Sorting after every add keeps the minimum at index 0 and the maximum at the last
            // index, which is where the four bound properties read them.
            xList.Add(x); yList.Add(y); xList.Sort(); yList.Sort();
        }

        public int MaxX {
            get { return (int)xList[xList.Count - 1]; } 
        }

        public int MaxY
        {
            get { return (int)yList[yList.Count - 1]; }
        }

        public int MinX
        {
            get { return (int)xList[0]; }
        }


        public int MinY
        {
            get { return (int)yList[0]; }
        }


        System.Collections.ArrayList yList = new System.Collections.ArrayList(); 
       
    }
}
