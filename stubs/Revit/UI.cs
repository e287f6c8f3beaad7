// Stand-in for the Revit API (RevitAPI.dll, RevitAPIUI.dll), which is not available here: what an
// add-in's start and shutdown touch. The host program creates the UIControlledApplication.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>Identifies an add-in.</summary>
    public class AddInId
    {
        private readonly Guid _guid;

        public AddInId(Guid guid)
        {
            _guid = guid;
        }

        public Guid GetGUID() => _guid;
    }

    /// <summary>Identifies an updater of an add-in.</summary>
    public class UpdaterId
    {
        public UpdaterId(AddInId addInId, Guid updaterGuid)
        {
            Key = addInId.GetGUID() + "/" + updaterGuid;
        }

        internal string Key { get; }
    }

    /// <summary>The updaters registered in this session.</summary>
    public static class UpdaterRegistry
    {
        private static readonly HashSet<string> Registered = new HashSet<string>();

        public static bool IsUpdaterRegistered(UpdaterId id) => Registered.Contains(id.Key);

        public static void UnregisterUpdater(UpdaterId id)
        {
            if (!Registered.Remove(id.Key))
            {
                throw new ArgumentException("The updater is not registered.");
            }
        }
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum RegenerationOption
    {
        Manual
    }

    public enum TransactionMode
    {
        Manual
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
        }
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public enum Result
    {
        Failed = -1,
        Succeeded = 0
    }

    /// <summary>An add-in that Revit starts and shuts down.</summary>
    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    /// <summary>A panel on the Add-Ins ribbon tab.</summary>
    public class RibbonPanel
    {
        internal RibbonPanel(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>The application an add-in sees while Revit starts; it keeps the panels made.</summary>
    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> _panels = new List<RibbonPanel>();

        public UIControlledApplication(AddInId activeAddInId)
        {
            ActiveAddInId = activeAddInId;
        }

        public AddInId ActiveAddInId { get; }

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            var panel = new RibbonPanel(panelName);
            _panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => new List<RibbonPanel>(_panels);
    }
}
