using Autodesk.Revit.DB;

namespace FenvoMex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when the start points and the end points match within the host's tolerance. The
        /// order counts, as it does in LineComparer's hash.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            return CurveUtils.GetEndPoint(first, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 0))
                && CurveUtils.GetEndPoint(first, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 1));
        }
    }
}
