/*
 * Exposes one reflected property to a property grid. The label and help text come from
 * MyControlAttibute when it is present, and reads and writes go straight through the PropertyInfo.
 * Resetting is disabled and no value is marked for serialization.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Zenmerio.Tools.CSS
{
    /// <summary>
    /// 定义了 对象的属性操作实现类。
    /// </summary>
    public class PropertyStub : PropertyDescriptor
    {
        private PropertyInfo info;

        public PropertyStub(PropertyInfo propertyInfo, Attribute[] attrs) :
            base(propertyInfo.Name, attrs)
        {
            info = propertyInfo;
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override Type ComponentType
        {
            // Reports the type the PropertyInfo was obtained from, which may derive from the
            // declaring type.
            get { return info.ReflectedType; }
        }

        public override string Description
        {
            get
            {
                if (info != null)
                {
                    MyControlAttibute descAttr =
                      (MyControlAttibute)Attribute.GetCustomAttribute(info,
                      typeof(MyControlAttibute));
                    if (descAttr != null)
                        return descAttr.PropertyDescription;

                    // Without the attribute, falls back to whatever the base descriptor reports
                    // from the attribute array passed to the constructor.
                    return base.Description;
                }
                else
                    return "";
            }
        }

        public override string DisplayName
        {
            get
            {

                if (info != null)
                {
                    MyControlAttibute displayNameAttr =
                     (MyControlAttibute)Attribute.GetCustomAttribute(info,
                     typeof(MyControlAttibute));
                    if (displayNameAttr != null)
                        return displayNameAttr.PropertyName;

                    // Without the attribute, the grid shows the raw member name.
                    return info.Name;
                }
                else
                    return "";
            }

        }

        public override object GetValue(object component)
        {
            try
            {
                // Any exception from the getter, such as one caused by a component of the wrong
                // type, is swallowed and shown as null.
                return info.GetValue(component, null);
            }
            catch
            {
                return null;
            }
        }

        public override bool IsReadOnly
        {
            // Read-only comes only from whether the property has a setter, so Width is read-only
            // while Mark is editable.
            get { return !info.CanWrite; }
        }

        public override void ResetValue(object component)
        {
            return;
        }

        public override void SetValue(object component, object value)
        {
            // Unlike GetValue, exceptions here reach the caller.
            info.SetValue(component, value, null);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }

        public override Type PropertyType
        {
            get { return info.PropertyType; }
        }
    }
}
