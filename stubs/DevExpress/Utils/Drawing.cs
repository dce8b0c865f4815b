// Stand-in for DevExpress: DevExpress.Utils.Drawing (the graphics holder and the bounds that a look-and-feel
// painter draws into). Built on System.Drawing; only the members that the program calls.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps the Graphics that painters draw on.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }
    }

    /// <summary>Where and on what a painter draws one element.</summary>
    public class StyleObjectInfoArgs
    {
        public StyleObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; set; }
    }
}
