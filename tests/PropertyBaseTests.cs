/*
 * Queries a ClassMsg with the Browsable filter, the way the property grid does. It checks which
 * properties appear, their labels, and that FileName is the read-only file part of FullFileName.
 * It also checks that ClassName, the default property, can be set through its descriptor.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace Zenmerio.Tools.CSS.Tests
{
    public class PropertyBaseTests
    {
        [Fact]
        public void GridSeesLabelsAndEditsClassName()
        {
            ClassMsg msg = new ClassMsg();
            msg.FullFileName = @"img\a.png";
            PropertyDescriptorCollection properties =
                TypeDescriptor.GetProperties(msg, new Attribute[] { BrowsableAttribute.Yes });

            Assert.Null(properties["FullFileName"]);
            Assert.Equal("Class", properties["ClassName"].DisplayName);
            Assert.Equal("文件名", properties["FileName"].DisplayName);
            Assert.Equal("a.png", properties["FileName"].GetValue(msg));
            Assert.True(properties["FileName"].IsReadOnly);
            Assert.False(properties["ClassName"].IsReadOnly);
            Assert.Equal("ClassName", TypeDescriptor.GetDefaultProperty(msg).Name);

            properties["ClassName"].SetValue(msg, "icon");
            Assert.Equal("icon", msg.ClassName);
        }
    }
}
