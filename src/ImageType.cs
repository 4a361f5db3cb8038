/*
 * Holds an image format's display name, value, MIME type and background color, all set by the
 * constructor and editable afterward. It also declares a delegate type for change callbacks that
 * receive the new value as an object.
 */
namespace Zenmerio.Tools.CSS
{  
    public class ImageType
    {
        private System.Drawing.Color backgroundcolor;

        public ImageType(string name, string value, string mimeType, System.Drawing.Color backgroundcolor)
        {
            this.name = name;
            this.value = value;
            this.mimeType = mimeType;
            this.backgroundcolor = backgroundcolor;
        }

        public System.Drawing.Color BackgroundColor
        {
            get { return backgroundcolor; }
            set { backgroundcolor = value; }
        }

        private string mimeType;

        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string value;

        public string Value
        {
            get { return value; }
            // The this qualifier is needed because the field has the same name as the setter's
            // implicit value parameter.
            set { this.value = value; }
        }
    }

    public delegate void PropertyChanged(object Value);
}
