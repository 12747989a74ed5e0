/*
 * Supplies equality and hashing for Revit lines, handing the equality test to LineUtils.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace FenvoMex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // The hash joins the text of both endpoints, start point first.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // If reading the endpoints throws, the line object's own hash is used instead.
            return obj.GetHashCode();
        }
    }
}
