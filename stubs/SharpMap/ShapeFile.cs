// Stand-in for the SharpMap library: only the members this program calls.
using System;
using System.Collections.Generic;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using SharpMap.Geometries;

namespace SharpMap.Data.Providers
{
    /// <summary>A source of features for a layer.</summary>
    public interface IProvider
    {
        void Open();
        void Close();
        /// <summary>The extent of all features, or null when there are none.</summary>
        BoundingBox GetExtents();
        /// <summary>Adds to ds a table holding the features whose geometry touches box.</summary>
        void ExecuteIntersectionQuery(BoundingBox box, FeatureDataSet ds);
    }

    /// <summary>
    /// Features of an ESRI shapefile, read once (on first use) with
    /// NetTopologySuite.IO.Esri.Shapefile and then kept in memory.
    /// </summary>
    public class ShapeFile : IProvider
    {
        private readonly string _path;
        private string[] _columns;
        private List<Feature> _features;
        private BoundingBox _extents;

        /// <param name="path">The .shp file. A Windows path such as MAP\x.shp also works on
        /// Mono: the reader checks File.Exists, which MONO_IOMAP does not map, so backslashes
        /// become the platform's separator here.</param>
        public ShapeFile(string path)
        {
            _path = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        public void Open() { Load(); }

        public void Close() { }

        public BoundingBox GetExtents()
        {
            Load();
            return _extents;
        }

        public void ExecuteIntersectionQuery(BoundingBox box, FeatureDataSet ds)
        {
            Load();
            var env = new Envelope(box.Left, box.Right, box.Bottom, box.Top);
            Geometry query = GeometryFactory.Default.ToGeometry(env);

            var table = new FeatureDataTable();
            foreach (string name in _columns)
                table.Columns.Add(name, typeof(object));
            foreach (Feature f in _features)
            {
                if (!f.Geometry.EnvelopeInternal.Intersects(env) || !f.Geometry.Intersects(query))
                    continue;
                var row = (FeatureDataRow)table.NewRow();
                for (int i = 0; i < _columns.Length; i++)
                    row[i] = f.Attributes.Exists(_columns[i]) ? (f.Attributes[_columns[i]] ?? DBNull.Value) : DBNull.Value;
                row.Geometry = f.Geometry;
                table.Rows.Add(row);
            }
            ds.Tables.Add(table);
        }

        private void Load()
        {
            if (_features != null) return;
            var features = new List<Feature>();
            Envelope all = new Envelope();
            using (var reader = NetTopologySuite.IO.Esri.Shapefile.OpenRead(_path))
            {
                _columns = new string[reader.Fields.Count];
                for (int i = 0; i < _columns.Length; i++)
                    _columns[i] = reader.Fields[i].Name;
                foreach (Feature f in reader)
                {
                    if (f.Geometry == null || f.Geometry.IsEmpty) continue;
                    features.Add(f);
                    all.ExpandToInclude(f.Geometry.EnvelopeInternal);
                }
            }
            _extents = all.IsNull ? null : new BoundingBox(all.MinX, all.MinY, all.MaxX, all.MaxY);
            _features = features;
        }
    }
}
