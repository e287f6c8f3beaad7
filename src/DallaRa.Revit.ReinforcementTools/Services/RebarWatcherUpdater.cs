using System;
using Autodesk.Revit.DB;

namespace DallaRa.Revit.ReinforcementTools.Services
{
    /// <summary>
    /// The updater that watches rebar changes.
    /// </summary>
    public static class RebarWatcherUpdater
    {
        private static readonly Guid UpdaterGuid = new Guid("192F9AA4-98F5-48CC-BC3D-EFB82D66D2D9");

        /// <summary>
        /// Unregisters the add-in's rebar watcher when it is registered.
        /// </summary>
        public static void UnregisterUpdater(AddInId addInId)
        {
            var updaterId = new UpdaterId(addInId, UpdaterGuid);
            if (UpdaterRegistry.IsUpdaterRegistered(updaterId))
            {
                UpdaterRegistry.UnregisterUpdater(updaterId);
            }
        }
    }
}
