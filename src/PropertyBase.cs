/*
 * Answers the property grid's type-descriptor queries for subclasses. Every query except
 * GetProperties returns TypeDescriptor's default answer for the object. GetProperties wraps each
 * default descriptor in a PropertyStub built from the reflected property and a copy of its
 * attributes.
 */
using System;
using System.ComponentModel;

namespace Zenmerio.Tools.CSS
{
    /// <summary>
    /// Hands the property grid one PropertyStub per public property, so it shows the labels and
    /// help text of MyControlAttibute; everything else is TypeDescriptor's own answer.
    /// </summary>
    public class PropertyBase : ICustomTypeDescriptor
    {
        public AttributeCollection GetAttributes()
        {
            // Passing true makes TypeDescriptor skip custom type descriptors. It then reads the
            // class itself instead of calling back into these methods without end.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection stubs = new PropertyDescriptorCollection(null);
            // The attribute filter, such as BrowsableAttribute.Yes, is applied before wrapping, so
            // properties it filters out get no stub.
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this, attributes, true))
            {
                Attribute[] attrs = new Attribute[property.Attributes.Count];
                property.Attributes.CopyTo(attrs, 0);
                // GetType() returns the runtime subclass, so the subclass's own properties are
                // found by name.
                stubs.Add(new PropertyStub(GetType().GetProperty(property.Name), attrs));
            }
            return stubs;
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor acts on this object itself.
            return this;
        }
    }
}
