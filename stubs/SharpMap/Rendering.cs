// Stand-in for the SharpMap library: only the members this program calls.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using NetTopologySuite.Geometries;
using SharpMap.Data;
using SharpMap.Styles;

namespace SharpMap.Rendering
{
    /// <summary>Draws NTS geometries and labels onto a map image.</summary>
    public static class VectorRenderer
    {
        internal static void DrawGeometry(Graphics g, Map map, Geometry geom, VectorStyle style)
        {
            if (geom is Polygon || geom is MultiPolygon)
            {
                using (var path = new GraphicsPath(FillMode.Alternate))
                {
                    for (int i = 0; i < geom.NumGeometries; i++)
                    {
                        var poly = (Polygon)geom.GetGeometryN(i);
                        AddRing(path, map, poly.ExteriorRing);
                        foreach (LineString hole in poly.InteriorRings)
                            AddRing(path, map, hole);
                    }
                    if (path.PointCount == 0) return;
                    if (style.Fill != null) g.FillPath(style.Fill, path);
                    if (style.EnableOutline && style.Outline != null) g.DrawPath(style.Outline, path);
                }
            }
            else if (geom is LineString || geom is MultiLineString)
            {
                if (style.Line == null) return;
                for (int i = 0; i < geom.NumGeometries; i++)
                {
                    PointF[] pts = ToImage(map, geom.GetGeometryN(i).Coordinates);
                    if (pts.Length >= 2) g.DrawLines(style.Line, pts);
                }
            }
            else if (geom is GeometryCollection)
            {
                for (int i = 0; i < geom.NumGeometries; i++)
                    DrawGeometry(g, map, geom.GetGeometryN(i), style);
            }
        }

        /// <summary>
        /// Writes text in black, centred on the geometry's interior point, unless its box,
        /// grown by half the collision buffer on every side, overlaps a label in placed.
        /// </summary>
        internal static void DrawLabel(Graphics g, Map map, Geometry geom, string text, LabelStyle style,
                                       List<RectangleF> placed)
        {
            Coordinate c = geom.InteriorPoint.Coordinate;
            if (c == null) return;
            PointF p = map.WorldToImage(c.X, c.Y);
            SizeF size = g.MeasureString(text, style.Font);
            var box = new RectangleF(p.X - size.Width / 2, p.Y - size.Height / 2, size.Width, size.Height);
            RectangleF grown = box;
            grown.Inflate(style.CollisionBuffer.Width / 2, style.CollisionBuffer.Height / 2);
            // This stub always drops a label whose grown box overlaps an earlier one. SharpMap
            // checks for collisions only when the label style enables collision detection.
            foreach (RectangleF other in placed)
                if (other.IntersectsWith(grown)) return;
            placed.Add(grown);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(text, style.Font, Brushes.Black, box, format);
        }

        private static void AddRing(GraphicsPath path, Map map, LineString ring)
        {
            PointF[] pts = ToImage(map, ring.Coordinates);
            if (pts.Length >= 3) path.AddPolygon(pts);
        }

        private static PointF[] ToImage(Map map, Coordinate[] coords)
        {
            var pts = new PointF[coords.Length];
            for (int i = 0; i < coords.Length; i++)
                pts[i] = map.WorldToImage(coords[i].X, coords[i].Y);
            return pts;
        }
    }
}

namespace SharpMap.Rendering.Thematics
{
    /// <summary>Gives the style of each feature of a layer.</summary>
    public interface ITheme
    {
        VectorStyle GetStyle(FeatureDataRow row);
    }

    /// <summary>A theme whose styles come from a method of the program.</summary>
    public class CustomTheme : ITheme
    {
        public delegate VectorStyle GetStyleMethod(FeatureDataRow row);

        private readonly GetStyleMethod _getStyle;

        public CustomTheme(GetStyleMethod getStyleMethod)
        {
            _getStyle = getStyleMethod;
        }

        public VectorStyle GetStyle(FeatureDataRow row)
        {
            return _getStyle(row);
        }
    }
}
