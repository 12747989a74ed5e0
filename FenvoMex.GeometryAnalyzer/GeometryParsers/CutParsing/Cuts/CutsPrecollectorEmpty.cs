/*
 * Satisfies ICutsPrecollector without collecting anything and returns the stored Cuts list, which
 * stays empty unless assigned.
 */
using System.Collections.Generic;
using FenvoMex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using FenvoMex.GeometryAnalyzer.Models;

namespace FenvoMex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = [];

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Both arguments are ignored, and each call returns the same list instance.
            return Cuts;
        }
    }

}
