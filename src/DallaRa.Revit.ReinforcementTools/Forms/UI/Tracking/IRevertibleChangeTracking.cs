/*
 * Adds discarding pending changes to the commit-only change tracking contract.
 */
namespace DallaRa.Revit.ReinforcementTools.Forms.UI.Tracking
{
    public interface IRevertibleChangeTracking : IChangeTracking
    {
        void RejectChanges();
    }
}
