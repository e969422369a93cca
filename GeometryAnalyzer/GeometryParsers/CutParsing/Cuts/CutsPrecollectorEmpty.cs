using System.Collections.Generic;
using WelleZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using WelleZa.GeometryAnalyzer.GeometryParsers.CutParsing; // ICutsPrecollector
using WelleZa.GeometryAnalyzer.Models;

namespace WelleZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Returns the preset list of possible cuts, which is empty by default.
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        /// <summary>
        /// Starts as an empty list, so callers get no preset cuts unless this property is assigned
        /// or filled first.
        /// </summary>
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the stored list itself, not a copy; both arguments are ignored.
            return Cuts;
        }
    }
}
