// Stand-in for the Wall+ framing engine, another product that is not rebuilt here: its Core, driven by the
// commands in Revit/WallPlus/, and the Wall+ tools the CLT menus start, in the shared shape of WelleZa.StandIns.Tool.
using System;
using Autodesk.Revit.UI;
using WelleZa.Licensing;
using WelleZa.StandIns;

namespace WelleZa.Revit.WallPlus
{
    public class Core
    {
        public UIApplication UiApp { get; set; }
        public string Action { get; set; }
        public string TransactionName { get; set; }
        public Action CalledFromCLT { get; set; }
        public Result Result { get; private set; } = Result.Failed;

        public void Start() => LicencingValidation.StartIfValid(StartProtected, Licenses.CheckForWallLicense);

        public void StartProtected() => Result = Tool.Run(UiApp, TransactionName, CalledFromCLT, false, null);
    }

    public class WallPlusLicence : ILicensedProduct
    {
        public void CheckLicence() => Licenses.CheckForWallLicense();
    }
}

namespace WelleZa.Revit.WallPlus.Commands
{
    public class cFrameWallEnds : StaticTool<cFrameWallEnds, WallPlusLicence> { }
    public class cAddSecondaryFrame : StaticTool<cAddSecondaryFrame, WallPlusLicence> { }
    public class cFrameNailerLayers : StaticTool<cFrameNailerLayers, WallPlusLicence> { }
    public class cFrameSidingLayers : StaticTool<cFrameSidingLayers, WallPlusLicence> { }
    public class cUpdateFrame : StaticTool<cUpdateFrame, WallPlusLicence> { }
    public class cChangeToDefaultWallFraming : StaticTool<cChangeToDefaultWallFraming, WallPlusLicence> { }
    public class cSplitParts : StaticTool<cSplitParts, WallPlusLicence> { }
    public class cUpdatePartsParameters : StaticTool<cUpdatePartsParameters, WallPlusLicence> { }
    public class cResetParts : StaticTool<cResetParts, WallPlusLicence> { }
    public class cDeleteFrame : StaticTool<cDeleteFrame, WallPlusLicence> { }
    public class cChageOpeningParametersDEBUG : StaticTool<cChageOpeningParametersDEBUG, WallPlusLicence> { }
    public class cFrameByLines : StaticTool<cFrameByLines, WallPlusLicence> { }
}

namespace WelleZa.Revit.WallPlus.Commands.AddAdditional
{
    public class cAddVerAditionalElement : StaticTool<cAddVerAditionalElement, WallPlusLicence> { }
    public class cAddAditionalElement : StaticTool<cAddAditionalElement, WallPlusLicence> { }
    public class cAutoAddFrameSupport : StaticTool<cAutoAddFrameSupport, WallPlusLicence> { }
    public class cAddFrameSupport : StaticTool<cAddFrameSupport, WallPlusLicence> { }
    public class cAddCopiedElementToFrame : StaticTool<cAddCopiedElementToFrame, WallPlusLicence> { }
    public class cCutBeams : StaticTool<cCutBeams, WallPlusLicence> { }
}

namespace WelleZa.Revit.WallPlus.Commands.Modify
{
    public class cModifyBraceOrAdditionalMember : StaticTool<cModifyBraceOrAdditionalMember, WallPlusLicence> { }
}

namespace WelleZa.Revit.WallPlus.Commands.Sheathing
{
    public class cModifyPartSplit : StaticTool<cModifyPartSplit, WallPlusLicence> { }
}

namespace WelleZa.Revit.WallPlus.Commands.Studs
{
    public class cDeleteElements : StaticTool<cDeleteElements, WallPlusLicence> { }
    public class cRestoreDeletedElements : StaticTool<cRestoreDeletedElements, WallPlusLicence> { }
    public class cMoveStuds : StaticTool<cMoveStuds, WallPlusLicence> { }
    public class cRestoreMovedStuds : StaticTool<cRestoreMovedStuds, WallPlusLicence> { }
}

namespace WelleZa.Revit.WallPlus.Menu
{
    public static class CreateMenu
    {
        /// <summary>Wall+'s own text for the key, from the shared string table.</summary>
        public static string GetLocalizedString(string key) => Ac.Mui.Localization.GetString(key);
    }
}
