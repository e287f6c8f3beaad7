using System.Collections.Generic;
using DallaRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DallaRa.GeometryAnalyzer.Models;

namespace DallaRa.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces
{
    /// <summary>
    /// Collects the cuts that may apply to a parsed element.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
