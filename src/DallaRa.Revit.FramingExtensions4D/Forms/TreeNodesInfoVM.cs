/*
 * Builds and applies the captions, tree icons, preview-image keys and visibility flags for the
 * settings tree of the framing configuration window. A TreeNodesInfoVM holds one TreeNodeInfoVM
 * per tree node. The constructors and the static Get*Info factories fill those nodes for a frame
 * host type (wall, floor, roof) and a configuration type; the siding, vertical-siding and batten
 * factories layer their changes over the log preset. SetTo pushes a finished set onto another
 * TreeNodesInfoVM or onto the real tree tabs matched by TAG, SetTabNames renames the
 * rule-parameter tabs under those tree tabs, and GetPreviewImage turns a tab tag and stud type
 * into a preview key whose prefix depends on Ct and Ft. GLOBAL_STATE and
 * GLOBAL_SETTINGS.OPEN_ALL_TREE are read at call time, so captions and visibility depend on that
 * shared state when a preset is built or applied.
 */
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using DallaRa.Revit.FramingExtensions4D.Classes.Mark;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
using DallaRa.Revit.FramingExtensions4D.Forms.RP;
using DallaRa.Wpf.Extensions.ObservableCollections;
using System;
using System.Linq;
using System.Text;
using static DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using static DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase;
using static DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.OpeningRuleParameterProviderBase;

