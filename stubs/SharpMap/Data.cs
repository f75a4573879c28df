// Stand-in for the SharpMap library: only the members this program calls.
using System.Data;

namespace SharpMap.Data
{
    /// <summary>Holds the tables a provider query fills.</summary>
    public class FeatureDataSet : DataSet
    {
    }

    /// <summary>A table of features: one column per .dbf field, one FeatureDataRow per feature.</summary>
    public class FeatureDataTable : DataTable
    {
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FeatureDataRow(builder);
        }

        protected override System.Type GetRowType()
        {
            return typeof(FeatureDataRow);
        }
    }

    /// <summary>One feature's attributes; the geometry is kept for drawing.</summary>
    public class FeatureDataRow : DataRow
    {
        protected internal FeatureDataRow(DataRowBuilder builder) : base(builder) { }

        internal NetTopologySuite.Geometries.Geometry Geometry { get; set; }
    }
}
