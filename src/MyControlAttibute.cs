/*
 * Attaches a label, a help text and a default value to a property. PropertyStub reads the label
 * and help text to decide what the property grid shows.
 */
using System;

namespace Zenmerio.Tools.CSS
{
    public class MyControlAttibute : System.Attribute
    {
        private object _DefaultValue;
        private string _PropertyDescription;
        private string _PropertyName;

        /// <summary>
        /// Leaves the description and default value as empty strings, so PropertyStub gets an empty
        /// help text rather than null.
        /// </summary>
        public MyControlAttibute(string Name)
        {
            _PropertyName = Name;
            _PropertyDescription = "";
            _DefaultValue = "";
        }

        public MyControlAttibute(string Name,string Description)
        {
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = "";
        }
        
        /// <summary>
        /// Only this overload sets a default value other than an empty string.
        /// </summary>
        public MyControlAttibute(string Name, string Description,object DefalutValue)
        {
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = DefalutValue;
        }

        public object DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
        }

        public string PropertyDescription
        {
            get
            {
                return _PropertyDescription;
            }
        }

        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
        }
    }
}
