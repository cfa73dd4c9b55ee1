/*
 * Implements ICutsPrecollector with no detection: CollectPossibleCuts ignores its inputs and
 * returns whatever list was assigned to Cuts beforehand.
 */
using System.Collections.Generic;
using VelraVio.Common.Contracts;
using VelraVio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using VelraVio.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using VelraVio.GeometryAnalyzer.Models;

namespace VelraVio.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance is returned, so caller edits change Cuts.
            return Cuts;
        }
    }
}
