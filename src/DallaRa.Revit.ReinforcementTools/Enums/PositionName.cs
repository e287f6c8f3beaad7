namespace DallaRa.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// Position of a column check point.
    /// </summary>
    public enum PositionName
    {
    }
}
