namespace DallaRa.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// The model part that owns a bar type.
    /// </summary>
    public enum OwnerProperty
    {
    }
}