namespace DallaRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Instances are mutable: every node property has a public setter. SetTo(TreeNodesInfoVM) hands
    /// the node objects themselves to another instance, so two instances can end up editing the
    /// same TreeNodeInfoVM.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Configuration type that GetPreviewImage and SetTabNames key on. The parameterless
        /// constructor leaves it at the enum's default. The (ft, mt) constructor sets it to Wood,
        /// for floor and roof hosts only, through the copied factory result; the other factories
        /// set it themselves.
        /// </summary>
        private ConfigurationType ct;
        /// <summary>
        /// Defaults to FloorFrame, so the parameterless constructor yields a non-wall host.
        /// GetPreviewImage therefore uses the "Floor" prefix when Ct is Wood until Ft is set
        /// otherwise.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set { _ft = value; } }
        public ConfigurationType Ct { get => ct; set { ct = value; } }

        /// <summary>
        /// Field initializers run before any constructor body, so each instance gets fresh node
        /// objects and captions localized at construction time. The constructors and factories
        /// below then overwrite parts of them in a fixed order, and the last assignment to a
        /// property is the one the tree shows.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set { _commonSettings = value; } }

        /// <summary>
        /// The hard-coded caption here is replaced in the parameterless constructor, which the (ft,
        /// mt) constructor chains to.
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set { _wallFraming = value; } }

        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set { _windowFraming = value; } }

        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set { _doorFraming = value; } }

        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set { _openingFraming = value; } }

        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set { _lConnection = value; } }

        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set { _tConnection = value; } }

        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set { _fConnection = value; } }

        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set { _vConnection = value; } }

        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set { _ridge = value; } }

        /// <summary>
        /// Nogging and Nogging2 start with the same tree icon here. The (ft, mt) constructor and
        /// the factories replace these icons depending on material and host type.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set { _nogging = value; } }

        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set { _nogging2 = value; } }

        /// <summary>
        /// This node and the service-hole, detail and additional-element nodes below pass the same
        /// third argument, "Nogging", as the nogging nodes. SetTo(collection) finds the real tabs
        /// by its own tag literals, not by these values.
        /// </summary>
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set { _verticalNogging = value; } }

        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set { _cutOpenings = value; } }

        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set { _horAdditionalElements = value; } }

        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set { _vertHolesElements = value; } }

        /// <summary>
        /// DetailsOnStud starts with the vertical-holes icon. GetFloorInfo and GetRoofInfo point it
        /// at the details-on-horizontal icon instead.
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set { _detailsOnStud = value; } }

        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set { _detailsOnHorElements = value; } }

        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set { _verAdditionalElements = value; } }

        TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set { _brace = value; } }

        #region Init 

        /// <summary>
        /// Sets the captions that depend on GLOBAL_STATE and localization at construction time.
        /// Every factory builds on this constructor, either directly or through the (ft, mt)
        /// constructor, so whatever is set here is the base the presets modify.
        /// </summary>
        public TreeNodesInfoVM() : base()
        {
            // The wall-framing caption is the current frame host string, a space, then the
            // localized "globalCaptionFraming" text.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            // In roof mode the combined caption above is discarded in favour of the roof-specific
            // key, so the first assignment only stands for non-roof hosts.
            if (GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");

            // The connection captions are read again after the field initializers ran, so these
            // values are the ones the tree shows unless a preset changes them.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            // FConnection switches from the "globalCaptionFreeEndConnection" key used in its
            // initializer to "globalCaptionFConnection".
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Builds the node set for a host type and structural material. Floor and roof hosts copy
        /// in the node objects of GetFloorInfo or GetRoofInfo, which also sets Ct to Wood; wall
        /// hosts keep the nodes from the parameterless constructor. Steel then switches the nogging
        /// nodes to bridging icons. For floor and roof, the nogging icons are finally pointed at
        /// the host's own folder, so the order of these three steps decides which icon wins.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, Autodesk.Revit.DB.Structure.StructuralMaterialType mt = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // GetFloorInfo and GetRoofInfo build their result with the parameterless constructor,
            // not this one, so calling them here does not recurse.
            if (ft != FrameHostType.WallFrame)
            {
                // Any host that is neither a wall nor a roof falls to the floor preset.
                if (ft == FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);
            }

            // For steel, both nogging nodes get the bridging icon and the "Nogging" tag. Nogging
            // also gets the plain "Bridging" preview key, which replaces any "Floor" or "Roof"
            // prefix from the copied preset.
            if (mt == Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = $"Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // Runs for every material and host, so Nogging2's preview key always ends as plain
            // "Bridging". This replaces any "Floor" or "Roof" prefix the copied preset added to
            // it.
            _nogging2.PreviewResourceImage = $"Bridging";
            // For floor and roof hosts this overrides both the steel bridging icons above and the
            // preset's icons. For example, ft = RoofFrame gives ...\\Tree\\RoofFrame\\Noging.png
            // and ...\\Tree\\RoofFrame\\ContinuousNoging.png. The steel tag and preview key set
            // above are kept.
            if (ft != FrameHostType.WallFrame)
            {
                // The folder name is the enum member's name, so it matches the FloorFrame and
                // RoofFrame folders used by the presets as long as those member names stay
                // unchanged.
                string _path = ft.ToString();
                _nogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}\\Noging.png";
                _nogging2.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}\\ContinuousNoging.png";
            }
        }

        #endregion

        /// <summary>
        /// Floor preset for wood framing. All twenty nodes get their icon from the FloorFrame
        /// folder, the detail, hole and ridge nodes get floor captions, and the L, T and V
        /// connection nodes are hidden. The framing, connection, ridge and nogging preview keys get
        /// a "Floor" prefix. The (ft, mt) constructor copies this result for floor hosts.
        /// </summary>
        public  static TreeNodesInfoVM GetFloorInfo()
        {
            // Must stay the parameterless constructor. The (ft, mt) constructor calls this method
            // for floor hosts, so building the result with it here would recurse without end.
            TreeNodesInfoVM Info = new TreeNodesInfoVM();

            // SetTo copies these Ft and Ct values onto the target in the (ft, mt) constructor.
            // They also make GetPreviewImage use the "Floor" prefix.
            Info.Ft = FrameHostType.FloorFrame;
            Info.Ct = Config.ConfigurationType.Wood;
            Info.CommonSettings.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            Info.WallFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            Info.WindowFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            Info.DoorFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            Info.OpeningFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            Info.LConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            Info.TConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            Info.FConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            Info.VConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            Info.Ridge.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            Info.Nogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            Info.Nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            Info.Brace.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            Info.HorAdditionalElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            Info.VerAdditionalElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            Info.CutOpenings.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            Info.DetailsOnHorElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // DetailsOnStud shares the details-on-horizontal icon in the floor folder.
            Info.DetailsOnStud.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            Info.VertHolesElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // CommonSettings is not in the prefix list below, so its whole key is set here.
            Info.CommonSettings.PreviewResourceImage = $"FloorWallFrame";

            // The details and service-hole captions switch to the "...Floor" localization keys.
            // The additional-stud caption is re-read with the same key its initializer used.
            Info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            Info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            Info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            Info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            Info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // Window framing stays visible and door framing is hidden for floors. Nodes not
            // assigned here keep the visibility they were constructed with.
            Info.WindowFraming.IsVisible = true;
            Info.DoorFraming.IsVisible = false;

            Info.Ridge.IsVisible = true;

            Info.LConnection.IsVisible = false;
            Info.TConnection.IsVisible = false;
            Info.VConnection.IsVisible = false;
            Info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // The prefix is added in front of the node's current key; for example, "OpeningFrame"
            // would become "FloorOpeningFrame". Because it builds on the existing value, it must
            // be applied once to a freshly built node set.
            string _floorTag = "Floor";
            Info.WallFraming.PreviewResourceImage = _floorTag + Info.WallFraming.PreviewResourceImage;
            Info.WindowFraming.PreviewResourceImage = _floorTag + Info.WindowFraming.PreviewResourceImage;
            Info.DoorFraming.PreviewResourceImage = _floorTag + Info.DoorFraming.PreviewResourceImage;
            Info.OpeningFraming.PreviewResourceImage = _floorTag + Info.OpeningFraming.PreviewResourceImage;
            Info.LConnection.PreviewResourceImage = _floorTag + Info.LConnection.PreviewResourceImage;
            Info.TConnection.PreviewResourceImage = _floorTag + Info.TConnection.PreviewResourceImage;
            Info.FConnection.PreviewResourceImage = _floorTag + Info.FConnection.PreviewResourceImage;
            Info.VConnection.PreviewResourceImage = _floorTag + Info.VConnection.PreviewResourceImage;
            Info.Ridge.PreviewResourceImage = _floorTag + Info.Ridge.PreviewResourceImage;
            Info.Nogging.PreviewResourceImage = _floorTag + Info.Nogging.PreviewResourceImage;
            Info.Nogging2.PreviewResourceImage = _floorTag + Info.Nogging2.PreviewResourceImage;
            Info.VerticalNogging.PreviewResourceImage = _floorTag + Info.VerticalNogging.PreviewResourceImage;
            // Brace is assigned its own value, so its preview key stays unprefixed, unlike the
            // nodes above.
            Info.Brace.PreviewResourceImage = Info.Brace.PreviewResourceImage;
            return Info;
        }

        /// <summary>
        /// Roof preset, built like GetFloorInfo but with icons from the RoofFrame folder, a
        /// "RoofWallFrame" common-settings preview and a "Roof" preview-key prefix. The (ft, mt)
        /// constructor copies it for RoofFrame hosts. Captions reuse the floor localization keys,
        /// so floor and roof trees show the same names for these nodes.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Like GetFloorInfo, this uses the parameterless constructor so that the (ft, mt)
            // constructor can call it without recursing.
            TreeNodesInfoVM Info = new TreeNodesInfoVM();

            Info.Ft = FrameHostType.RoofFrame;
            Info.Ct = Config.ConfigurationType.Wood;
            Info.CommonSettings.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            Info.WallFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            Info.WindowFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            Info.DoorFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            Info.OpeningFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            Info.LConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            Info.TConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            Info.FConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            Info.VConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            Info.Ridge.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            Info.Nogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            Info.Nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            Info.Brace.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            Info.HorAdditionalElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            Info.VerAdditionalElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            Info.CutOpenings.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            Info.DetailsOnHorElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            Info.DetailsOnStud.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            Info.VertHolesElements.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // CommonSettings is left out of the prefixing below, so its roof key is set whole.
            Info.CommonSettings.PreviewResourceImage = $"RoofWallFrame";

            Info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            Info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            Info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            Info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            Info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            Info.WindowFraming.IsVisible = true;
            Info.DoorFraming.IsVisible = false;

            Info.Ridge.IsVisible = true;

            Info.LConnection.IsVisible = false;
            Info.TConnection.IsVisible = false;
            Info.VConnection.IsVisible = false;

            // The ridge caption also comes from the floor key.
            Info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // For example, a key "OpeningFrame" would become "RoofOpeningFrame". CommonSettings
            // and Brace are not prefixed.
            string _roofTag = "Roof";
            Info.WallFraming.PreviewResourceImage = _roofTag + Info.WallFraming.PreviewResourceImage;
            Info.WindowFraming.PreviewResourceImage = _roofTag + Info.WindowFraming.PreviewResourceImage;
            Info.DoorFraming.PreviewResourceImage = _roofTag + Info.DoorFraming.PreviewResourceImage;
            Info.OpeningFraming.PreviewResourceImage = _roofTag + Info.OpeningFraming.PreviewResourceImage;
            Info.LConnection.PreviewResourceImage = _roofTag + Info.LConnection.PreviewResourceImage;
            Info.TConnection.PreviewResourceImage = _roofTag + Info.TConnection.PreviewResourceImage;
            Info.FConnection.PreviewResourceImage = _roofTag + Info.FConnection.PreviewResourceImage;
            Info.VConnection.PreviewResourceImage = _roofTag + Info.VConnection.PreviewResourceImage;
            Info.Ridge.PreviewResourceImage = _roofTag + Info.Ridge.PreviewResourceImage;
            Info.Nogging.PreviewResourceImage = _roofTag + Info.Nogging.PreviewResourceImage;
            Info.Nogging2.PreviewResourceImage = _roofTag + Info.Nogging2.PreviewResourceImage;
            Info.VerticalNogging.PreviewResourceImage = _roofTag + Info.VerticalNogging.PreviewResourceImage;
            Info.Brace.PreviewResourceImage = Info.Brace.PreviewResourceImage;
            return Info;
        }

        /// <summary>
        /// Wood-log preset, built on a wall-frame instance. Because of that, the floor/roof copy in
        /// the (ft, mt) constructor does not run, and the default Wood material keeps the steel
        /// branch out. Icons come from the Log folder, and many preview keys point at
        /// "LogOpeningFrame". All four connection nodes are made visible, while brace, ridge and
        /// the detail and hole nodes are hidden. GetSidingInfo starts from this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            TreeNodesInfoVM Info = new TreeNodesInfoVM(FrameHostType.WallFrame);

            // WoodLog makes GetPreviewImage use the "Log" prefix.
            Info.Ct = Config.ConfigurationType.WoodLog;
            Info.CommonSettings.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            // These keys are set whole, not prefixed, since this instance comes from the
            // wall-frame constructor without any floor or roof prefix.
            Info.CommonSettings.PreviewResourceImage = $"LogWallFrame";
            Info.WallFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            Info.WindowFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            Info.WindowFraming.PreviewResourceImage = $"LogOpeningFrame";
            Info.DoorFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            Info.DoorFraming.PreviewResourceImage = $"LogOpeningFrame";
            Info.OpeningFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            Info.OpeningFraming.PreviewResourceImage = $"LogOpeningFrame";
            Info.LConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            Info.TConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            Info.FConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            Info.VConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            Info.Ridge.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // All three nogging nodes preview the generic log opening image.
            Info.Nogging.PreviewResourceImage = $"LogOpeningFrame";
            Info.Nogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            Info.Nogging2.PreviewResourceImage = $"LogOpeningFrame";
            Info.Nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            Info.VerticalNogging.PreviewResourceImage = $"LogOpeningFrame";
            Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // Fixed English caption, not a localization key.
            Info.Nogging.DisplayName = "Wood Log";
            Info.Brace.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";

            // HorAdditionalElements and VerAdditionalElements stay visible for logs; the
            // cut-opening, hole and detail nodes are hidden.
            Info.Brace.IsVisible = false;
            Info.Ridge.IsVisible = false;
            Info.LConnection.IsVisible = true;
            Info.TConnection.IsVisible = true;
            Info.VConnection.IsVisible = true;
            Info.FConnection.IsVisible = true;

            Info.CutOpenings.IsVisible = false;
            Info.HorAdditionalElements.IsVisible = true;
            Info.DetailsOnStud.IsVisible = false;
            Info.VerAdditionalElements.IsVisible = true;
            Info.VertHolesElements.IsVisible = false;
            Info.DetailsOnHorElements.IsVisible = false;

            // Replaces the "LogOpeningFrame" key set earlier for DoorFraming; only this later
            // value is kept.
            Info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            Info.LConnection.PreviewResourceImage = "LogOpeningFrame";
            Info.TConnection.PreviewResourceImage = "LogOpeningFrame";
            Info.FConnection.PreviewResourceImage = "LogOpeningFrame";
            Info.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Replaces the Log-folder icon assigned to Nogging2 above with the shared
            // Tree\\Noging.png; only this last assignment takes effect.
            Info.Nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return Info;
        }

        /// <summary>
        /// Nailer preset for the configuration type the caller passes as cf, built on a wall-frame
        /// instance with icons from the Nail folder. Ct is set before the visibility block, where
        /// IsHorizontalNoggingVisible receives it; the result of that call comes from the
        /// concrete-tool check. Preview keys other than CommonSettings keep their wall-frame
        /// values.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            TreeNodesInfoVM Info = new TreeNodesInfoVM(FrameHostType.WallFrame);

            // Ct comes from the caller, so the GetPreviewImage prefix for this preset depends on
            // cf. For example, cf = Siding gives "Log" and cf = Batting gives "Batten".
            Info.Ct = cf;
            Info.CommonSettings.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            Info.CommonSettings.PreviewResourceImage = $"NailerWallFrame";
            Info.WallFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            Info.WindowFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            Info.DoorFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            Info.OpeningFraming.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            Info.LConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            Info.TConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            Info.FConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            Info.VConnection.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            Info.Ridge.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            Info.Nogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            Info.Nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            Info.Brace.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";

            Info.Brace.IsVisible = false;
            // Horizontal nogging is hidden while the concrete tool is active, unless OPEN_ALL_TREE
            // is set.
            Info.Nogging.IsVisible = IsHorizontalNoggingVisible(Info.Ct);
            Info.Nogging2.IsVisible = true;
            // This false is overwritten further down, where TConnection is set visible.
            Info.TConnection.IsVisible = false;
            Info.DetailsOnStud.IsVisible = false;


            Info.CutOpenings.IsVisible = false;
            Info.HorAdditionalElements.IsVisible = true;
            Info.VerAdditionalElements.IsVisible = true;
            Info.VertHolesElements.IsVisible = false;
            Info.DetailsOnHorElements.IsVisible = false;

            // Final TConnection visibility for the nailer preset; it replaces the false above.
            Info.TConnection.IsVisible = true;

            return Info;
        }

        /// <summary>
        /// Vertical-siding preset layered on GetSidingInfo(ft), which itself layers on GetLogInfo;
        /// only the values set here differ from the siding preset. For floor and roof hosts, every
        /// node not reassigned here keeps the siding preset's Flooring icons and visibility.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM Info = GetSidingInfo(ft);
            // Set after GetSidingInfo so it replaces Siding. GetPreviewImage then uses the
            // "VerticalSiding" prefix.
            Info.Ct = Config.ConfigurationType.VerticalSiding;

            Info.CommonSettings.PreviewResourceImage = $"VerticalSidingWallFrame";
            Info.OpeningFraming.PreviewResourceImage = $"VerticalSidingOpeningFrame";
            Info.FConnection.PreviewResourceImage = $"VerticalSidingOpeningFrame";
            Info.LConnection.PreviewResourceImage = $"VerticalSidingOpeningFrame";
            Info.TConnection.PreviewResourceImage = $"VerticalSidingOpeningFrame";
            // Door framing previews the bottom-plate-cut image with the vertical-siding prefix,
            // for wall and non-wall hosts alike.
            Info.DoorFraming.PreviewResourceImage = $"VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Replaces the siding preset's Nogging2 icon for any host, including the Flooring icon
            // given to floor and roof hosts.
            Info.Nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            Info.Nogging.PreviewResourceImage = $"LogOpeningFrame";
            Info.Nogging2.PreviewResourceImage = $"LogOpeningFrame";
            // Only the second of these two VerticalNogging assignments takes effect, leaving the
            // VerticalNoging.png icon.
            Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // The common-settings node reuses the vertical-nogging icon, replacing the Log or
            // Flooring common-settings icon.
            Info.CommonSettings.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return Info;
        }

        /// <summary>
        /// Siding preset layered on GetLogInfo. Floor and roof hosts get Flooring icons and
        /// captions and a reduced set of visible nodes. Wall hosts keep the log icons with siding
        /// preview keys and visible connections. A shared tail then sets visibility for the
        /// cut-opening, ridge, additional-element, brace, detail and hole nodes for every host,
        /// overriding any value the branches gave them.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // GetLogInfo returns a freshly built set, so the changes below touch no other
            // instance.
            TreeNodesInfoVM Info = GetLogInfo(ft);
            // Siding shares the "Log" prefix with WoodLog in GetPreviewImage.
            Info.Ct = Config.ConfigurationType.Siding;

            Info.CommonSettings.PreviewResourceImage = $"SidingWallFrame";
            // Nogging becomes the horizontal siding node and VerticalNogging the vertical siding
            // node. The floor/roof branch replaces both captions with flooring captions.
            Info.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            Info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            // Any non-wall host takes this branch. RoofFrame selects the Roof folder; every other
            // non-wall host uses Floor.
            if (ft != FrameHostType.WallFrame)
            {
                string _path = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    _path = "Roof";

                // For example, ft = RoofFrame gives ...\\Tree\\Roof_Flooring\\Common_Settings.png.
                Info.CommonSettings.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Common_Settings.png";
                Info.CommonSettings.PreviewResourceImage = $"FlooringWallFrame";
                Info.WallFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Wall_Framing.png";
                Info.WindowFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Window_Framing.png";
                Info.WindowFraming.PreviewResourceImage = $"LogOpeningFrame";
                Info.DoorFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Door_Framing.png";
                Info.DoorFraming.PreviewResourceImage = $"LogOpeningFrame";
                Info.OpeningFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Opening_Framing.png";
                Info.OpeningFraming.PreviewResourceImage = $"LogOpeningFrame";
                Info.LConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\L_Connections.png";
                Info.TConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\T_Connections.png";
                Info.FConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Free_End_Connection.png";
                Info.VConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\V_Connections.png";
                Info.Ridge.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Ridge.png";
                Info.Nogging.PreviewResourceImage = $"LogOpeningFrame";
                // Both nogging nodes use the Flooring common-settings icon in this branch.
                Info.Nogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Common_Settings.png";
                Info.Nogging2.PreviewResourceImage = $"LogOpeningFrame";
                Info.Nogging2.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Common_Settings.png";
                Info.VerticalNogging.PreviewResourceImage = $"LogOpeningFrame";
                // VerticalNogging gets its own flooring icon, separate from the nogging nodes.
                Info.VerticalNogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\FLFlooring.png";
                // Fixed English caption for the flooring node.
                Info.Nogging2.DisplayName = "Flooring";
                Info.Brace.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Flooring\\Bracing.png";
                Info.CommonSettings.PreviewResourceImage = $"FlooringWallFrame";


                // Ridge visibility set here is recomputed by the tail below with the same call.
                // The Brace false set here is replaced by IsBraceVisible in the tail.
                Info.WallFraming.IsVisible = true;
                Info.WindowFraming.IsVisible = true;
                Info.DoorFraming.IsVisible = false;
                Info.LConnection.IsVisible = false;
                Info.FConnection.IsVisible = true;
                Info.Ridge.IsVisible = IsRidgeVisible(Info.Ct);
                Info.VConnection.IsVisible = false;
                Info.TConnection.IsVisible = false;
                Info.Nogging2.IsVisible = true;
                Info.Brace.IsVisible = false;
                Info.VerticalNogging.IsVisible = true;
                // Transverse flooring follows the concrete-tool check, like horizontal nogging in
                // the nailer preset.
                Info.Nogging.IsVisible = IsHorizontalNoggingVisible(Info.Ct);

                // VerticalNogging becomes the longitudinal flooring and Nogging the transverse
                // flooring, replacing the siding captions set above.
                Info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                Info.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // These three icons come from the host's frame folder, not the Flooring folder;
                // for example, RoofFrame\\AddVer.png, the same file GetRoofInfo uses.
                Info.VerAdditionalElements.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}Frame\\AddVer.png";
                Info.HorAdditionalElements.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}Frame\\AddHor.png";
                Info.CutOpenings.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}Frame\\CutOpenings.png";
            }
            else
            {
                // Wall hosts keep the log preset's icons, except for the nogging nodes set here.
                // The door and connection nodes get log preview keys.
                Info.VerticalNogging.PreviewResourceImage = $"VerticalSidingOpeningFrame";
                Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                Info.Nogging2.PreviewResourceImage = $"NoggingNotAlternating";
                Info.Nogging2.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                // Replaces the VerticalSiding\\Noging.png icon set a few lines above; only this
                // value remains.
                Info.VerticalNogging.ResourceImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                Info.DoorFraming.PreviewResourceImage = $"LogWallFraming_Bottom_Plate_Cut";
                Info.LConnection.PreviewResourceImage = "LogOpeningFrame";
                Info.TConnection.PreviewResourceImage = "LogOpeningFrame";
                Info.FConnection.PreviewResourceImage = "LogOpeningFrame";
                Info.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // L, F and T are set visible here. VConnection stays visible from GetLogInfo.
                Info.LConnection.IsVisible = true;
                Info.FConnection.IsVisible = true;
                Info.Ridge.IsVisible = IsRidgeVisible(Info.Ct);
                Info.TConnection.IsVisible = true;
            }

            // Shared tail for both hosts. These assignments override the branch values for the
            // same nodes, so change visibility for these nodes here rather than in the branches.
            Info.CutOpenings.IsVisible = true;
            Info.Ridge.IsVisible = IsRidgeVisible(Info.Ct);



            Info.HorAdditionalElements.IsVisible = true;
            Info.VerAdditionalElements.IsVisible = true;
            // For floor and roof this replaces the false set in the branch above, so Brace shows
            // whenever IsConcreteVisible() is true.
            Info.Brace.IsVisible = IsBraceVisible(Info.Ct);
            // The detail and hole nodes stay hidden for every siding-based preset unless a later
            // factory shows them.
            Info.DetailsOnStud.IsVisible = false;
            Info.VertHolesElements.IsVisible = false;
            Info.DetailsOnHorElements.IsVisible = false;
            return Info;
        }

        /// <summary>
        /// Returns the concrete-tool check for every configuration type.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns the concrete-tool check for every configuration type.
        /// </summary>
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns the concrete-tool check for every configuration type.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True when the concrete tool is not active, or when OPEN_ALL_TREE forces the whole tree
        /// open. Concrete tool on with OPEN_ALL_TREE false gives false; any other combination gives
        /// true. The check is read at call time, so a preset built before those globals change
        /// keeps its old visibility.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten preset layered on GetSidingInfo(ft). Ct becomes Batting, and the framing, nogging
        /// and connection preview keys move to "BattenOpeningFrame". Floor and roof hosts take
        /// icons from the {host}_Batten folder and hide the L and T connections and Nogging2. Wall
        /// hosts switch to horizontal-nailer icons and captions. Visibility not set here comes from
        /// the siding preset, including its tail.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM Info = GetSidingInfo(ft);
            // Batting makes GetPreviewImage use the "Batten" prefix.
            Info.Ct = Config.ConfigurationType.Batting;

            // Resets the common-settings preview that the siding preset may have changed to
            // "FlooringWallFrame". Both branches below change it again.
            Info.CommonSettings.PreviewResourceImage = $"SidingWallFrame";
            // Fixed English caption. Both branches below replace it: "Batten" for floor and roof,
            // a localized nailer caption for walls.
            Info.Nogging.DisplayName = "Horizontal Siding";

            Info.WindowFraming.PreviewResourceImage = $"BattenOpeningFrame";
            Info.DoorFraming.PreviewResourceImage = $"BattenOpeningFrame";
            Info.OpeningFraming.PreviewResourceImage = $"BattenOpeningFrame";
            Info.Nogging.PreviewResourceImage = $"BattenOpeningFrame";
            Info.Nogging2.PreviewResourceImage = $"BattenOpeningFrame";
            Info.VerticalNogging.PreviewResourceImage = $"BattenOpeningFrame";
            Info.LConnection.PreviewResourceImage = $"BattenOpeningFrame";
            Info.TConnection.PreviewResourceImage = $"BattenOpeningFrame";
            Info.FConnection.PreviewResourceImage = $"BattenOpeningFrame";
            Info.VConnection.PreviewResourceImage = $"BattenOpeningFrame";

            // Same host split as GetSidingInfo: RoofFrame uses Roof, and every other non-wall host
            // uses Floor.
            if (ft != FrameHostType.WallFrame)
            {
                string _path = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    _path = "Roof";

                // For example, ft = FloorFrame gives ...\\Tree\\Floor_Batten\\Common_Settings.png.
                Info.CommonSettings.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Common_Settings.png";
                Info.WallFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Wall_Framing.png";
                Info.WindowFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Window_Framing.png";
                Info.DoorFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Door_Framing.png";
                Info.OpeningFraming.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Opening_Framing.png";
                Info.LConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\L_Connections.png";
                Info.TConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\T_Connections.png";
                Info.FConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Free_End_Connection.png";
                Info.VConnection.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\V_Connections.png";
                Info.Ridge.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Ridge.png";
                Info.Nogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Noging.png";
                Info.Nogging2.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Noging.png";
                // VerticalNogging takes the continuous-nogging icon from the frame folder, e.g.
                // FloorFrame\\ContinuousNoging.png, not from the Batten folder.
                Info.VerticalNogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}Frame\\ContinuousNoging.png";
                Info.Brace.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{_path}_Batten\\Bracing.png";
                Info.CommonSettings.PreviewResourceImage = $"BattenWallFrame";
                Info.Nogging.DisplayName = "Batten";
                // Overrides the "BattenOpeningFrame" keys set above for L, T and F; VConnection
                // keeps that key.
                Info.LConnection.PreviewResourceImage = $"BattenFreeEnd";
                Info.TConnection.PreviewResourceImage = $"BattenFreeEnd";
                Info.FConnection.PreviewResourceImage = $"BattenFreeEnd";

                // Ridge follows the concrete check. Brace keeps the value from the siding tail,
                // since this branch does not touch it.
                Info.WallFraming.IsVisible = true;
                Info.LConnection.IsVisible = false;
                Info.FConnection.IsVisible = true;
                Info.Ridge.IsVisible = IsRidgeVisible(Info.Ct);
                Info.TConnection.IsVisible = false;
                // Nogging2 is hidden for floor and roof battens, where the siding preset shows it.
                Info.Nogging2.IsVisible = false;

                Info.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens take the secondary-nogging icon from the Log folder for
                // VerticalNogging.
                Info.VerticalNogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                Info.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                Info.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // Only the second of these two Nogging icon assignments remains:
                // HorizontalNailer\\Noging.png.
                Info.Nogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                Info.Nogging.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                Info.CommonSettings.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";

                Info.Nogging2.ResourceImage = $"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // The common-settings preview is set whole, replacing the "SidingWallFrame" key
                // assigned above.
                Info.CommonSettings.PreviewResourceImage = $"HorizontalNailerWallFrame";

                Info.LConnection.IsVisible = true;
                Info.FConnection.IsVisible = true;
                Info.Ridge.IsVisible = IsRidgeVisible(Info.Ct);
            }

            // Applied for both hosts, replacing the longitudinal flooring or vertical siding
            // caption from the siding preset.
            Info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return Info;
        }

        /// <summary>
        /// Copies Ct, Ft and the node references into TreeInfo. TreeNodeInfoVM is a class, so the
        /// node objects are shared, not duplicated, and later changes to a node through either
        /// instance show in both. A null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo == null)
                return;

            // Ct and Ft are copied so that GetPreviewImage and SetTabNames on the target use the
            // preset's prefix and names.
            TreeInfo.Ct = Ct;
            TreeInfo.Ft = Ft;
            TreeInfo.CommonSettings = CommonSettings;
            TreeInfo.WallFraming = WallFraming;
            TreeInfo.WindowFraming = WindowFraming;
            TreeInfo.DoorFraming = DoorFraming;
            TreeInfo.OpeningFraming = OpeningFraming;
            TreeInfo.LConnection = LConnection;
            TreeInfo.TConnection = TConnection;
            TreeInfo.FConnection = FConnection;
            TreeInfo.VConnection = VConnection;
            TreeInfo.Ridge = Ridge;
            TreeInfo.Nogging = Nogging;
            TreeInfo.Nogging2 = Nogging2;
            TreeInfo.VerticalNogging = VerticalNogging;
            TreeInfo.Brace = Brace;
            TreeInfo.CutOpenings = CutOpenings;
            TreeInfo.HorAdditionalElements = HorAdditionalElements;
            TreeInfo.VerAdditionalElements = VerAdditionalElements;
            TreeInfo.VertHolesElements = VertHolesElements;
            TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
            TreeInfo.DetailsOnStud = DetailsOnStud;
        }

        /// <summary>
        /// Pushes caption, icon and visibility from each node to the real tree tab whose TAG
        /// matches a fixed literal. Each lookup has its own try/catch, so a failure on one tag does
        /// not stop the rest. A null collection makes every FirstOrDefault throw; those exceptions
        /// are swallowed and the tabs stay unchanged. Tags with no matching tab are skipped, and
        /// with duplicate tags only the first tab is updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // These literals are the real tab tags, independent of the TAG values stored in
                // the nodes.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            try
            {
                // A "Bridging" tab receives the Nogging node's values, so a tree that uses
                // Bridging tabs shows the same caption and icon a Nogging tab would.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                // "Bridging2" likewise takes the Nogging2 node's values.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The real tab tag "VerHoleElements" differs from the property name
                // VertHolesElements. This literal has to match the tab tags, not the property.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }


        /// <summary>
        /// Writes one node's caption and icon onto the real tab. With OPEN_ALL_TREE set, the tab's
        /// visibility is not touched, so the tree keeps whatever visibility it already had.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                // A null tab, meaning no tab had the tag, is a no-op.
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;

                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps a tab tag and stud type to a preview key. A prefix chosen from Ct (and Ft for Wood)
        /// is joined to a key chosen by tag and stud type. Combinations with no specific key fall
        /// back to the WindowFraming or DoorFraming node's own preview key, without the prefix. For
        /// example, Ct = Batting, tag "DoorFraming" and KingStud give
        /// "BattenDoorFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string _path = "";

            // Configuration types not listed here leave the prefix empty, as does Wood on a wall
            // host. Wood on any non-wall host, roof included, uses "Floor".
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    _path = $"VerticalSiding";
                    break;

                case ConfigurationType.Siding:
                case ConfigurationType.WoodLog:
                    _path = $"Log";
                    break;

                case ConfigurationType.Batting:
                    _path = $"Batten";
                    break;

                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                        _path = $"Floor";
                    break;
            }

            try
            {
                switch (tag)
                {
                    // Window and generic opening tabs share the window key set.
                    case "WindowFraming":
                    case "OpeningFraming":
                        switch (studType)
                        {
                            // Header and top-support header studs share one key; e.g. prefix "Log"
                            // gives "LogWindowFraming_Header".
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return _path + $"WindowFraming_Header";
                            case StudType.KingStud:
                                return _path + $"WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return _path + $"WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return _path + $"WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return _path + $"WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return _path + $"WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return _path + $"WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return _path + $"WindowFraming_Bottom_Trimmer_Studs";
                        }

                        // Stud types with no window key, such as TopStud, return the node's
                        // preview key without the prefix.
                        return WindowFraming.PreviewResourceImage;

                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return _path + $"DoorFraming_Header";
                            case StudType.KingStud:
                                return _path + $"DoorFraming_King_Studs";
                            // Door sills reuse the window sill key; e.g. prefix "Log" gives
                            // "LogWindowFraming_Sill".
                            case StudType.SillStud:
                                return _path + $"WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return _path + $"DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return _path + $"DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return _path + $"DoorFraming_Top_Cripple_Studs";
                            // These break out of the inner switch and fall through to the
                            // DoorFraming fallback below.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                                break;
                        }

                        return DoorFraming.PreviewResourceImage;

                    // Any other tag, null included, lands here and is resolved by stud type alone,
                    // except for bottom plates.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return _path + $"WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // Bottom plates check the tag again. A tag of "Bottom_Plate_Cut"
                                // gives prefix + "WallFraming_Bottom_Plate_Cut"; other tags get
                                // the plain bottom-plate key.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return _path + $"WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return _path + $"WallFraming_Bottom_Plate__Not_Cut";
                                }
                                return _path + $"WallFraming_Bottom_Plate";
                            // Nogging studs use the tag itself as the key; e.g. Ct = Siding and
                            // tag "Nogging" give "LogNogging". A null tag leaves just the prefix.
                            case StudType.NoggingStud:
                                return _path + tag;
                            case StudType.VerticalStud:
                                return _path + $"WallFraming_Vertical_Stud";
                            case StudType.WallEndFEnd:
                            // WallEndFEnd and every stud type not listed give prefix +
                            // "OpeningFrame".
                            default:
                                return _path + $"OpeningFrame";
                        }
                }
            }
            catch { }
            // Reached only when the switch above throws, since every path inside it returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule-parameter tabs under each tree tab from stud type, configuration type
        /// and material. It also descends one level into double-tab providers to rename their
        /// nested tabs. Detail, hole and additional-element tree tabs are skipped. Failures are
        /// caught per tree tab and per double-tab provider, so one bad entry leaves the other names
        /// still updated; a null collection changes nothing.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                    foreach (var tree in treeTabs)
                    {
                        try
                        {
                            // A null tab or provider list is skipped. Tree tabs whose tag is in
                            // this list keep their rule-parameter names.
                            if (tree?.RuleParamProvider != null)
                                if (tree.TAG != "DetailsOnHorElements" && tree.TAG != "VerHoleElements" && tree.TAG != "DetailsOnStud" && 
                                    tree.TAG != "AdditionalDetails" && tree.TAG != "HorAdditionalElements")
                                    foreach (var elem in tree.RuleParamProvider)
                                    {
                                        // CustomDisplayName entries are left entirely alone,
                                        // nested tabs included.
                                        if (elem.TAG != "CustomDisplayName") { 
                                            // These three keep their own names. If they are
                                            // double-tab providers, their nested tabs are still
                                            // renamed below.
                                            if (elem.TAG != "CustomHeaderSill" && elem.TAG != "JoinedOpeningBottomTrimmer" && elem.TAG != "JoinedTrimmerCustomType")
                                            { 
                                                // The element's GroupName is the fallback name when
                                                // the stud type gives none.
                                                string tabName = GetTabName(Ct, elem.TAG, elem.GroupName, elem.StudsType, mt);
                                                switch (elem)
                                                {
                                                    // A NoggingInfoVM appends the suffix
                                                    // GetRomanNumberFromIndexSkipFirst returns for its
                                                    // Index. This case is tested before NoggingBlockVm.
                                                    case NoggingInfoVM iv:
                                                        elem.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(iv.Index);
                                                        break;
                                                    // A nogging block appends its own index string to
                                                    // the base name.
                                                    case NoggingBlockVm _nogging:
                                                        elem.DisplayName = tabName + _nogging.GetIndexString();
                                                        break;

                                                    default:
                                                        elem.DisplayName = tabName;
                                                        break;
                                                }
                                            }

                                            // Double-tab providers hold further tabs inside their
                                            // rule parameters; those are renamed here as well.
                                            if (elem is DoubleTabOpeningRuleParameterProviderBase)
                                            {
                                                try
                                                {
                                                    foreach (var par in ((elem as DoubleTabOpeningRuleParameterProviderBase)).RuleParameters)
                                                    {
                                                        if (par is RuleParameterExtended rpext)
                                                        {
                                                            // Only parameters whose value is a collection of
                                                            // providers are searched; all other parameters are
                                                            // passed over.
                                                            if (rpext.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> collectionEx)
                                                            {
                                                                foreach (var _tab in collectionEx)
                                                                {
                                                                    // Nested tabs skip CustomHeaderSill and
                                                                    // CustomDisplayName. Unlike the outer level, they do
                                                                    // not skip the two joined-trimmer tags.
                                                                    if (_tab != null && _tab.TAG != "CustomHeaderSill" && _tab.TAG != "CustomDisplayName")
                                                                    { 
                                                                        // Same naming rule as the outer level, with the
                                                                        // nested tab's own GroupName as the fallback.
                                                                        string tabName = GetTabName(Ct, _tab.TAG, _tab.GroupName, _tab.StudsType, mt);
                                                                        switch (_tab)
                                                                        {
                                                                            case NoggingInfoVM iv:
                                                                                _tab.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(iv.Index);
                                                                                break;

                                                                            case NoggingBlockVm _nogging:
                                                                                _tab.DisplayName = tabName + _nogging.GetIndexString();
                                                                                break;

                                                                            default:
                                                                                _tab.DisplayName = tabName;
                                                                                break;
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
                        }
                        catch { }
                    }
            }
            catch { }
        }

        /// <summary>
        /// Name for a tab: the stud-type name from StudTypeUtilities.GetEnumName when the stud type
        /// is valid and the result is not blank, otherwise defaultValue. For example, st = INVALID
        /// returns defaultValue at once, and an exception from GetEnumName also falls back to it.
        /// </summary>
        string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    string name = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // A null, empty or whitespace-only name is treated as no name, so the group
                    // name is used instead.
                    if (!string.IsNullOrWhiteSpace(name))
                        return name;
                }
            }
            catch { }
            return defaultValue;
        }
    }
}
