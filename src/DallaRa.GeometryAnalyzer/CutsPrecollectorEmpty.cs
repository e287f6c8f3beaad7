/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the preset Cuts list,
 * which is empty unless assigned.
 */
using System.Collections.Generic;
using DallaRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DallaRa.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces;
using DallaRa.GeometryAnalyzer.Models;

namespace DallaRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the stored list itself, so changes a caller makes to the result also change
            // Cuts.
            return Cuts;
        }
    }
}
