/*
 * Gives a configuration tab two pictures, a 2D one in TabInnerImage and a 3D one in
 * TabOutterImage, and swaps them while the mouse is over a caption group. Subclasses set
 * BaseImagePath and BaseImageName, then call SetDefaultImages. MouseEnterCommand and
 * MouseLeaveCommand are exposed for binding and route to MouseEnter and MouseLeave. MouseEnter
 * builds file names from a hovered UiGroupCaption's image suffixes, and MouseLeave restores the
 * defaults. Each file name passes through GetBaseImagePath, which rewrites the image root
 * according to the global host type and steel-tool state.
 */
#region

using System;
using System.Windows.Input;
using System.Xml.Serialization;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using VelraVio.Wpf.Extensions.Base;
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        #region Private

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex { get; set; }

        #endregion

        #region Public

        /// <summary>
        /// Folder of the tab's pictures. File names are appended to it directly, so it needs its
        /// trailing separator. It must start with the Resources\Images or NonSheathingParts\Images
        /// root for GetBaseImagePath's replacement to match.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// Stem of the picture file names. For example, "CNC_Mark_Tab" gives CNC_Mark_Tab_2D.png
        /// and CNC_Mark_Tab_3D.png.
        /// </summary>
        public string BaseImageName = "";
        #endregion

        /// <summary>
        /// Passes null add and remove actions to the base tab.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        /// <summary>
        /// Uses an empty suffix for both pictures, which gives BaseImageName_3D.png and
        /// BaseImageName_2D.png. Call it only after both image fields are set. MouseLeave also
        /// calls it to undo a hover.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its resource root replaced. For a host type other than
        /// WallByCurveRegardlessOfProfile, the root becomes ImagesFloorMetal with the steel tool or
        /// ImagesFloorWood without it. For WallByCurveRegardlessOfProfile, it becomes ImagesM with
        /// the steel tool and is left unchanged without it. Paths containing NonSheathingParts get
        /// the same choice under the NonSheathingParts root. If the root text is absent, Replace
        /// returns the path unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            var defaultPath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Checked first because the NonSheathingParts root differs from the default root, so
            // the default replacement would not match those paths.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultPath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != HostType.WallByCurveRegardlessOfProfile)
                {
                    return GLOBAL_STATE.IsSteelTool() ? BaseImagePath.Replace(defaultPath, "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal") : BaseImagePath.Replace(defaultPath, "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                return GLOBAL_STATE.IsSteelTool() ? BaseImagePath.Replace(defaultPath, "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM") : BaseImagePath;
            }

            if (GLOBAL_STATE.FRAME_HOST_TYPE != HostType.WallByCurveRegardlessOfProfile)
            {
                // Example: with a non-wall host type and no steel tool,
                // ...Resources\Images\Tabs\CNC\ becomes ...Resources\ImagesFloorWood\Tabs\CNC\.
                return GLOBAL_STATE.IsSteelTool() ? BaseImagePath.Replace(defaultPath, "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal") : BaseImagePath.Replace(defaultPath, "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
            }
            return GLOBAL_STATE.IsSteelTool() ? BaseImagePath.Replace(defaultPath, "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM") : BaseImagePath;

        }

        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        #region MouseEvents

        /// <summary>
        /// XmlIgnore keeps the command out of the tab's XML serialization. The command is created
        /// on first read and can be replaced through the setter.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseEnter(param);
                    });
                }
                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseLeave(param);
                    });
                }
                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }

        private void MouseEnter(object param)
        {
            try
            {
                // Only a UiGroupCaption argument changes the pictures. Null or any other type
                // leaves the current pictures in place.
                if (param != null)
                {
                    if (param is UiGroupCaption group)
                    {
                        // Each picture is set independently. A group with only DisplayImage "A"
                        // shows BaseImageName_2D_A.png next to the default 3D picture.
                        if (!string.IsNullOrWhiteSpace(group.DisplayImage))
                        {
                            SetPrimaryImage(group.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(group.DisplayImageSecondary))
                        {
                            SetSecondaryImage(group.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
                // Any exception raised while building or assigning the paths is swallowed, which
                // leaves whatever pictures were already set.
                return;
            }
        }

        private void MouseLeave(object param)
        {
            // Ignores the argument and restores both default pictures.
            SetDefaultImages();
        }
        #endregion
    }
}
