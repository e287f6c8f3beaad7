/*
 * Merges the XAML resource dictionaries that hold the templates and styles for the tree
 * configuration window into that window's resources. Each dictionary is addressed by a pack URI
 * into this assembly, and setting Source loads it at once. SetTemplateDictionaries adds the
 * general set; SetTrussNumberingTemplateDictionaries adds the truss member mark templates
 * separately, so callers choose whether a window gets them.
 */
using System;
using System.Windows;
using DallaRa.CommonControls.UI.TreeConfiguration;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Adds ten dictionaries each time it runs and removes none, so a second call on the same
    /// window merges duplicates of all of them.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // All dictionaries are loaded before any is merged, so if one resource path cannot be
        // loaded the exception leaves the window's resources unchanged.
        ResourceDictionary comboBoxDictionary = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\Dictionaries\ComboBox.xaml",
                UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary templateDictionary = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\Dictionaries\HeaderTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var dictSmartAssemblies = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\Templates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        
        var dictSmartAssembliesConfig = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\ConfigTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        
        var dictPartConfigurationTabTemplates = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\View\TabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        
        var dictCustomJoinsConfigurationTabTemplates = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Classes\Joins\CustomFramingJoins\ViewModel\CustomJoinVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        
        var dictSimpleFramingJoinsConfigurationTabTemplates = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Classes\Roof\HipValley\HipValleyConfigVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        
        var dictFramingDimensionConfigurationTabTemplates = new ResourceDictionary
        {
            Source = new Uri(@"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\FramingDimensioning\UI\Resources\TemplateResources\TabTemplates.xaml",
                                                 UriKind.RelativeOrAbsolute)
        };
        
        var dictNestingConfigurationTabTemplates = new ResourceDictionary
        {
            Source = new Uri(@"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Classes\CNC\MarkingConfig\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        
        var dictNumberingConfigTemplates = new ResourceDictionary
        {
            Source = new Uri(@"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Classes\Mark\NumberingSetup\View\NumberingSetupTabTemplates.xaml",
                                              UriKind.RelativeOrAbsolute)
        };

        // Merged dictionaries are searched from the last added back to the first, so a key defined
        // in several of them resolves to the latest one. The combo box styles added first have the
        // lowest precedence, and reordering these calls can change which template a tab gets.
        window.Resources.MergedDictionaries.Add(comboBoxDictionary);
        window.Resources.MergedDictionaries.Add(templateDictionary);
        window.Resources.MergedDictionaries.Add(dictSmartAssemblies);
        window.Resources.MergedDictionaries.Add(dictSmartAssembliesConfig);
        window.Resources.MergedDictionaries.Add(dictPartConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(dictCustomJoinsConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(dictSimpleFramingJoinsConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(dictFramingDimensionConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(dictNestingConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(dictNumberingConfigTemplates);
    }
    /// <summary>
    /// Adds one more merged dictionary on top of whatever the window already has, so when called
    /// after SetTemplateDictionaries its keys take precedence. Each call adds a new copy.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var trussNumberingConfigTemplates = new ResourceDictionary
        {
            Source = new Uri(
                @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        window.Resources.MergedDictionaries.Add(trussNumberingConfigTemplates);
    }
}
