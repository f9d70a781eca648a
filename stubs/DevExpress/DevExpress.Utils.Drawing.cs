// Stand-in for DevExpress.Utils.Drawing, written from the project's calls (not the vendor's code).
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public partial class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
    }
}
