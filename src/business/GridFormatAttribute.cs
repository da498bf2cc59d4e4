using System;
using System.Windows.Forms;

namespace com.mivenia.framework.business
{
    /// <summary>
    /// How a property of a business object is shown in a grid column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class GridFormatAttribute : Attribute
    {
        public string Format { get; set; }

        public HorizontalAlignment Alignment { get; set; }

        public bool WrapText { get; set; }
    }
}
