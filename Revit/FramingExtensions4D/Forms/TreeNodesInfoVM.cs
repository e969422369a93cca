namespace WelleZa.Revit.FramingExtensions4D.Forms
{
    using Autodesk.Revit.DB.Structure;
    using Classes;
    using Classes.DataClasses;
    using Classes.DataClasses.DefaultConfig;
    using Classes.Mark;
    using Classes.Utils;
    using System;
    using System.Linq;
    using Wpf.Extensions.ObservableCollections;

    /// <summary>
    /// Each instance starts with its own node objects from the field initializers, until SetTo or a
    /// public node setter swaps in objects that another instance also holds, after which edits
    /// through either instance show in both.
    /// </summary>
    public class TreeNodesInfoVM
    {

        /// <summary>
        /// Parameterless construction leaves FloorFrame here. The two-argument constructor sets the
        /// host itself, so log, nailer, siding, batten and vertical siding trees all carry
        /// WallFrame whatever host their factory was given.
        /// </summary>
        private FrameHostType _frameHostType = FrameHostType.FloorFrame;
        /// <summary>
        /// Parameterless construction, and two-argument construction for WallFrame, leave the
        /// enum's default value here; floor and roof presets set Wood, and each configuration
        /// factory sets its own value, which GetPreviewImage and SetTabNames then read.
        /// </summary>
        private Config.ConfigurationType _configurationType;

        public FrameHostType Ft { get => _frameHostType; set => _frameHostType = value; }

        public Config.ConfigurationType Ct { get => _configurationType; set => _configurationType = value; }

        /// <summary>
        /// Every node here is created, and its caption fetched from FramingLocalizationUtils, each
        /// time an instance is constructed, so captions reflect the language active at that moment
        /// unless a constructor or factory later reassigns DisplayName.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
                                    FramingLocalizationUtils.GetString("globalCaptionCommonSettings", "")
                                    , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png"
                                    , "CommonSettings"
                                    , "WallFrame"
                                    );

        /// <summary>
        /// The public setters let SetTo replace the node object itself rather than copy its values,
        /// which is how presets end up sharing nodes.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }

        /// <summary>
        /// The fixed English caption here never survives construction, because the parameterless
        /// constructor always replaces this node's DisplayName.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM(
                                            "Wall Framing"
                                            , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png"
                                            , "WallFraming"
                                            , "OpeningFrame"
                                            );

        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

        /// <summary>
        /// Previews as an opening frame, as the Log trees' window node does. The Floor and Roof
        /// factories prefix it, and every other factory overwrites it.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionWindowFraming", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png"
                                                , "WindowFraming"
                                                , "OpeningFrame"
                                                );
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }


        /// <summary>
        /// Floor, roof and non-wall flooring presets hide this node, while GetPreviewImage still
        /// maps door stud types to DoorFraming keys for any tree.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionDoorFraming", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png"
                                                , "DoorFraming"
                                                , "DoorFraming"
                                                );

        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }


        /// <summary>
        /// GetPreviewImage returns this node's preview key when anything inside its try block
        /// throws, so this node also serves as the preview fallback for the whole tree.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png"
                                                , "OpeningFraming"
                                                , "OpeningFrame"
                                                );
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }


        /// <summary>
        /// The same localization key is read again in the parameterless constructor, so this
        /// caption is fetched twice per instance with the same result.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionLConnection", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png"
                                                , "LConnection"
                                                , "OpeningFrame"
                                                );

        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

        /// <summary>
        /// Hidden by the floor and roof presets and by non-wall siding and batten trees, but the
        /// nailer tree ends with it shown, because its later assignment wins.
        /// </summary>
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionTConnection", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png"
                                                , "TConnection"
                                                , "OpeningFrame"
                                                );

        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

        /// <summary>
        /// The parameterless constructor overwrites this caption using the globalCaptionFConnection
        /// key, so the FreeEnd key read here never remains on a constructed instance.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png"
                                                , "FConnection"
                                                , "OpeningFrame"
                                                );

        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }


        /// <summary>
        /// Floor, roof and non-wall siding presets hide this node, and the batten tree inherits
        /// that from siding, while the log tree shows it.
        /// </summary>
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png"
                                                , "VConnection"
                                                , "OpeningFrame"
                                                );

        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }


        /// <summary>
        /// The floor and roof presets show this node under the floor-suffixed ridge caption, the
        /// log tree hides it, and the siding and batten trees tie it to IsConcreteVisible.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionRidgeStud", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png"
                                                , "Ridge"
                                                , "OpeningFrame"
                                                );

        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }


        /// <summary>
        /// SetTo on a tab collection writes this node onto both the "Nogging" and the "Bridging"
        /// tabs. The steel branch of the two-argument constructor replaces its icon and preview
        /// key.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionNogging1", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png"
                                                , "Nogging"
                                                , "Nogging"
                                                );

        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }


        /// <summary>
        /// Mapped onto both the "Nogging2" and the "Bridging2" tabs by SetTo. Its preview key is
        /// reassigned for every host and material by the two-argument constructor.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionNogging2", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png"
                                                , "Nogging"
                                                , "Bridging"
                                                );

        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        /// <summary>
        /// The log, nailer, siding, batten and vertical siding factories each give this node their
        /// own icon, and the batten tree finally replaces its caption with the same key used here.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(
                                               FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "")
                                               , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png"
                                               , "Nogging"
                                               , "SecondaryNoggingNotAlternating"
                                               );
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }


        /// <summary>
        /// The floor and roof presets swap this caption for its Floor-suffixed key, and the siding
        /// tail makes the node visible for every host.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png"
                                                , "Nogging"
                                                , "HorizontalServiceHoles"
                                                );

        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        /// <summary>
        /// Every configuration factory sets this node visible, and the non-wall siding and batten
        /// trees pull its icon from the FloorFrame or RoofFrame folder.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png"
                                                , "Nogging"
                                                , "AddHorElement"
                                                );
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        /// <summary>
        /// The matching tab carries the TAG "VerHoleElements", a different spelling from this
        /// node's name, and SetTabNames skips tabs with that TAG entirely.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("tabVerticalServiceHoles", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png"
                                                , "Nogging"
                                                , "AddVerHoles"
                                                );

        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }

        /// <summary>
        /// Starts with the vertical holes icon; the floor and roof presets move it to the same
        /// DetailsOnHorizontal icon as the next node, and the log, nailer and siding trees hide it.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("tabDetailsOnStud", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png"
                                                , "Nogging"
                                                , "AddDetailsonHorizontal"
                                                );

        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        /// <summary>
        /// SetTabNames leaves rule parameters under this node's tab untouched, so only its caption,
        /// icon and visibility come from this class.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png"
                                                , "Nogging"
                                                , "AddDetailsonHorizontal"
                                                );

        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        /// <summary>
        /// The floor and roof presets re-read this same caption key, so for them the value is
        /// unchanged.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png"
                                                , "Nogging"
                                                , "AddVerElement"
                                                );
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// The floor and roof presets leave this node's preview key unprefixed, the log and nailer
        /// trees hide it, and the siding tail ties it to IsConcreteVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(
                                                FramingLocalizationUtils.GetString("globalCaptionBracing", "")
                                                , "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png"
                                                , "Brace"
                                                , "Bracing"
                                                );
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Every factory passes through this constructor, directly or through the two-argument one,
        /// so GLOBAL_STATE is read here once per built instance and its host string and roof flag
        /// end up in the caption.
        /// </summary>
        public TreeNodesInfoVM() 
        {
            // The caption is the host string from GLOBAL_STATE, a space, then the localized
            // framing word; the roof check below may replace all of it.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // For roofs the host-based caption above is discarded in favour of a dedicated roof
            // caption key.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // These four assignments run after the field initializers, so they decide the
            // connection captions; for FConnection a different key from its initializer is used.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }




        /// <summary>
        /// The chained this() runs first and builds a full wall-style node set, which the switch
        /// below may then replace wholesale with a floor or roof preset.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType frameHostType, StructuralMaterialType materialType = StructuralMaterialType.Wood) : this()
        {
            this.Ft = frameHostType;
            // RoofFrame takes the roof preset and WallFrame keeps the initializer nodes. Every
            // other value takes the floor preset, whose SetTo writes FloorFrame over the Ft
            // assigned just above.
            switch (frameHostType)
            {
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds a second complete instance and SetTo copies its node
                    // references into this one, so the steel and nogging edits below modify the
                    // roof preset's node objects.
                    GetRoofInfo().SetTo(this);
                    break;
                case FrameHostType.WallFrame:
                    break;
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }

            // This runs after the preset copy, so for steel its icons and the Nogging preview key
            // override whatever the floor or roof preset set on the two nogging nodes.
            if (materialType == StructuralMaterialType.Steel)
            {
                this._nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                this._nogging.TAG = "Nogging";
                this._nogging.PreviewResourceImage = "Bridging";

                this._nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                this._nogging2.TAG = "Nogging";
            }



            // Applied for every host and material. For floor and roof trees it replaces the Floor-
            // or Roof-prefixed preview key their factory produced.
            this._nogging2.PreviewResourceImage = "Bridging";
            // WallFrame skips this block, so wall trees keep the nogging icons from the field
            // initializers or from the steel branch above.
            if (frameHostType != FrameHostType.WallFrame)
            {
                var frameType = frameHostType.ToString();
                this._nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + _frameType + "\\Noging.png";
                this._nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + _frameType + "\\ContinuousNoging.png" ;
            }
            
        }



        /// <summary>
        /// Starts from a parameterless instance, so the wall captions from that constructor remain
        /// unless reassigned here. The instance is returned fresh on each call and shares no nodes
        /// with earlier results.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var ret = new TreeNodesInfoVM();
            ret.Ft = FrameHostType.FloorFrame;
            ret.Ct = Config.ConfigurationType.Wood;
            // Every node's icon, including the additional-element, hole and detail nodes, is moved
            // to the FloorFrame folder.
            ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            ret.WallFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            ret.WindowFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            ret.DoorFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            ret.OpeningFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            ret.LConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            ret.TConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            ret.FConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            ret.VConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            ret.Ridge.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            ret.Brace.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            ret.HorAdditionalElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            ret.VerAdditionalElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            ret.CutOpenings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            ret.DetailsOnHorElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            ret.DetailsOnStud.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            ret.VertHolesElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Set directly rather than through the prefix block below, which leaves CommonSettings
            // out.
            ret.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // The details, holes and cut-openings nodes switch to their Floor-suffixed caption
            // keys; the additional-stud caption is re-read with the key the initializer already
            // used.
            ret.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            ret.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            ret.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            ret.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            ret.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Only these nodes change visibility; FConnection, Brace, Nogging and the rest keep
            // whatever IsVisible value TreeNodeInfoVM gives a new node.
            ret.WindowFraming.IsVisible = true; 
            ret.DoorFraming.IsVisible = false;
            ret.Ridge.IsVisible = true;
            ret.LConnection.IsVisible = false;
            ret.TConnection.IsVisible = false;
            ret.VConnection.IsVisible = false;
            ret.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Each listed node gets "Floor" placed in front of the preview key the initializer
            // left, so the window node, which previews as an opening frame, ends with a key
            // starting "Floor".
            var floorName =  "Floor" ;

            ret.WallFraming.PreviewResourceImage = floorName + ret.WallFraming.PreviewResourceImage;
            ret.WindowFraming.PreviewResourceImage = floorName + ret.WindowFraming.PreviewResourceImage;
            ret.DoorFraming.PreviewResourceImage = floorName + ret.DoorFraming.PreviewResourceImage;
            ret.OpeningFraming.PreviewResourceImage = floorName + ret.OpeningFraming.PreviewResourceImage;
            ret.LConnection.PreviewResourceImage = floorName + ret.LConnection.PreviewResourceImage;
            ret.TConnection.PreviewResourceImage = floorName + ret.TConnection.PreviewResourceImage;
            ret.FConnection.PreviewResourceImage = floorName + ret.FConnection.PreviewResourceImage;
            ret.VConnection.PreviewResourceImage = floorName + ret.VConnection.PreviewResourceImage;
            ret.Ridge.PreviewResourceImage = floorName + ret.Ridge.PreviewResourceImage;
            ret.Nogging.PreviewResourceImage = floorName + ret.Nogging.PreviewResourceImage;
            ret.Nogging2.PreviewResourceImage = floorName + ret.Nogging2.PreviewResourceImage;
            ret.VerticalNogging.PreviewResourceImage = floorName + ret.VerticalNogging.PreviewResourceImage;
            // Assigned its own value, so the brace keeps an unprefixed preview key, as do
            // CommonSettings and the additional-element, hole and detail nodes, which this block
            // omits.
            ret.Brace.PreviewResourceImage = ret.Brace.PreviewResourceImage;


            return ret;
        }


        /// <summary>
        /// Mirrors GetFloorInfo with the RoofFrame icon folder and the "Roof" prefix, and still
        /// uses the Floor-suffixed caption keys for details, holes and ridge.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var ret = new TreeNodesInfoVM();
            ret.Ft = FrameHostType.RoofFrame;
            ret.Ct = Config.ConfigurationType.Wood;
            ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            ret.WallFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            ret.WindowFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            ret.DoorFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            ret.OpeningFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            ret.LConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            ret.TConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            ret.FConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            ret.VConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            ret.Ridge.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            ret.Brace.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            ret.HorAdditionalElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            ret.VerAdditionalElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            ret.CutOpenings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            ret.DetailsOnHorElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            ret.DetailsOnStud.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            ret.VertHolesElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // Set directly like the floor preset's, so the prefix block below does not add a
            // second "Roof".
            ret.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            ret.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            ret.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            ret.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            ret.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            ret.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");


            ret.WindowFraming.IsVisible = true;
            ret.DoorFraming.IsVisible = false;
            ret.Ridge.IsVisible = true;
            ret.LConnection.IsVisible = false;
            ret.TConnection.IsVisible = false;
            ret.VConnection.IsVisible = false;
            ret.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Holds "Roof" despite its name; every preview prefix below uses it.
            var floorName = "Roof";

            ret.WallFraming.PreviewResourceImage = floorName + ret.WallFraming.PreviewResourceImage;
            ret.WindowFraming.PreviewResourceImage = floorName + ret.WindowFraming.PreviewResourceImage;
            ret.DoorFraming.PreviewResourceImage = floorName + ret.DoorFraming.PreviewResourceImage;
            ret.OpeningFraming.PreviewResourceImage = floorName + ret.OpeningFraming.PreviewResourceImage;
            ret.LConnection.PreviewResourceImage = floorName + ret.LConnection.PreviewResourceImage;
            ret.TConnection.PreviewResourceImage = floorName + ret.TConnection.PreviewResourceImage;
            ret.FConnection.PreviewResourceImage = floorName + ret.FConnection.PreviewResourceImage;
            ret.VConnection.PreviewResourceImage = floorName + ret.VConnection.PreviewResourceImage;
            ret.Ridge.PreviewResourceImage = floorName + ret.Ridge.PreviewResourceImage;
            ret.Nogging.PreviewResourceImage = floorName + ret.Nogging.PreviewResourceImage;
            ret.Nogging2.PreviewResourceImage = floorName + ret.Nogging2.PreviewResourceImage;
            ret.VerticalNogging.PreviewResourceImage = floorName + ret.VerticalNogging.PreviewResourceImage;
            ret.Brace.PreviewResourceImage = ret.Brace.PreviewResourceImage;
            return ret;
        }

        /// <summary>
        /// Log layout. It always starts from the WallFrame tree whatever frameHostType is passed, so the
        /// Floor/Roof prefixes and per-host nogging folders never apply here. GetSidingInfo and,
        /// through it, the batten and vertical siding factories all build on this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType frameHostType)
        {
            var ret = new TreeNodesInfoVM(FrameHostType.WallFrame);
            ret.Ct = Config.ConfigurationType.WoodLog;
            ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            // No prefix pass runs for log trees, so each preview key the log tree needs is
            // assigned explicitly.
            ret.CommonSettings.PreviewResourceImage = "LogWallFrame";

            ret.WallFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            ret.WindowFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Window, door and opening nodes all start on the same log opening-frame preview; the
            // door's value is replaced further down.
            ret.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            ret.DoorFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            ret.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            ret.OpeningFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            ret.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            ret.LConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            ret.TConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            ret.FConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            ret.VConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            ret.Ridge.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // Both nogging nodes and the vertical nogging node share the log opening-frame preview
            // key.
            ret.Nogging.PreviewResourceImage = "LogOpeningFrame";
            ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";

            ret.Nogging2.PreviewResourceImage =  "LogOpeningFrame";
            // This Log-folder icon is replaced near the end of the method, so the returned
            // Nogging2 icon is the generic one.
            ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";

            ret.VerticalNogging.PreviewResourceImage =  "LogOpeningFrame";
            ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A literal English caption; GetSidingInfo, and through it the batten and vertical
            // siding trees, replace it.
            ret.Nogging.DisplayName = "Wood Log";

            ret.Brace.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Connections are shown, ridge and brace hidden; the hole and detail nodes are hidden
            // while both additional-element nodes are shown.
            ret.Brace.IsVisible = false;
            ret.Ridge.IsVisible = false;
            ret.LConnection.IsVisible = true;
            ret.TConnection.IsVisible = true;
            ret.VConnection.IsVisible = true;
            ret.FConnection.IsVisible = true;
            ret.CutOpenings.IsVisible = false;
            ret.HorAdditionalElements.IsVisible = true;
            ret.DetailsOnStud.IsVisible = false;
            ret.VerAdditionalElements.IsVisible = true;
            ret.VertHolesElements.IsVisible = false;
            ret.DetailsOnHorElements.IsVisible = false;
            // Overrides the opening-frame key set earlier, so the log door node previews the cut
            // bottom plate.
            ret.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            ret.LConnection.PreviewResourceImage = "LogOpeningFrame";
            ret.TConnection.PreviewResourceImage = "LogOpeningFrame";
            ret.FConnection.PreviewResourceImage = "LogOpeningFrame";
            ret.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // The last assignment to this icon, replacing the Log-folder path set above.
            ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return ret;
        }

        /// <summary>
        /// Nailer layout for a configuration type chosen by the caller. It also starts from the
        /// WallFrame tree regardless of frameHostType. Ct is set before the visibility checks that read it.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType frameHostType, Config.ConfigurationType configurationType)
        {
            var ret = new TreeNodesInfoVM(FrameHostType.WallFrame);
            ret.Ct = configurationType;
            // Icons come from the Nail folder, and the Nogging2 icon is the same file as
            // Nogging's.
            ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            ret.CommonSettings.PreviewResourceImage =  "NailerWallFrame";
            ret.WallFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            ret.WindowFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            ret.DoorFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            ret.OpeningFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            ret.LConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            ret.TConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            ret.FConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            ret.VConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            ret.Ridge.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            ret.Brace.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            ret.Brace.IsVisible = false;

            // Horizontal nogging follows IsConcreteVisible, while Nogging2 is always shown.
            ret.Nogging.IsVisible = IsHorizontalNoggingVisible(ret.Ct);
            ret.Nogging2.IsVisible = true;
            // TConnection is set hidden here and shown again at the end, so the nailer tree shows
            // it; Ridge and the L, V and F connections keep the wall tree's state.
            ret.TConnection.IsVisible = false;
            ret.DetailsOnStud.IsVisible = false;
            ret.CutOpenings.IsVisible = false;
            ret.HorAdditionalElements.IsVisible = true;
            ret.VerAdditionalElements.IsVisible = true;
            ret.VertHolesElements.IsVisible = false;
            ret.DetailsOnHorElements.IsVisible = false;
            ret.TConnection.IsVisible = true;

            return ret;
        }


        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType frameHostType)
        {
            // Inherits the siding tree's visibility and host-dependent icons, so the overrides
            // below apply to wall, floor and roof hosts alike.
            var ret = GetSidingInfo(frameHostType);
            // Ct changes after GetSidingInfo computed visibility with Siding, but the visibility
            // rule ignores Ct, so the result is the same.
            ret.Ct = Config.ConfigurationType.VerticalSiding;
            ret.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            // Opening and three connection previews move to the vertical siding key, while
            // WindowFraming and VConnection keep the values GetSidingInfo set.
            ret.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            ret.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            ret.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            ret.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            ret.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            ret.Nogging.PreviewResourceImage = "LogOpeningFrame";
            ret.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // The second assignment wins, so the vertical nogging node ends with
            // VerticalNoging.png.
            ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // Replaces the CommonSettings icon for every host, including the Floor_ or
            // Roof_Flooring icon GetSidingInfo set for non-wall hosts.
            ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return ret;
        }

        /// <summary>
        /// Builds on the log tree and becomes the base for the batten and vertical siding trees, so
        /// any change here reaches all three configurations.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType frameHostType)
        {
            var ret = GetLogInfo(frameHostType);
            ret.Ct = Config.ConfigurationType.Siding;
            ret.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Passes "Horizontal Siding" as the second GetString argument, where most calls in
            // this class pass an empty string.
            ret.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding","Horizontal Siding");
            ret.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding","");
            
            // RoofFrame picks the Roof_Flooring folder and any other non-wall host picks
            // Floor_Flooring; for example RoofFrame gives Tree\Roof_Flooring\Common_Settings.png
            // for CommonSettings.
            if (frameHostType != FrameHostType.WallFrame)
            {
                var floorName = "Floor";
                if (frameHostType == FrameHostType.RoofFrame)
                {
                    floorName = "Roof";
                }

                ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Common_Settings.png";
                // Assigned again later in this branch with the same value.
                ret.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                ret.WallFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Wall_Framing.png";
                ret.WindowFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Window_Framing.png";
                ret.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                ret.DoorFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Door_Framing.png";
                ret.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                ret.OpeningFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Opening_Framing.png";
                ret.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                ret.LConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\L_Connections.png";
                ret.TConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\T_Connections.png";
                ret.FConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Free_End_Connection.png";
                ret.VConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\V_Connections.png";
                ret.Ridge.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Ridge.png";
                ret.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes reuse the flooring folder's Common_Settings icon rather than
                // a nogging icon.
                ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Common_Settings.png";
                ret.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Common_Settings.png";
                ret.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\FLFlooring.png";
                // A literal caption; the batten tree's non-wall branch leaves it in place.
                ret.Nogging2.DisplayName = "Flooring";
                ret.Brace.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Flooring\\Bracing.png";
                ret.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                ret.WallFraming.IsVisible = true;
                ret.WindowFraming.IsVisible = true;
                ret.DoorFraming.IsVisible = false;
                ret.LConnection.IsVisible = false;
                ret.FConnection.IsVisible = true;
                // Recomputed after the branch with the same rule, so this value is always
                // overwritten by an identical one.
                ret.Ridge.IsVisible = IsRidgeVisible(ret.Ct);
                ret.VConnection.IsVisible = false;
                ret.TConnection.IsVisible = false;
                ret.Nogging2.IsVisible = true;
                // The shared tail below reassigns Brace from IsBraceVisible, so this false does
                // not survive.
                ret.Brace.IsVisible = false;
                ret.VerticalNogging.IsVisible = true;
                ret.Nogging.IsVisible = IsHorizontalNoggingVisible(ret.Ct);
                // Vertical and horizontal nogging become longitudinal and transverse flooring; the
                // batten tree later replaces the vertical caption again.
                ret.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                ret.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // These three icons come from the FloorFrame or RoofFrame folder, the same folders
                // GetFloorInfo and GetRoofInfo use.
                ret.VerAdditionalElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "Frame\\AddVer.png";
                ret.HorAdditionalElements.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "Frame\\AddHor.png";
                ret.CutOpenings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "Frame\\CutOpenings.png";
            }
            else
            {
                // In the wall branch the vertical nogging icon is set twice, and the
                // VerticalNoging.png assignment further down wins.
                ret.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                // Nogging2 gets its own non-alternating preview key, unlike the Log opening-frame
                // key the log tree gave it.
                ret.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                // Restates the log tree's door and connection previews.
                ret.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                ret.LConnection.PreviewResourceImage = "LogOpeningFrame";
                ret.TConnection.PreviewResourceImage = "LogOpeningFrame";
                ret.FConnection.PreviewResourceImage = "LogOpeningFrame";
                ret.VConnection.PreviewResourceImage = "LogOpeningFrame";
                ret.LConnection.IsVisible = true;
                ret.FConnection.IsVisible = true;
                ret.Ridge.IsVisible = IsRidgeVisible(ret.Ct);
                ret.TConnection.IsVisible = true;
            }

            // Runs after either branch, so these assignments have the last word on visibility for
            // siding and for the trees built from it.
            ret.CutOpenings.IsVisible = true;
            ret.Ridge.IsVisible = IsRidgeVisible(ret.Ct);
            ret.HorAdditionalElements.IsVisible = true;
            ret.VerAdditionalElements.IsVisible = true;
            // Brace becomes visible whenever IsConcreteVisible is true, including for non-wall
            // hosts whose branch had hidden it.
            ret.Brace.IsVisible = IsBraceVisible(ret.Ct);
            ret.DetailsOnStud.IsVisible = false;
            ret.VertHolesElements.IsVisible = false;
            ret.DetailsOnHorElements.IsVisible = false;

            return ret;
        }

        /// <summary>
        /// Ridge, brace and horizontal nogging visibility all come from the same concrete-tool
        /// rule. The configurationType argument is not consulted.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType configurationType)
        {
            return IsConcreteVisible(); 
        }
        /// <summary>
        /// Same rule as IsRidgeVisible.
        /// </summary>
        private static bool IsBraceVisible(Config.ConfigurationType configurationType)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType configurationType)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True when the concrete tool is not active; with it active, true only if OPEN_ALL_TREE is
        /// set. It is read at each call, but factories store the result in the nodes.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        public static TreeNodesInfoVM GetBattenInfo(FrameHostType frameHostType)
        {
            // Inherits siding visibility, icons and captions, then replaces previews and, per
            // host, icons and captions.
            var ret = GetSidingInfo(frameHostType);
            ret.Ct = Config.ConfigurationType.Batting;
            // Same preview key as the siding tree; the non-wall branch below replaces it.
            ret.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Both branches below assign Nogging.DisplayName again, so this literal never remains
            // on the returned tree.
            ret.Nogging.DisplayName = "Horizontal Siding";

            // Every node preview except CommonSettings becomes the batten opening-frame key before
            // the host-specific edits.
            ret.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            ret.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            ret.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            ret.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            ret.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            ret.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            ret.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            ret.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            ret.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            ret.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            if (frameHostType != FrameHostType.WallFrame)
            {
                // Same host choice as in GetSidingInfo: RoofFrame picks Roof_Batten, and any other
                // non-wall host picks Floor_Batten.
                var floorName = "Floor";
                if(frameHostType == FrameHostType.RoofFrame)
                {
                    floorName = "Roof";
                }

                ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Common_Settings.png";
                ret.WallFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Wall_Framing.png";
                ret.WindowFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Window_Framing.png";
                ret.DoorFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Door_Framing.png";
                ret.OpeningFraming.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Opening_Framing.png";
                ret.LConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\L_Connections.png";
                ret.TConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\T_Connections.png";
                ret.FConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Free_End_Connection.png";
                ret.VConnection.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\V_Connections.png";
                ret.Ridge.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Ridge.png";
                ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Noging.png";
                ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Noging.png";
                // The vertical nogging icon comes from the FloorFrame or RoofFrame folder, not
                // from the _Batten folder.
                ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "Frame\\ContinuousNoging.png";
                ret.Brace.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + floorName + "_Batten\\Bracing.png";

                ret.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                ret.Nogging.DisplayName = "Batten";
                // L, T and F connection previews become the free-end key, while VConnection keeps
                // the batten opening-frame key.
                ret.LConnection.PreviewResourceImage = "BattenFreeEnd";
                ret.TConnection.PreviewResourceImage = "BattenFreeEnd";
                ret.FConnection.PreviewResourceImage = "BattenFreeEnd";

                ret.WallFraming.IsVisible = true;
                ret.LConnection.IsVisible = false;
                ret.FConnection.IsVisible = true;
                ret.Ridge.IsVisible = IsRidgeVisible(ret.Ct);
                ret.TConnection.IsVisible = false;
                // Nogging2 is hidden for non-wall batten trees, although the siding tree they
                // start from shows it.
                ret.Nogging2.IsVisible = false;
                ret.VerticalNogging.IsVisible = true;
            }
            else
            {
                // The wall branch turns the batten tree into a horizontal nailer layout with its
                // own captions and icons.
                ret.VerticalNogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                ret.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                ret.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                // Overwritten by the next line, so the Nogging icon ends in the HorizontalNailer
                // folder.
                ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                ret.Nogging.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // CommonSettings uses the same icon file as Nogging here.
                ret.CommonSettings.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                ret.Nogging2.ResourceImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                ret.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                ret.LConnection.IsVisible = true;
                ret.FConnection.IsVisible = true;
                ret.Ridge.IsVisible = IsRidgeVisible(ret.Ct);
            }

            // Applies to both hosts and replaces the vertical siding or longitudinal flooring
            // caption inherited from GetSidingInfo.
            ret.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");

            return ret;
        }
    
        /// <summary>
        /// Copies Ct, Ft and node references, not node values, so afterwards both instances hold
        /// the same node objects. A null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM treeInfo)
        {
            if (treeInfo != null)
            {
                treeInfo.Ct = this.Ct;
                treeInfo.Ft = this.Ft;
                treeInfo.CommonSettings = this.CommonSettings;
                treeInfo.WallFraming = this.WallFraming;
                treeInfo.WindowFraming = this.WindowFraming;
                treeInfo.DoorFraming = this.DoorFraming;
                treeInfo.OpeningFraming = this.OpeningFraming;
                treeInfo.LConnection = this.LConnection;
                treeInfo.TConnection = this.TConnection;
                treeInfo.FConnection = this.FConnection;
                treeInfo.VConnection = this.VConnection;
                treeInfo.Ridge = this.Ridge;
                treeInfo.Nogging = this.Nogging;
                treeInfo.Nogging2 = this.Nogging2;
                treeInfo.VerticalNogging = this.VerticalNogging;
                treeInfo.Brace = this.Brace;
                treeInfo.CutOpenings = this.CutOpenings;
                treeInfo.HorAdditionalElements = this.HorAdditionalElements;
                treeInfo.VerAdditionalElements = this.VerAdditionalElements;
                treeInfo.VertHolesElements = this.VertHolesElements;
                treeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                treeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }

        /// <summary>
        /// Matches each node to the first tab whose TAG equals the given string; tabs with
        /// duplicate tags past the first, and tags absent from the collection, are left as they
        /// are.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs)
        {
            try
            {
        
                // Each lookup has its own try, so a failure for one tab does not stop the rest; a
                // null collection makes every FirstOrDefault throw, and the whole call then
                // changes nothing.
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch (Exception)
                {
                }
                try
                {
                    // A "Bridging" tab takes the Nogging node, so when both a "Nogging" and a
                    // "Bridging" tab exist, both receive the same caption, icon and visibility.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch (Exception)
                {
                }
                try
                {
                    // Likewise a "Bridging2" tab takes the Nogging2 node.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch (Exception)
                {
                }
                try
                {
                    // The tab TAG here is "VerHoleElements", which differs from the node name.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch (Exception)
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch (Exception)
                {
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// A tab that was not found arrives as null and is skipped. A null nodeInfo throws on the
        /// first read, so the tab is left unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    // Caption and icon are always copied.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE set, tabs keep their current visibility instead of the
                    // node's flag.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a preview key from a prefix chosen by Ct and a suffix chosen by tag and stud
        /// type. For example, Ct Wood with Ft FloorFrame, tag "DoorFraming" and KingStud gives
        /// "FloorDoorFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string ret = "";
            // VerticalSiding gives "VerticalSiding", WoodLog and Siding both give "Log", Batting
            // gives "Batten", and any Ct not listed leaves the prefix empty.
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    ret = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                    ret = "Log";
                    break;
                case Config.ConfigurationType.Siding:
                    ret = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    ret = "Batten";
                    break;
                case Config.ConfigurationType.Wood:
                    // Wood adds "Floor" for any host but WallFrame, so a roof tree also gets the
                    // Floor prefix here.
                    if (Ft != FrameHostType.WallFrame)
                    {
                        ret = "Floor";
                    }
                    break;
               
            }

            try
            {
                // A null tag falls to the default case, and appending it to the prefix adds
                // nothing.
                switch (tag)
                {
                    // Opening framing shares the window key names.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return ret + "WindowFraming_King_Studs";
                            case StudType.TrimmerStud:
                                return ret + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return ret + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.SillStud:
                                return ret + "WindowFraming_Sill";
                            case StudType.BottomCripleStud:
                                return ret + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return ret + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return ret + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                return ret + "WindowFraming_Header";
                        }

                        // Stud types not listed fall back to the window node's stored preview key,
                        // without the Ct prefix.
                        return this.WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return ret + "DoorFraming_King_Studs";
                            case StudType.TrimmerStud:
                                return ret + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return ret + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.SillStud:
                                // Door sills use the window sill key.
                                return ret + "WindowFraming_Sill";
                            case StudType.TopCrippleStud:
                                return ret + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                return ret + "DoorFraming_Header";
                        }

                        // Unlisted door stud types return the door node's stored preview key, also
                        // without the prefix.
                        return this.DoorFraming.PreviewResourceImage;

                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return ret + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag picks the variant, so a
                                // "Bottom_Plate_Cut" tag with BottomStud under Siding gives
                                // "LogWallFraming_Bottom_Plate_Cut".
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return ret + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return ret + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return ret + "WallFraming_Bottom_Plate";
                                }                               
                            case StudType.NoggingStud:
                                // The tag itself becomes the suffix, so Ct Siding with tag
                                // "Nogging" gives "LogNogging".
                                return ret + tag;
                            case StudType.VerticalStud:
                                return ret + "WallFraming_Vertical_Stud";
                            // WallEndFEnd, like any unlisted stud type, ends with the prefixed
                            // opening-frame key below.
                            case StudType.WallEndFEnd:
                                break;
                        }

                        return ret + "OpeningFrame";
                }
            }
            catch (Exception)
            {
            }

            // Every branch inside the try returns, so this is reached only when something there
            // throws.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames rule parameters, and for double-tab opening providers their nested values, from
        /// stud types via GetTabName. Nothing is returned and failures leave names as they were.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType materialType)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // A null tab or provider is skipped; a null rule parameter inside a
                            // tab throws on its TAG and the catch below abandons the rest of that
                            // tab.
                            if (tab != null && tab.RuleParamProvider != null)
                            {
                                // Parameters under these five tab tags keep their existing display
                                // names.
                                if (tab.TAG != "DetailsOnHorElements" && tab.TAG != "VerHoleElements" && tab.TAG != "DetailsOnStud" && tab.TAG != "AdditionalDetails" && tab.TAG != "HorAdditionalElements")
                                {
                                    foreach (var ruleParam in tab.RuleParamProvider)
                                    {
                                        if (ruleParam.TAG != "CustomDisplayName")
                                        { 
                                            // These three tags keep their own display name but
                                            // still reach the nested double-tab handling below.
                                            if(ruleParam.TAG != "CustomHeaderSill" && ruleParam.TAG != "JoinedOpeningBottomTrimmer" && ruleParam.TAG!="JoinedTrimmerCustomType")
                                            {                                              
                                                var tabName = GetTabName(Ct, ruleParam.TAG, ruleParam.GroupName, ruleParam.StudsType, materialType);
                                                // Nogging parameters get the looked-up name plus the
                                                // suffix from GetRomanNumberFromIndexSkipFirst for
                                                // their Index, and nogging blocks get the name plus
                                                // GetIndexString; other parameters get the plain
                                                // name.
                                                if (ruleParam is Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM noggingInfo)
                                                {
                                                    ruleParam.DisplayName = tabName + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);                                            
                                                }                                         
                                                else if(ruleParam is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlock)
                                                {
                                                    ruleParam.DisplayName = tabName + noggingBlock.GetIndexString();
                                                }
                                                else
                                                {
                                                    ruleParam.DisplayName = tabName;
                                                }                                              
                                            }

                                            // Nested values are renamed with the same rules, one
                                            // level deep, inside their own try so a failure there
                                            // spares the outer parameter's rename.
                                            if (ruleParam is Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase doubleTabProvider)
                                            {
                                                try
                                                {
                                                    foreach (var ruleParamEx in doubleTabProvider.RuleParameters)
                                                    {
                                                        // Only rule parameters whose ValueObject is this
                                                        // exact collection type are walked.
                                                        if (ruleParamEx.ValueObject is ObservableCollectionEx<Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider> ruleValues)
                                                        {
                                                            foreach (var ruleValue in ruleValues)
                                                            {
                                                                // The nested skip list omits
                                                                // JoinedOpeningBottomTrimmer and
                                                                // JoinedTrimmerCustomType, so nested values with
                                                                // those tags are renamed.
                                                                if (ruleValue != null && ruleValue.TAG != "CustomHeaderSill" && ruleValue.TAG != "CustomDisplayName")
                                                                {
                                                                    var tabName = GetTabName(Ct, ruleValue.TAG, ruleValue.GroupName, ruleValue.StudsType, materialType);
                                                                    if (ruleValue is Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM noggingInfo)
                                                                    {
                                                                        ruleValue.DisplayName = tabName + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                                                    }
                                                                    else if (ruleValue is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlock)
                                                                    {
                                                                        ruleValue.DisplayName = tabName + noggingBlock.GetIndexString();
                                                                    }
                                                                    else
                                                                    {
                                                                        ruleValue.DisplayName = tabName;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }

                               
                            }
                        }
                        catch (Exception)
                        {
                        }
                       
                    }
                       
                }
            }
            catch (Exception)
            {
            }           
        }

        /// <summary>
        /// Returns the name StudTypeUtilities gives for the stud type, configuration, material and
        /// tag, or defaultValue, the parameter's GroupName, when there is none.
        /// </summary>
        private string GetTabName(Config.ConfigurationType configurationType, string tabTag, string defaultValue, StudType st, StructuralMaterialType materialType)
        {
            try
            {
                // An INVALID stud type skips the lookup and always gets defaultValue.
                if (st != StudType.INVALID)
                {
                    var ret = StudTypeUtilities.GetEnumName(st, configurationType, materialType, tabTag);
                    // A null, empty or whitespace name counts as no name and falls through to
                    // defaultValue.
                    if (!string.IsNullOrWhiteSpace(ret))
                    {
                        return ret;
                    }
                }
            }
            catch (Exception)
            {

            }
            // Also reached when the lookup throws.
            return defaultValue;
        }

    }
}
