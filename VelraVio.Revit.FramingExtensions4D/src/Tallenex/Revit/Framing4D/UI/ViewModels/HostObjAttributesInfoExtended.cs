/*
 * Wraps a Revit host object type for the configuration UI, adding a lazily built preview image,
 * the visibility of the curtain wall settings, and a flag for whether a curtain wall's centerline
 * lies in the core layer. The Revit type and its preview are not serialized, so after XML loading
 * only the flag keeps a value.
 */
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using VelraVio.ElementUtils.ElementTypeUtils;
using VelraVio.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using System.Windows;
using Autodesk.Revit.DB.Structure;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{

    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {

        public HostObjAttributesInfoExtended() { }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        private BitmapSource _previewImage;
        [XmlIgnore]
        public BitmapSource PreviewImage
        {
            get
            {
                // The image is built once and cached. While FrameHostType is null, or the utility
                // returns no BitmapSource, each read tries again.
                if (_previewImage == null)
                {
                    if (FrameHostType != null)
                        _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType as ElementType, new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32)) as BitmapSource;
                }

                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }
        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Visible only for a WallType whose Kind is Curtain. Other host types, and a null
                // type, give Collapsed.
                var wt = this.FrameHostType as WallType;

                if (wt != null && wt.Kind == WallKind.Curtain)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        /// <summary>
        /// The base constructor receives the type first, and the type is then also stored here for
        /// the preview and curtain checks.
        /// </summary>
        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
        }
    }
}
