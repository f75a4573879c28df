// Stand-in for the SharpMap library: only the members this program calls.
namespace SharpMap.Geometries
{
    /// <summary>A point in world coordinates (x = longitude, y = latitude).</summary>
    public class Point
    {
        public Point() { }
        public Point(double x, double y) { X = x; Y = y; }

        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>A degenerate box at the point.</summary>
        public BoundingBox GetBoundingBox()
        {
            return new BoundingBox(X, Y, X, Y);
        }
    }

    /// <summary>An axis-aligned box in world coordinates.</summary>
    public class BoundingBox
    {
        public BoundingBox(double minX, double minY, double maxX, double maxY)
        {
            Left = minX; Bottom = minY; Right = maxX; Top = maxY;
        }

        public double Left { get; }
        public double Bottom { get; }
        public double Right { get; }
        public double Top { get; }
        public double Width => Right - Left;
        public double Height => Top - Bottom;

        public BoundingBox Join(BoundingBox other)
        {
            if (other == null) return this;
            return new BoundingBox(System.Math.Min(Left, other.Left), System.Math.Min(Bottom, other.Bottom),
                                   System.Math.Max(Right, other.Right), System.Math.Max(Top, other.Top));
        }
    }
}
