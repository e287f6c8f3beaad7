/*
 * Plain settable data holder pairing a PositionName with a MidPtZ value and three offsets; it has
 * no logic or validation.
 */
using DallaRa.Revit.ReinforcementTools.Enums;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementCreator.CommonTools
{
    public class ColumnCheckPoint
    {
        public double MidPtZ { get; set; }
        public PositionName Pos { get; set; }
        public double HorOffset { get; set; }
        public double VerOffset { get; set; }
        public double SideOffset { get; set; }
    }
}
