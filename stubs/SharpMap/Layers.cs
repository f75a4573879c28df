// Stand-in for the SharpMap library: only the members this program calls.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Geometries;
using SharpMap.Rendering;
using SharpMap.Rendering.Thematics;
using SharpMap.Styles;

namespace SharpMap.Layers
{
    /// <summary>Base of all layers in Map.Layers.</summary>
    public abstract class Layer
    {
        protected Layer(string layerName) { LayerName = layerName; }

        public string LayerName { get; set; }

        /// <summary>The extent of the layer's data, or null.</summary>
        public abstract BoundingBox Envelope { get; }

        /// <summary>Draws the layer into g for the map's current view.</summary>
        public abstract void Render(Graphics g, Map map);

        /// <summary>The rows of the features of source that touch the map's view.</summary>
        internal static IEnumerable<FeatureDataRow> RowsInView(IProvider source, Map map)
        {
            if (source == null) yield break;
            var ds = new FeatureDataSet();
            source.Open();
            source.ExecuteIntersectionQuery(map.Envelope, ds);
            source.Close();
            foreach (DataTable table in ds.Tables)
                foreach (FeatureDataRow row in table.Rows)
                    yield return row;
        }
    }

    /// <summary>Draws polygons (filled, optionally outlined) and lines.</summary>
    public class VectorLayer : Layer
    {
        public VectorLayer(string layerName) : base(layerName) { }

        public IProvider DataSource { get; set; }
        public VectorStyle Style { get; set; } = new VectorStyle();
        /// <summary>When set, gives the style of each feature instead of Style.</summary>
        public ITheme Theme { get; set; }

        public override BoundingBox Envelope => DataSource?.GetExtents();

        public override void Render(Graphics g, Map map)
        {
            foreach (FeatureDataRow row in RowsInView(DataSource, map))
            {
                VectorStyle style = Theme != null ? Theme.GetStyle(row) : Style;
                if (style != null)
                    VectorRenderer.DrawGeometry(g, map, row.Geometry, style);
            }
        }
    }

    /// <summary>Writes a text, given by LabelStringDelegate, at the centre of each feature.</summary>
    public class LabelLayer : Layer
    {
        public delegate string GetLabelMethod(FeatureDataRow row);

        public LabelLayer(string layerName) : base(layerName) { }

        public IProvider DataSource { get; set; }
        public LabelStyle Style { get; set; } = new LabelStyle();
        public GetLabelMethod LabelStringDelegate { get; set; }

        public override BoundingBox Envelope => DataSource?.GetExtents();

        public override void Render(Graphics g, Map map)
        {
            if (LabelStringDelegate == null) return;
            var placed = new List<RectangleF>();
            foreach (FeatureDataRow row in RowsInView(DataSource, map))
            {
                string text = LabelStringDelegate(row);
                if (!string.IsNullOrEmpty(text))
                    VectorRenderer.DrawLabel(g, map, row.Geometry, text, Style, placed);
            }
        }
    }
}
