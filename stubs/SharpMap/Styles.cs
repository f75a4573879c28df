// Stand-in for the SharpMap library: only the members this program calls.
using System.Drawing;

namespace SharpMap.Styles
{
    /// <summary>How a vector layer draws its shapes. A null Fill means no fill.</summary>
    public class VectorStyle
    {
        public Brush Fill { get; set; }
        public Pen Outline { get; set; } = Pens.Black;
        public bool EnableOutline { get; set; }
        public Pen Line { get; set; } = Pens.Black;
    }

    /// <summary>How a label layer draws its text.</summary>
    public class LabelStyle
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9.0f);
        /// <summary>Free space kept around each label; overlapping labels are left out.</summary>
        public SizeF CollisionBuffer { get; set; }
    }
}
