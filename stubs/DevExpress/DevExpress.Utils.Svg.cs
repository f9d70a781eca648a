// Stand-in for DevExpress.Utils.Svg, written from the project's calls (not the vendor's code):
// an SVG image read from a form's resources is kept, not drawn.
using System;

namespace DevExpress.Utils.Svg
{
    [Serializable]
    public partial class SvgImage { }
}
