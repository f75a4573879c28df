// Stand-in for the SharpMap library: only the members this program calls.
using System.Collections.ObjectModel;
using System.Drawing;
using SharpMap.Geometries;
using SharpMap.Layers;

namespace SharpMap
{
    /// <summary>
    /// A map view: layers drawn into an image of Size pixels, centred on Center, Zoom world
    /// units wide. World y grows upward (north).
    /// </summary>
    public class Map
    {
        public Map(Size size)
        {
            Size = size;
        }

        public Size Size { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Collection<Layer> Layers { get; } = new Collection<Layer>();
        public SharpMap.Geometries.Point Center { get; set; } = new SharpMap.Geometries.Point();

        /// <summary>The width of the view in world units; stored as given.</summary>
        public double Zoom { get; set; } = 1.0;

        private double PixelSize => Zoom / Size.Width;
        private double MapHeight => Zoom * Size.Height / Size.Width;

        /// <summary>The world box the image shows.</summary>
        public BoundingBox Envelope =>
            new BoundingBox(Center.X - Zoom / 2, Center.Y - MapHeight / 2, Center.X + Zoom / 2, Center.Y + MapHeight / 2);

        /// <summary>Centres on all layers' data and sets Zoom so that all of it fits the image.</summary>
        public void ZoomToExtents()
        {
            BoundingBox all = null;
            foreach (Layer layer in Layers)
            {
                BoundingBox box = layer.Envelope;
                if (box != null) all = all == null ? box : all.Join(box);
            }
            if (all == null) return;
            Center.X = (all.Left + all.Right) / 2;
            Center.Y = (all.Bottom + all.Top) / 2;
            double aspect = (double)Size.Width / Size.Height;
            Zoom = all.Width / all.Height > aspect ? all.Width : all.Height * aspect;
        }

        public SharpMap.Geometries.Point ImageToWorld(PointF p)
        {
            return new SharpMap.Geometries.Point(Center.X - Zoom / 2 + p.X * PixelSize,
                                                 Center.Y + MapHeight / 2 - p.Y * PixelSize);
        }

        internal PointF WorldToImage(double x, double y)
        {
            return new PointF((float)((x - (Center.X - Zoom / 2)) / PixelSize),
                              (float)((Center.Y + MapHeight / 2 - y) / PixelSize));
        }

        /// <summary>Draws every layer, in order, over BackColor into a new image of Size.</summary>
        public Image GetMap()
        {
            var image = new Bitmap(Size.Width, Size.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(BackColor);
                foreach (Layer layer in Layers)
                    layer.Render(g, this);
            }
            return image;
        }
    }
}
