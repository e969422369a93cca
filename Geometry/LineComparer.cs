/*
 * Lets Revit Line objects serve as keys in hashed collections, with equality delegated to
 * LineUtils and hashes built from the text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WelleZa.Geometry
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
                var startPt = CurveUtils.GetEndPoint(obj, 0).ToString();
                var endPt = CurveUtils.GetEndPoint(obj, 1).ToString();
                return (startPt + endPt).GetHashCode();
            }
            catch 
            {
            }
            // Reached only when reading an end point or formatting it throws, since the empty
            // catch swallows every exception.
            return obj.GetHashCode();
        }
    }
}
