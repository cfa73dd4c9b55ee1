/*
 * Builds, for one framing configuration, the caption, tree icon, preview image name and visibility
 * of every node in a settings tree, and pushes them onto the live tab objects. Presets come from
 * static factories. The floor and roof presets start from a fresh instance. The log and nailer
 * presets start from a wall-frame instance. Siding builds on log, and vertical siding and batten
 * build on siding, each overwriting selected nodes. The host-type constructor adopts a floor or
 * roof preset's node objects through SetTo. Callers then apply an instance to a tab collection
 * with SetTo, ask GetPreviewImage for preview names, and rename rule providers with SetTabNames,
 * while GLOBAL_STATE and GLOBAL_SETTINGS.OPEN_ALL_TREE are read along the way.
 */
using System;
using System.Linq;
using System.Text;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using VelraVio.Revit.FramingExtensions4D.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses;
using VelraVio.Revit.FramingExtensions4D.Forms.RP;
using VelraVio.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using VelraVio.Revit.FramingExtensions4D.Classes.Mark;

namespace VelraVio.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Each node field below is created by its initializer before any constructor body runs, so
    /// every instance starts with the same default captions and icons, and the factories and
    /// constructors then overwrite properties on those objects. Because SetTo copies node
    /// references rather than cloning them, two instances can end up sharing the same node objects.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame. The host-type constructor and the floor and roof factories
        /// reassign it, while presets built from a wall-frame instance (log, nailer, siding,
        /// vertical siding, batten) leave it WallFrame for every host type. GetPreviewImage reads
        /// it only when Ct is Wood.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Configuration type that GetPreviewImage reads to choose a preview prefix and that
        /// SetTabNames passes on to StudTypeUtilities. Within this class it is set only by the
        /// factories and by SetTo, so a wall-frame instance built straight from a constructor keeps
        /// the enum's default.
        /// </summary>
        private Config.ConfigurationType ct;
        public FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }
        public Config.ConfigurationType Ct
        {
            get { return ct ; }
            set { ct = value; }
        }
        /// <summary>
        /// Captions come from FramingLocalizationUtils when the instance is created, so they
        /// reflect the language active at that moment. The factories set this node's icon and
        /// preview name outright rather than adding a prefix.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCommonSettings")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get { return _commonSettings; } set { _commonSettings = value; } }
        /// <summary>
        /// WallFraming is the only node created with a fixed English caption. The parameterless
        /// constructor replaces it with the host-frame string plus the localized framing word, or
        /// with the roof caption when GLOBAL_STATE reports a roof.
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get { return _wallFraming; } set { _wallFraming = value; } }
        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionWindowFraming")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get { return _windowFraming; } set { _windowFraming = value; } }
        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionDoorFraming")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get { return _doorFraming; } set { _doorFraming = value; } }
        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOpeningFraming")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get { return _openingFraming; } set { _openingFraming = value; } }
        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get { return _lConnection; } set { _lConnection = value; } }
        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get { return _tConnection; } set { _tConnection = value; } }
        /// <summary>
        /// The parameterless constructor later assigns FConnection a caption from a different key,
        /// and that later caption is the one displayed.
        /// </summary>
        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get { return _fConnection; } set { _fConnection = value; } }
        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get { return _vConnection; } set { _vConnection = value; } }
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStud")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get { return _ridge; } set { _ridge = value; } }
        /// <summary>
        /// Steel hosts replace this icon with the bridging icon in the host-type constructor, but
        /// only on wall frames does that replacement survive.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging1")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get { return _nogging; } set { _nogging = value; } }
        /// <summary>
        /// Nogging2 supplies both the Nogging2 and Bridging2 tabs in SetTo, and Nogging supplies
        /// both the Nogging and Bridging tabs.
        /// </summary>
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging2")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get { return _nogging2; } set { _nogging2 = value; } }
        /// <summary>
        /// VerticalNogging's icon is replaced by every preset. Its caption is replaced by the
        /// siding and batten presets, and the batten preset resets it to the same key used here.
        /// </summary>
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM((Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree")), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get { return _verticalNogging; } set { _verticalNogging = value; } }
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get { return _cutOpenings; } set { _cutOpenings = value; } }
        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get { return _horAdditionalElements; } set { _horAdditionalElements = value; } }
        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get { return _vertHolesElements; } set { _vertHolesElements = value; } }
        /// <summary>
        /// DetailsOnStud starts with the vertical-holes icon. The floor and roof presets give it
        /// the DetailsOnHorizontal icon, the same as DetailsOnHorElements.
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get { return _detailsOnStud; } set { _detailsOnStud = value; } }
        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get { return _detailsOnHorElements; } set { _detailsOnHorElements = value; } }
        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get { return _verAdditionalElements; } set { _verAdditionalElements = value; } }
        /// <summary>
        /// Brace is hidden by the log and nailer presets. The siding-based presets show it only
        /// when IsBraceVisible allows, and no preset adds a host prefix to its preview name.
        /// </summary>
        TreeNodeInfoVM _brace = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get { return _brace; } set { _brace = value; } }



        /// <summary>
        /// Builds the tree for a host type in a fixed order: the parameterless constructor sets
        /// default captions, a floor or roof preset is copied in, and then the steel and
        /// host-folder image overrides are applied. The order matters because SetTo replaces every
        /// node object, so any edit made to this instance's nodes before the copy would be lost,
        /// while the later overrides land on the copied nodes.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt =StructuralMaterialType.Wood)
            : this()
        {
            // Set before the switch so that wall frames keep it. For every other host type, SetTo
            // below overwrites Ft and Ct with the preset's values, so an unlisted host type ends
            // up with Ft FloorFrame and Ct Wood.
            Ft = ft;
            switch (ft)
            {
                // Wall frames keep the default nodes made by the initializers and the
                // parameterless constructor, and Ct is left unset.
                case FrameHostType.WallFrame:
                    {

                    }
                    break;

                case FrameHostType.RoofFrame:
                    {
                        // GetRoofInfo builds a separate instance, and SetTo moves its node
                        // objects, Ct (Wood) and Ft (RoofFrame) into this one.
                        GetRoofInfo().SetTo(this);
                    }
                    break;
                // Any host type other than wall or roof, including values not named here, takes
                // the floor preset.
                case FrameHostType.FloorFrame:
                default:
                    {
                        GetFloorInfo().SetTo(this);
                    }
                    break;
            }
            // Steel swaps both nogging icons for the bridging icon. For floor and roof hosts the
            // second switch below replaces those icons again, so the bridging icon survives only
            // on wall frames; the TAG and preview values set here survive on all hosts.
            if (mt ==StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";

            }
            // Runs for every material and host type. Afterwards Nogging2's preview name is
            // "Bridging" even when the floor or roof preset had given it a "Floor" or "Roof"
            // prefixed name.
            _nogging2.PreviewResourceImage = "Bridging";
            

            // This switch runs after the steel block, so for floor and roof hosts its icons take
            // precedence over the bridging icon.
            switch (ft)
            {
                case FrameHostType.WallFrame:

                    break;

                case FrameHostType.RoofFrame:
                case FrameHostType.FloorFrame:
                default:
                    {
                        // The enum name picks the image folder. For example, FloorFrame gives
                        // Tree\FloorFrame\Noging.png for Nogging and
                        // Tree\FloorFrame\ContinuousNoging.png for Nogging2; an unlisted host type
                        // uses a folder named after its own enum name.
                        string ftValueToString = ft.ToString();
                        _nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftValueToString + "\\Noging.png";
                        _nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftValueToString + "\\ContinuousNoging.png";
                    }
                    break;
            }



        }

        /// <summary>
        /// Runs after the field initializers, and the factories and the host-type constructor pass
        /// through it. It reads GLOBAL_STATE, so the captions depend on the frame host current when
        /// the instance is created, not on the Ft assigned later.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // For example, if GetFrameHostString returns "Floor" and the localized framing word is
            // "Framing", the caption becomes "Floor Framing".
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFraming");

            // A roof uses a caption of its own instead of the concatenated one.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            // The connection captions are assigned again although the initializers already set
            // them. L, T and V use the same keys as before, while FConnection switches to a
            // different key.
            LConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFConnection");

        }

        /// <summary>
        /// Floor preset: a fresh instance with Ft FloorFrame and Ct Wood, icons from the
        /// Tree\FloorFrame folder, floor-specific captions and visibility, and preview names
        /// prefixed with "Floor". The host-type constructor adopts it for floor hosts and for any
        /// unlisted host.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM retValue = new TreeNodesInfoVM();
            retValue.Ft = FrameHostType.FloorFrame;
            // Wood together with a non-wall Ft is what makes GetPreviewImage choose the "Floor"
            // prefix.
            retValue.Ct = Config.ConfigurationType.Wood;

            // Every node gets an icon from the FloorFrame folder. VerticalNogging shares
            // ContinuousNoging.png with Nogging2, and DetailsOnStud shares DetailsOnHorizontal.png
            // with DetailsOnHorElements.
            retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            retValue.WallFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            retValue.WindowFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            retValue.DoorFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            retValue.OpeningFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            retValue.LConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            retValue.TConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            retValue.FConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            retValue.VConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            retValue.Ridge.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            retValue.VerticalNogging.ResourceImage =  "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            retValue.Brace.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            retValue.HorAdditionalElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            retValue.VerAdditionalElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            retValue.CutOpenings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            retValue.DetailsOnHorElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            retValue.DetailsOnStud.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            retValue.VertHolesElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // CommonSettings gets a complete preview name instead of a prefix.
            retValue.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Detail, service-hole and ridge captions use the floor-specific keys.
            retValue.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            retValue.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            retValue.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            retValue.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            retValue.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Among the opening and connection nodes, only window framing and ridge are made
            // visible. DoorFraming and the L, T and V connections are hidden, and FConnection and
            // the remaining nodes keep the visibility they were created with.
            retValue.WindowFraming.IsVisible = true;
            retValue.DoorFraming.IsVisible = false;
            retValue.Ridge.IsVisible = true;
            retValue.LConnection.IsVisible = false;

            retValue.TConnection.IsVisible = false;

            retValue.VConnection.IsVisible = false;

            retValue.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Prefixing keeps each node's own preview name and puts the host in front, so a
            // preview name "OpeningFrame" becomes "FloorOpeningFrame". Only the listed nodes are
            // prefixed. CommonSettings was set outright above, and Brace, CutOpenings and the
            // additional-element and detail nodes keep their names.
            string framePreview = "Floor";
            retValue.WallFraming.PreviewResourceImage = framePreview + retValue.WallFraming.PreviewResourceImage;
            retValue.WindowFraming.PreviewResourceImage = framePreview + retValue.WindowFraming.PreviewResourceImage;
            retValue.DoorFraming.PreviewResourceImage = framePreview + retValue.DoorFraming.PreviewResourceImage;
            retValue.OpeningFraming.PreviewResourceImage = framePreview + retValue.OpeningFraming.PreviewResourceImage;
            retValue.LConnection.PreviewResourceImage = framePreview + retValue.LConnection.PreviewResourceImage;
            retValue.TConnection.PreviewResourceImage = framePreview + retValue.TConnection.PreviewResourceImage;
            retValue.FConnection.PreviewResourceImage = framePreview + retValue.FConnection.PreviewResourceImage;
            retValue.VConnection.PreviewResourceImage = framePreview + retValue.VConnection.PreviewResourceImage;
            retValue.Ridge.PreviewResourceImage = framePreview + retValue.Ridge.PreviewResourceImage;
            retValue.Nogging.PreviewResourceImage = framePreview + retValue.Nogging.PreviewResourceImage;
            retValue.Nogging2.PreviewResourceImage = framePreview + retValue.Nogging2.PreviewResourceImage;
            retValue.VerticalNogging.PreviewResourceImage = framePreview + retValue.VerticalNogging.PreviewResourceImage;

            retValue.Brace.PreviewResourceImage = retValue.Brace.PreviewResourceImage;
        
        return retValue;
        }
        /// <summary>
        /// Roof preset, step for step the same as the floor preset but with Ft RoofFrame, icons
        /// from the Tree\RoofFrame folder and the "Roof" prefix. It reuses the floor caption keys
        /// for details, service holes and ridge.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM retValue = new TreeNodesInfoVM();
            retValue.Ft = FrameHostType.RoofFrame;
            retValue.Ct = Config.ConfigurationType.Wood;
            retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            retValue.WallFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            retValue.WindowFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            retValue.DoorFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            retValue.OpeningFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            retValue.LConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            retValue.TConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            retValue.FConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            retValue.VConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            retValue.Ridge.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            retValue.VerticalNogging.ResourceImage =  "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            retValue.Brace.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            retValue.HorAdditionalElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            retValue.VerAdditionalElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            retValue.CutOpenings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            retValue.DetailsOnHorElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            retValue.DetailsOnStud.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            retValue.VertHolesElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // CommonSettings gets "RoofWallFrame" outright. The prefixing below turns a preview
            // name "OpeningFrame" into "RoofOpeningFrame".
            retValue.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            retValue.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            retValue.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            retValue.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            retValue.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            retValue.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Visibility matches the floor preset: window and ridge shown, door and the L, T and V
            // connections hidden.
            retValue.WindowFraming.IsVisible = true;
            retValue.DoorFraming.IsVisible = false;
            retValue.Ridge.IsVisible = true;
            retValue.LConnection.IsVisible = false;

            retValue.TConnection.IsVisible = false;

            retValue.VConnection.IsVisible = false;

            retValue.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            string framePreview = "Roof";
            retValue.WallFraming.PreviewResourceImage = framePreview + retValue.WallFraming.PreviewResourceImage;
            retValue.WindowFraming.PreviewResourceImage = framePreview + retValue.WindowFraming.PreviewResourceImage;
            retValue.DoorFraming.PreviewResourceImage = framePreview + retValue.DoorFraming.PreviewResourceImage;
            retValue.OpeningFraming.PreviewResourceImage = framePreview + retValue.OpeningFraming.PreviewResourceImage;
            retValue.LConnection.PreviewResourceImage = framePreview + retValue.LConnection.PreviewResourceImage;
            retValue.TConnection.PreviewResourceImage = framePreview + retValue.TConnection.PreviewResourceImage;
            retValue.FConnection.PreviewResourceImage = framePreview + retValue.FConnection.PreviewResourceImage;
            retValue.VConnection.PreviewResourceImage = framePreview + retValue.VConnection.PreviewResourceImage;
            retValue.Ridge.PreviewResourceImage = framePreview + retValue.Ridge.PreviewResourceImage;
            retValue.Nogging.PreviewResourceImage = framePreview + retValue.Nogging.PreviewResourceImage;
            retValue.Nogging2.PreviewResourceImage = framePreview + retValue.Nogging2.PreviewResourceImage;
            retValue.VerticalNogging.PreviewResourceImage = framePreview + retValue.VerticalNogging.PreviewResourceImage;

            retValue.Brace.PreviewResourceImage = retValue.Brace.PreviewResourceImage;
            return retValue;
        }

        /// <summary>
        /// Log preset, built on a wall-frame instance so that Ft stays WallFrame and no floor or
        /// roof icons are applied first. It sets Ct to WoodLog, takes icons from the Tree\Log
        /// folder and points most preview names at "LogOpeningFrame". GetSidingInfo builds on this
        /// result, so anything set here carries into the siding, vertical-siding and batten presets
        /// unless they overwrite it.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The wall-frame constructor sets Nogging2's preview name to "Bridging", and the
            // assignment further down replaces it with "LogOpeningFrame".
            TreeNodesInfoVM retValue = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // WoodLog makes GetPreviewImage choose the "Log" prefix.
            retValue.Ct = Config.ConfigurationType.WoodLog;
            retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            retValue.CommonSettings.PreviewResourceImage = "LogWallFrame";
            retValue.WallFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";

            retValue.WindowFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // The opening nodes get whole preview names here instead of a prefix on their existing
            // ones.
            retValue.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            retValue.DoorFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            retValue.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            retValue.OpeningFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            retValue.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

            retValue.LConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            retValue.TConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            retValue.FConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            retValue.VConnection.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            retValue.Ridge.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            retValue.Nogging.PreviewResourceImage = "LogOpeningFrame";

            retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            retValue.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            retValue.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            retValue.VerticalNogging.ResourceImage =  "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // This is a fixed English caption, not a localized key, and the siding presets replace
            // it.
            retValue.Nogging.DisplayName = "Wood Log";
            retValue.Brace.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log trees hide brace, ridge, horizontal and vertical service holes and both detail
            // nodes. They show all four connection types and both additional-element nodes.
            retValue.Brace.IsVisible = false;
            retValue.Ridge.IsVisible = false;
            retValue.LConnection.IsVisible = true;
            retValue.TConnection.IsVisible = true;
            retValue.VConnection.IsVisible = true;
            retValue.FConnection.IsVisible = true;
            retValue.CutOpenings.IsVisible = false;
            retValue.HorAdditionalElements.IsVisible = true;
            retValue.DetailsOnStud.IsVisible = false;
            retValue.VerAdditionalElements.IsVisible = true;
            retValue.VertHolesElements.IsVisible = false;
            retValue.DetailsOnHorElements.IsVisible = false;
            // This replaces the "LogOpeningFrame" set for DoorFraming above, and this later value
            // is the one that stands.
            retValue.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            retValue.LConnection.PreviewResourceImage = "LogOpeningFrame";
            retValue.TConnection.PreviewResourceImage = "LogOpeningFrame";
            retValue.FConnection.PreviewResourceImage = "LogOpeningFrame";
            retValue.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // This replaces the Log\Noging.png set for Nogging2 above with the icon at the root of
            // the Tree folder.
            retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return retValue;
        }

        /// <summary>
        /// Nailer preset on a wall-frame instance, with Ct taken from the caller and icons from the
        /// Tree\Nail folder. Apart from CommonSettings, it sets no preview names, so the nodes keep
        /// those from the wall-frame constructor, including "Bridging" on Nogging2.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            TreeNodesInfoVM retValue = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // GetPreviewImage's prefix follows cf. For example, Batting gives "Horizontal Nailer",
            // and a type with no case of its own gives an empty prefix.
            retValue.Ct = cf;
            retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            retValue.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            retValue.WallFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            retValue.WindowFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            retValue.DoorFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            retValue.OpeningFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            retValue.LConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            retValue.TConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            retValue.FConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            retValue.VConnection.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            retValue.Ridge.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            retValue.VerticalNogging.ResourceImage =  "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            retValue.Brace.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";

            retValue.Brace.IsVisible = false;


            // Nogging is hidden only when the concrete tool is active and OPEN_ALL_TREE is off,
            // while Nogging2 is shown regardless.
            retValue.Nogging.IsVisible = IsHorizontalNoggingVisible(retValue.Ct);
            retValue.Nogging2.IsVisible = true;
            // TConnection is hidden here and shown again below, so it ends up visible.
            retValue.TConnection.IsVisible = false;
            retValue.DetailsOnStud.IsVisible = false;
            retValue.CutOpenings.IsVisible = false;
            retValue.HorAdditionalElements.IsVisible = true;

            retValue.VerAdditionalElements.IsVisible = true;
            retValue.VertHolesElements.IsVisible = false;
            retValue.DetailsOnHorElements.IsVisible = false;
            retValue.TConnection.IsVisible = true;
            return retValue;
        }

        /// <summary>
        /// Vertical-siding preset: the siding preset for the same host type, with Ct VerticalSiding
        /// and some preview names and icons replaced. These replacements apply to floor and roof
        /// hosts too, so they override the flooring icons GetSidingInfo chose for CommonSettings,
        /// Nogging2 and VerticalNogging.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM retValue = GetSidingInfo(ft);
            // VerticalSiding makes GetPreviewImage choose the "VerticalSiding" prefix.
            retValue.Ct = Config.ConfigurationType.VerticalSiding;
            retValue.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            retValue.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            retValue.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            retValue.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            retValue.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // VConnection is not in this list, so it keeps the preview name the siding preset gave
            // it.
            retValue.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            retValue.Nogging.PreviewResourceImage = "LogOpeningFrame";
            retValue.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is assigned twice, and the second path, VerticalNoging.png,
            // is the one kept. CommonSettings then reuses that same icon.
            retValue.VerticalNogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            retValue.VerticalNogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return retValue;
        }

        /// <summary>
        /// Siding preset built on the log preset. Ct becomes Siding. Wall hosts keep log-style
        /// previews, while floor and roof hosts are relabelled as flooring with icons from a
        /// Roof_Flooring or Floor_Flooring folder. A shared tail then settles visibility for
        /// service holes, ridge, brace, additional elements and details. Ft is never changed here,
        /// so it stays WallFrame from the log preset for every host type.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM retValue = GetLogInfo(ft);
            // Siding makes GetPreviewImage choose the "Log" prefix, the same as WoodLog.
            retValue.Ct = Config.ConfigurationType.Siding;
            retValue.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Localized caption for the horizontal node. The floor and roof branch replaces it
            // with the transverse-flooring caption.
            retValue.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            retValue.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            switch (ft)
            {
                // For walls, VerticalNogging's icon is assigned twice and VerticalNoging.png, the
                // later one, stands. L, F and T connections are shown here.
                case FrameHostType.WallFrame:
                    {
                        retValue.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                        retValue.VerticalNogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                        // "NoggingNotAlternating" is used as given, with no host prefix.
                        retValue.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                        retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                        retValue.VerticalNogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                        retValue.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                        retValue.LConnection.PreviewResourceImage = "LogOpeningFrame";
                        retValue.TConnection.PreviewResourceImage = "LogOpeningFrame";
                        retValue.FConnection.PreviewResourceImage = "LogOpeningFrame";
                        retValue.VConnection.PreviewResourceImage = "LogOpeningFrame";
                        retValue.LConnection.IsVisible = true;
                        retValue.FConnection.IsVisible = true;
                        // The tail after the switch assigns Ridge again with the same call, so
                        // that later assignment decides.
                        retValue.Ridge.IsVisible = IsRidgeVisible(retValue.Ct);

                        retValue.TConnection.IsVisible = true;
                    }
                    break;

                case FrameHostType.RoofFrame:
                case FrameHostType.FloorFrame:
                default:
                    {
                        // Any host other than RoofFrame, including unlisted values, uses the Floor
                        // folders. For example, RoofFrame gives
                        // Tree\Roof_Flooring\Common_Settings.png, and FloorFrame gives
                        // Tree\Floor_Flooring\Common_Settings.png.
                        string framePreview = ft == FrameHostType.RoofFrame ? "Roof" : "Floor";
                        retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+ framePreview + "_Flooring\\Common_Settings.png";
                        retValue.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                        retValue.WallFraming.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Wall_Framing.png";
                        retValue.WindowFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Window_Framing.png";
                        retValue.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                        retValue.DoorFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Door_Framing.png";
                        retValue.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                        retValue.OpeningFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Opening_Framing.png";
                        retValue.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                        retValue.LConnection.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\L_Connections.png";
                        retValue.TConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\T_Connections.png";
                        retValue.FConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Free_End_Connection.png";
                        retValue.VConnection.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\V_Connections.png";
                        retValue.Ridge.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Ridge.png";
                        retValue.Nogging.PreviewResourceImage = "LogOpeningFrame";

                        // Nogging and Nogging2 reuse the flooring folder's Common_Settings icon
                        // rather than a nogging icon.
                        retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Common_Settings.png";
                        retValue.Nogging2.PreviewResourceImage = "LogOpeningFrame";

                        retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Common_Settings.png";
                        retValue.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                        retValue.VerticalNogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\FLFlooring.png";
                        // This is a fixed English caption, unlike the localized captions given to
                        // Nogging and VerticalNogging below.
                        retValue.Nogging2.DisplayName = "Flooring";

                        retValue.Brace.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Flooring\\Bracing.png";

                        retValue.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                        retValue.WallFraming.IsVisible = true;
                        retValue.WindowFraming.IsVisible = true;
                        retValue.DoorFraming.IsVisible = false;
                        retValue.LConnection.IsVisible = false;
                        retValue.FConnection.IsVisible = true;

                        // Ridge is assigned again after the switch with the same call. Brace's
                        // false here is replaced there by IsBraceVisible, so the tail decides
                        // both.
                        retValue.Ridge.IsVisible = IsRidgeVisible(retValue.Ct);
                        retValue.VConnection.IsVisible = false;

                        retValue.TConnection.IsVisible = false;
                        retValue.Nogging2.IsVisible = true;
                        retValue.Brace.IsVisible = false;
                        retValue.VerticalNogging.IsVisible = true;

                        
                        retValue.Nogging.IsVisible = IsHorizontalNoggingVisible(retValue.Ct);
                        retValue.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                        retValue.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                        // The additional-element and cut-openings icons come from the RoofFrame or
                        // FloorFrame folder (framePreview plus "Frame"), not from the flooring
                        // folder.
                        retValue.VerAdditionalElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "Frame\\AddVer.png";
                        retValue.HorAdditionalElements.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "Frame\\AddHor.png";
                        retValue.CutOpenings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "Frame\\CutOpenings.png";

                    }
                    break;
            }

            // Applied for every host type after the branch: service holes and both
            // additional-element nodes are shown, ridge and brace are shown unless the concrete
            // tool hides them, and the detail and vertical-hole nodes are hidden. Because this
            // comes last, it overrides the log preset's hidden CutOpenings, Ridge and Brace.
            retValue.CutOpenings.IsVisible = true;

            retValue.Ridge.IsVisible = IsRidgeVisible(retValue.Ct);
            retValue.HorAdditionalElements.IsVisible = true;
            retValue.VerAdditionalElements.IsVisible = true;
            retValue.Brace.IsVisible = IsBraceVisible( retValue.Ct);

            retValue.DetailsOnStud.IsVisible = false;
            retValue.VertHolesElements.IsVisible = false;
            retValue.DetailsOnHorElements.IsVisible = false;

            return retValue;
        }

        /// <summary>
        /// The three visibility helpers here each return IsConcreteVisible(), so for a given global
        /// state they give the same answer whatever configuration type is passed.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active with OPEN_ALL_TREE off. Concrete tool on with
        /// the flag off gives false, and concrete tool off or the flag on gives true. Both are read
        /// at call time, so a preset reflects the global state at the moment it was built.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return GLOBAL_STATE.IsConcreteTool() == false || GLOBAL_SETTINGS.OPEN_ALL_TREE == true;
        }


        /// <summary>
        /// Batten preset built on the siding preset: Ct becomes Batting and most preview names
        /// point at "BattenOpeningFrame". Floor and roof hosts then get icons from a Roof_Batten or
        /// Floor_Batten folder and nailer captions. Wall hosts get horizontal-nailer icons and
        /// captions in the second switch, because the first switch has no wall work and the second
        /// has no floor or roof work.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM retValue = GetSidingInfo(ft);
            // Batting makes GetPreviewImage choose the "Horizontal Nailer" prefix.
            retValue.Ct = Config.ConfigurationType.Batting;
            retValue.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This English caption is replaced for every host type below: by "Horizontal Nailer"
            // for floor and roof, and by a localized caption for walls.
            retValue.Nogging.DisplayName = "Horizontal Siding";
            retValue.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            retValue.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            retValue.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            retValue.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            retValue.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            retValue.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            retValue.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            retValue.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            retValue.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            retValue.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    {

                    }
                    break;

                case FrameHostType.RoofFrame:
                case FrameHostType.FloorFrame:
                default:
                    {
                        // RoofFrame picks the Roof folders, and every other host, including
                        // unlisted values, picks the Floor folders.
                        string framePreview = ft == FrameHostType.RoofFrame ? "Roof" : "Floor";

                        retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Common_Settings.png";
                        retValue.WallFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Wall_Framing.png";
                        retValue.WindowFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Window_Framing.png";
                        retValue.DoorFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Door_Framing.png";
                        retValue.OpeningFraming.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Opening_Framing.png";

                        retValue.LConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\L_Connections.png";
                        retValue.TConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\T_Connections.png";
                        retValue.FConnection.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Free_End_Connection.png";
                        retValue.VConnection.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\V_Connections.png";
                        retValue.Ridge.ResourceImage ="pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Ridge.png";

                        retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Noging.png";
                        retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Noging.png";
                        // VerticalNogging takes ContinuousNoging.png from the RoofFrame or
                        // FloorFrame folder, not the batten folder. For example, FloorFrame gives
                        // Tree\FloorFrame\ContinuousNoging.png.
                        retValue.VerticalNogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "Frame\\ContinuousNoging.png";
                        retValue.Brace.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePreview + "_Batten\\Bracing.png";
                        retValue.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                        retValue.Nogging.DisplayName = "Horizontal Nailer";
                        // L, T and F connections switch to "BattenFreeEnd", replacing the
                        // "BattenOpeningFrame" set above, while VConnection keeps
                        // "BattenOpeningFrame".
                        retValue.LConnection.PreviewResourceImage = "BattenFreeEnd";
                        retValue.TConnection.PreviewResourceImage = "BattenFreeEnd";
                        retValue.FConnection.PreviewResourceImage = "BattenFreeEnd";

                        retValue.WallFraming.IsVisible = true;


                        retValue.LConnection.IsVisible = false;
                        retValue.FConnection.IsVisible = true;

                        retValue.Ridge.IsVisible = IsRidgeVisible(retValue.Ct);
                        retValue.TConnection.IsVisible = false;

                        // Nogging2 is hidden on floor and roof battens, although the siding preset
                        // showed it.
                        retValue.Nogging2.IsVisible = false;
                        retValue.VerticalNogging.IsVisible = true;
                    }
                    break;

            }



            // Wall-only overrides, applied after the first switch has left walls untouched.
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    {
                        retValue.VerticalNogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                        retValue.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                        retValue.Nogging2.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                        retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                        // Nogging's icon is assigned twice, and the HorizontalNailer folder icon
                        // stands. CommonSettings reuses that icon.
                        retValue.Nogging.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                        retValue.CommonSettings.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                        retValue.Nogging2.ResourceImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                        retValue.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                        retValue.LConnection.IsVisible = true;
                        retValue.FConnection.IsVisible = true;
                        // The siding tail already set Ridge with this same call, so the value does
                        // not change here.
                        retValue.Ridge.IsVisible = IsRidgeVisible(retValue.Ct);
                    }
                    break;

                case FrameHostType.RoofFrame:
                case FrameHostType.FloorFrame:
                default:
                    {


                    }
                    break;

            }


            // Runs for every host type and replaces the vertical-siding or flooring caption
            // inherited from GetSidingInfo.
            retValue.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return retValue;
        }

        /// <summary>
        /// Copies Ct, Ft and every node reference into TreeInfo. The node objects are shared, not
        /// cloned, so later edits through either instance appear in both. A null target is ignored.
        /// The host-type constructor uses this to adopt a preset's nodes.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;

                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes the caption, icon and (unless OPEN_ALL_TREE is set) visibility of each node onto
        /// the first tab in TreeTabs whose TAG matches. Tags with no tab are skipped, and when tags
        /// are duplicated only the first tab is updated. Each lookup has its own catch, so a
        /// failing lookup, or a null collection (the query throws on a null source), does not stop
        /// the other tags.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try { SetTo((from item in TreeTabs where item.TAG == "CommonSettings" select item).FirstOrDefault(), CommonSettings); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "WallFraming" select item).FirstOrDefault(), WallFraming); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "WindowFraming" select item).FirstOrDefault(), WindowFraming); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "DoorFraming" select item).FirstOrDefault(), DoorFraming); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "OpeningFraming" select item).FirstOrDefault(), OpeningFraming); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "LConnection" select item).FirstOrDefault(), LConnection); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "TConnection" select item).FirstOrDefault(), TConnection); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "FConnection" select item).FirstOrDefault(), FConnection); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "VConnection" select item).FirstOrDefault(), VConnection); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "Ridge" select item).FirstOrDefault(), Ridge); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "Nogging" select item).FirstOrDefault(), Nogging); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "Nogging2" select item).FirstOrDefault(), Nogging2); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "VerticalNogging" select item).FirstOrDefault(), VerticalNogging); } catch { }
                // Bridging and Bridging2 tabs take their data from the same nodes as Nogging and
                // Nogging2, so a tree holding both kinds shows them with identical captions and
                // icons.
                try { SetTo((from item in TreeTabs where item.TAG == "Bridging" select item).FirstOrDefault(), Nogging); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "Bridging2" select item).FirstOrDefault(), Nogging2); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "CutOpenings" select item).FirstOrDefault(), CutOpenings); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "Brace" select item).FirstOrDefault(), Brace); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "HorAdditionalElements" select item).FirstOrDefault(), HorAdditionalElements); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "VerAdditionalElements" select item).FirstOrDefault(), VerAdditionalElements); } catch { }
                // The tab tag is "VerHoleElements" while the node is VertHolesElements, and
                // SetTabNames skips tabs by the same tab tag.
                try { SetTo((from item in TreeTabs where item.TAG == "VerHoleElements" select item).FirstOrDefault(), VertHolesElements); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "DetailsOnHorElements" select item).FirstOrDefault(), DetailsOnHorElements); } catch { }
                try { SetTo((from item in TreeTabs where item.TAG == "DetailsOnStud" select item).FirstOrDefault(), DetailsOnStud); } catch { }

            }
            catch { }

        }

        /// <summary>
        /// Copies one node onto one tab. A null tab does nothing. A null node throws at its first
        /// property read, the exception is caught, and the tab is left unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE on, the tab's visibility is left as it is, so no node's
                    // IsVisible has any effect.
                    if (GLOBAL_SETTINGS.OPEN_ALL_TREE == false)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Builds a preview image name from a prefix chosen by Ct (and by Ft for Wood) plus a
        /// suffix chosen by tag and stud type. For example, Ct Wood, Ft RoofFrame, tag
        /// "DoorFraming" and KingStud give prefix "Floor" and result "FloorDoorFraming_King_Studs".
        /// Some fallbacks return a node's stored preview name instead, which gets no prefix here.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string retValue = "";
            // VerticalSiding gives "VerticalSiding", WoodLog and Siding both give "Log", Batting
            // gives "Horizontal Nailer" with a space, and Wood gives an empty prefix for walls and
            // "Floor" for every other host. Any other configuration type gives an empty prefix.
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    retValue = "VerticalSiding";
                    break;

                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    retValue = "Log";
                    break;

                case Config.ConfigurationType.Batting:
                    retValue = "Horizontal Nailer";
                    break;
                case Config.ConfigurationType.Wood:


                    // Roof hosts share the "Floor" prefix here, not a roof-specific one.
                    switch (Ft)
                    {
                        case FrameHostType.WallFrame:
                            break;
                        case FrameHostType.RoofFrame:
                        case FrameHostType.FloorFrame:
                        default:
                            retValue = "Floor";
                            break;
                    }
                    break;

                default:
                    break;
            }
            try
            {
                // tag may be null: a switch on a null string falls to default, and in the
                // NoggingStud case a null tag concatenates as empty, so only the prefix is
                // returned.
                switch (tag)
                {
                    // Window and opening tags share one stud-type mapping. For example,
                    // TrimmerStud with Ct WoodLog gives "LogWindowFraming_Trimmer_Studs".
                    case "WindowFraming":
                    case "OpeningFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                {
                                    return retValue + "WindowFraming_King_Studs";
                                }
                            case StudType.TrimmerStud:
                                return retValue + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return retValue + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return retValue + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.SillStud:
                                return retValue + "WindowFraming_Sill";
                            case StudType.TopCrippleStud:
                                return retValue + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return retValue + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return retValue + "WindowFraming_Header";

                            // Stud types not listed return WindowFraming's stored preview name,
                            // for opening tags as well as window tags, without the prefix.
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return retValue + "DoorFraming_Header";
                            case StudType.KingStud:

                                return retValue + "DoorFraming_King_Studs";
                            // A sill on a door tag reuses the window sill image name.
                            case StudType.SillStud:
                                return retValue + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return retValue + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return retValue + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return retValue + "DoorFraming_Top_Cripple_Studs";


                            // Bottom cripple and bottom trimmer studs have no door-specific name
                            // and fall back to DoorFraming's stored preview name.
                            case StudType.BottomCripleStud:
                            case StudType.BottomTrimmerStud:
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        switch (studType)
                        {
                            
                            case StudType.TopStud:
                                return retValue + "WallFraming_Top_Plate";
                            // The bottom-plate variant is chosen by tag. For example,
                            // "Bottom_Plate_Cut" with Ct WoodLog gives
                            // "LogWallFraming_Bottom_Plate_Cut", and any unlisted tag gives the
                            // plain bottom-plate name.
                            case StudType.BottomStud:
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return retValue + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return retValue + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return retValue + "WallFraming_Bottom_Plate"; 
                                }
                            // The tag itself becomes the suffix, so tag "Nogging" with Ct Siding
                            // gives "LogNogging".
                            case StudType.NoggingStud:
                                return retValue + tag;
                            case StudType.VerticalStud:
                                return retValue + "WallFraming_Vertical_Stud";
                            // Wall ends and every stud type not listed fall back to the prefixed
                            // "OpeningFrame".
                            case StudType.WallEnd:
                            case StudType.WallEndFEnd:
                            default:
                                return retValue + "OpeningFrame";
                        }
                }
            }
            catch
            {

            }

            // Every branch of the switch returns, so this line is reached only when something
            // inside the try throws, for example reading the preview name of a null WindowFraming
            // or DoorFraming node.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames rule-parameter providers inside each tab using GetTabName, and appends an index
        /// for nogging providers. Tabs tagged for details, vertical holes, additional details or
        /// horizontal additional elements are skipped entirely. For
        /// DoubleTabOpeningRuleParameterProviderBase providers, the providers nested in their rule
        /// parameters are renamed as well. Failures are swallowed per tab and per nested walk, so
        /// one bad tab does not stop the rest.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {

            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended item in treeTabs)
                    {
                        try
                        {
                            // Null entries and tabs without a provider list are skipped.
                            if (item != null && item.RuleParamProvider != null)
                            {
                                if (item.TAG != "DetailsOnHorElements"
                                && item.TAG != "VerHoleElements"
                                && item.TAG != "DetailsOnStud"
                                && item.TAG != "AdditionalDetails"
                                && item.TAG != "HorAdditionalElements"
                                )
                                {
                                    foreach (IRuleParameterExtendedProvider i_rule_parameter_provider in item.RuleParamProvider)
                                    {
                                        // CustomDisplayName providers keep their name, and their
                                        // nested providers are not walked.
                                        if (i_rule_parameter_provider.TAG != "CustomDisplayName")
                                        {
                                            // These three tags keep their own names, but the
                                            // nested walk below still runs for them when they are
                                            // double-tab providers.
                                            if (i_rule_parameter_provider.TAG != "CustomHeaderSill"
                                                && i_rule_parameter_provider.TAG != "JoinedOpeningBottomTrimmer"
                                                && i_rule_parameter_provider.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // GetTabName falls back to the provider's GroupName
                                                // when no stud-type name is found.
                                                string tabName = GetTabName(Ct, i_rule_parameter_provider.TAG, i_rule_parameter_provider.GroupName, i_rule_parameter_provider.StudsType, mt);
                                                switch (i_rule_parameter_provider)
                                                {
                                                    // Nogging providers get a suffix that
                                                    // NoggingInfoVM.GetRomanNumberFromIndexSkipFirst
                                                    // computes from their Index, and block providers
                                                    // append their own GetIndexString.
                                                    case NoggingInfoVM item1:
                                                        i_rule_parameter_provider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(item1.Index); break;
                                                    case NoggingBlockVm item1:
                                                        i_rule_parameter_provider.DisplayName = tabName + item1.GetIndexString(); break;
                                                    default:
                                                        i_rule_parameter_provider.DisplayName = tabName;
                                                        break;
                                                }
                                            }
                                            if (i_rule_parameter_provider is DoubleTabOpeningRuleParameterProviderBase)
                                            {
                                                try
                                                {
                                                    foreach (RuleParameterExtended i_rule_parameter_extended in (i_rule_parameter_provider as DoubleTabOpeningRuleParameterProviderBase).RuleParameters)
                                                    {
                                                        // Only rule parameters whose value is a collection
                                                        // of providers are walked, and other values are
                                                        // ignored.
                                                        if (i_rule_parameter_extended.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> providers)
                                                        {
                                                            foreach (IRuleParameterExtendedProvider provider in providers)
                                                            {
                                                                // Nested providers skip null entries,
                                                                // CustomHeaderSill and CustomDisplayName, but unlike
                                                                // the outer level they do not skip the two
                                                                // joined-trimmer tags.
                                                                if (provider != null && provider.TAG != "CustomHeaderSill" && provider.TAG != "CustomDisplayName")
                                                                {
                                                                    string tabName = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType,mt);
                                                                    switch (provider)
                                                                    {
                                                                        case NoggingInfoVM item1:
                                                                            provider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(item1.Index); break;
                                                                        case NoggingBlockVm item1:
                                                                            provider.DisplayName = tabName + item1.GetIndexString(); break;
                                                                        default:
                                                                            provider.DisplayName = tabName;
                                                                            break;
                                                                    }
                                                                    
                                                                }


                                                            }
                                                        }
                                                    }

                                                }
                                                catch
                                                {

                                                }

                                            }
                                        }
                                    }
                                }
                            }

                        }
                        catch { }

                    }
                }

            }
            catch { }

        }

        /// <summary>
        /// Returns the name StudTypeUtilities gives for the stud type when st is not INVALID and
        /// that name is not blank. Otherwise, or if that call throws, it returns defaultValue. For
        /// example, st INVALID returns defaultValue without calling StudTypeUtilities.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    string sTabName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // A blank or whitespace-only name counts as no name and falls through to
                    // defaultValue.
                    if (string.IsNullOrWhiteSpace(sTabName) == false)
                    {
                        return sTabName;
                    }
                }
            }
            catch
            {

            }

            return defaultValue;
        }
    }
}
