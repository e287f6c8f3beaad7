namespace DallaRa.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// The model part that owns a bar type; named only.
    /// </summary>
    public enum OwnerProperty
    {
    }
}
