// Stand-in for the Floor+ framing engine, another product that is not rebuilt here: the Floor+ tools the CLT menus
// start, in the shared shape of WelleZa.StandIns.Tool.
using WelleZa.Licensing;
using WelleZa.StandIns;

namespace WelleZa.Revit.FloorPlus.Commands
{
    public class FloorPlusLicence : ILicensedProduct
    {
        public void CheckLicence() => Licenses.CheckForFloorLicense();
    }

    public class cFrameWallEnds : StaticTool<cFrameWallEnds, FloorPlusLicence> { }
    public class cAddSecondaryFrame : StaticTool<cAddSecondaryFrame, FloorPlusLicence> { }
    public class cFrameNailerLayers : StaticTool<cFrameNailerLayers, FloorPlusLicence> { }
    public class cFrameSidingLayers : StaticTool<cFrameSidingLayers, FloorPlusLicence> { }
    public class cUpdateFrame : StaticTool<cUpdateFrame, FloorPlusLicence> { }
    public class cChangeToDefaultWallFraming : StaticTool<cChangeToDefaultWallFraming, FloorPlusLicence> { }
    public class cSplitParts : StaticTool<cSplitParts, FloorPlusLicence> { }
    public class cUpdatePartsParameters : StaticTool<cUpdatePartsParameters, FloorPlusLicence> { }
}

namespace WelleZa.Revit.FloorPlus.Commands.Sheathing
{
    public class cModifyPartSplit : StaticTool<cModifyPartSplit, FloorPlusLicence> { }
}

namespace WelleZa.Revit.FloorPlus.Commands.Studs
{
    public class cRestoreDeletedElements : StaticTool<cRestoreDeletedElements, FloorPlusLicence> { }
}
