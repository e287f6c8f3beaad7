/*
 * Load constructs one throwaway instance of several types from other libraries and calls
 * TelemetryEvent.Create with placeholder values, so the runtime loads those assemblies and runs
 * any static setup up front rather than at first real use.
 */
using System.Windows;
using System.Windows.Controls;
using DallaRa.DataAnalytics;
using DallaRa.HelpWindow.ToolTipModlessWindow;
using DallaRa.Microsoft.Xaml.Behaviors.Media;
using DallaRa.TreeListViewControl.TreeListViewCustom;
using DallaRa.Wpf.Common;
using DallaRa.Wpf.Controls;
using DallaRa.Wpf.Extensions;
using DallaRa.Wpf.Styles;
using Ac.WpfControls;

namespace DallaRa.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        new DallaRa.Wpf.Extensions.WpfStylesPreload();
        new DallaRa.Wpf.Styles.WpfStylesPreload();
        new DallaRa.Wpf.Controls.Preload();
        new DallaRa.Wpf.Common.Preload();
        new Ac.WpfControls.IntegerUpDown();
		new DallaRa.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
		new DallaRa.HelpWindow.ToolTipModlessWindow.HelpItem();
		new DallaRa.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        // The return value is discarded, so this call's visible effect is loading the telemetry
        // type's assembly along with the others.
        TelemetryEvent.Create("dummy", "dummy", 1);
    }
}
