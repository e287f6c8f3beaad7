/*
 * Contract for objects that report pending changes and commit them.
 */
namespace DallaRa.Revit.ReinforcementTools.Forms.UI.Tracking
{
    public interface IChangeTracking
    {
        bool HasChanges { get; }
        void AcceptChanges();
    }
}
