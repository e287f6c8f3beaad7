namespace DallaRa.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// Position of a column check point; named only.
    /// </summary>
    public enum PositionName
    {
    }
}
