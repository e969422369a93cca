// Stand-in for the Roof+ framing engine, another product that is not rebuilt here: the Roof+ tools the CLT menus
// start, in the shared shape of WelleZa.StandIns.Tool.
using WelleZa.Licensing;
using WelleZa.StandIns;

namespace WelleZa.Revit.RoofPlus.Commands
{
    public class RoofPlusLicence : ILicensedProduct
    {
        public void CheckLicence() => Licenses.CheckForRoofLicense();
    }

    public class cFrameWallEnds : StaticTool<cFrameWallEnds, RoofPlusLicence> { }
    public class cAddSecondaryFrame : StaticTool<cAddSecondaryFrame, RoofPlusLicence> { }
    public class cFrameNailerLayers : StaticTool<cFrameNailerLayers, RoofPlusLicence> { }
    public class cFrameSidingLayers : StaticTool<cFrameSidingLayers, RoofPlusLicence> { }
    public class cUpdateFrame : StaticTool<cUpdateFrame, RoofPlusLicence> { }
    public class cChangeToDefaultWallFraming : StaticTool<cChangeToDefaultWallFraming, RoofPlusLicence> { }
    public class cSplitParts : StaticTool<cSplitParts, RoofPlusLicence> { }
    public class cUpdatePartsParameters : StaticTool<cUpdatePartsParameters, RoofPlusLicence> { }
    public class cSplitRoofToPanels : StaticTool<cSplitRoofToPanels, RoofPlusLicence> { }
}

namespace WelleZa.Revit.RoofPlus.Commands.Sheathing
{
    public class cModifyPartSplit : StaticTool<cModifyPartSplit, RoofPlusLicence> { }
}

namespace WelleZa.Revit.RoofPlus.Commands.Studs
{
    public class cRestoreDeletedElements : StaticTool<cRestoreDeletedElements, RoofPlusLicence> { }
}
