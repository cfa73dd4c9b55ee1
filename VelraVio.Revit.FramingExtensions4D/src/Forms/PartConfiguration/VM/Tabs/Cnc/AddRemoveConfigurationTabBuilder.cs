/*
 * Assembles a TreeViewTabProviderWithAddRemove through chained setters. InitNew returns an empty
 * builder, each Set method stores one value and returns the same instance, and Build copies all
 * stored values into a new tab at once. Nothing is read until Build, so setters can be called in
 * any order and any of them can be skipped. A skipped value reaches the tab as null, except the
 * inner image, which has a fixed default, and the outer-image flag, which stays false. The built
 * tab gets one fixed inner image and none of the hover swapping that MouseMoveChangeImageTabBase
 * adds.
 */
#region

using Ac.Mui;
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;
#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        /// <summary>
        /// Default inner image, replaced only by SetTabInnerImage. Build uses whatever path is
        /// stored here as it stands, without the host-type or steel-tool root rewriting that
        /// MouseMoveChangeImageTabBase applies.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible = false;
        /// <summary>
        /// No setter assigns this field, so Build passes null to GroupBoxDisplayName.
        /// </summary>
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public TreeViewTabProviderWithAddRemove Build()
        {
            var tab = new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };


            return tab;
        }

    }
}
