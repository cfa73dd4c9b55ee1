/*
 * Loads the WPF resource dictionaries that hold the styles and tab templates a tree configuration
 * window needs, and merges them into that window's resources. Every dictionary is addressed by a
 * pack URI into this assembly. Callers pick one of two methods: the general set or only the truss
 * member mark templates. Each call creates new dictionary instances, so calling a method twice on
 * the same window merges the same resources twice.
 */
using System;
using System.Windows;
using VelraVio.CommonControls.UI.TreeConfiguration;

namespace VelraVio.Revit.FramingExtensions4D.Classes
{
    public static class TreeConfigWindowHelper
    {
        /// <summary>
        /// Builds ten dictionaries and merges them into the window, so that DataTemplates and
        /// styles declared in those XAML files can be resolved by key or type from inside the
        /// window.
        /// </summary>
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            var framingStylesDict = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Forms\Dictionaries\ComboBox.xaml", UriKind.RelativeOrAbsolute)
            };

            var headerTemplate = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Forms\Dictionaries\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            var tabTemplates = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Forms\SmartAssemblies\Templates.xaml", UriKind.RelativeOrAbsolute)
            };

            var configTemplates = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Forms\SmartAssemblies\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            var searhConfigTabTemplates = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Forms\PartConfiguration\View\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            var overlapConfigTabTemplates = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Classes\Joins\CustomFramingJoins\ViewModel\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            var hipValleyTemplate = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Classes\Roof\HipValley\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            var dimensioningDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Forms\FramingDimensioning\UI\Resources\TemplateResources\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            var cncMarkingConfigDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Classes\CNC\MarkingConfig\Templates.xaml", UriKind.RelativeOrAbsolute)
            };

            var markNumberingSetupDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"Classes\Mark\NumberingSetup\View\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            var trussMemberMarkDictionary = new ResourceDictionary
                { Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

            // The order of these additions matters. WPF searches merged dictionaries from the last
            // one added back to the first, so if two files declare the same key, the entry from
            // the later dictionary wins. The base combo box styles and header templates go in
            // first, so the feature templates added after them can override them.
            window.Resources.MergedDictionaries.Add(framingStylesDict);
            window.Resources.MergedDictionaries.Add(headerTemplate);
            window.Resources.MergedDictionaries.Add(tabTemplates);
            window.Resources.MergedDictionaries.Add(configTemplates);
            window.Resources.MergedDictionaries.Add(searhConfigTabTemplates);
            window.Resources.MergedDictionaries.Add(overlapConfigTabTemplates);
            window.Resources.MergedDictionaries.Add(hipValleyTemplate);
            window.Resources.MergedDictionaries.Add(dimensioningDictionary);
            window.Resources.MergedDictionaries.Add(cncMarkingConfigDictionary);
            window.Resources.MergedDictionaries.Add(markNumberingSetupDictionary);

        }
        /// <summary>
        /// Merges only the truss member mark tab templates. Use it for windows that show truss
        /// numbering configuration and need none of the other template sets.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            var trussMemberMarkDictionary = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component" + @"\" + @"TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            window.Resources.MergedDictionaries.Add(trussMemberMarkDictionary);
        }
    }
}
