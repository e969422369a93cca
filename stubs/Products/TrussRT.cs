// Stand-in for the TrussRT engine, another product that is not rebuilt here: the truss tools the CLT menus start, in
// the shared shape of WelleZa.StandIns.Tool.
using WelleZa.Licensing;
using WelleZa.StandIns;

namespace WelleZa.Revit.TrussRT.Commands
{
    public class TrussRtLicence : ILicensedProduct
    {
        public void CheckLicence() => Licenses.CheckForTrussRtLicense();
    }

    public class InsertTruss : InstanceTool<TrussRtLicence> { }
    public class CreateSectionView : InstanceTool<TrussRtLicence> { }
    public class CreateTrussFromProfile : InstanceTool<TrussRtLicence> { }
    public class ModifyTrussReplaceWithNew : InstanceTool<TrussRtLicence> { }
    public class ReplaceTrussWithTrussTypeFromProject : InstanceTool<TrussRtLicence> { }
    public class ReplaceTrussWithTrussTypeFromOtherTrussType : InstanceTool<TrussRtLicence> { }
    public class TrimExtendTruss : InstanceTool<TrussRtLicence> { }
    public class UpdateMultiPanelTruss : InstanceTool<TrussRtLicence> { }
    public class CopyTruss : InstanceTool<TrussRtLicence> { }
    public class AutoCopyOnlyTwoTruss : InstanceTool<TrussRtLicence> { }
    public class DeleteTrussesByGrid : InstanceTool<TrussRtLicence> { }
    public class CalculateTrussVolume : InstanceTool<TrussRtLicence> { }
    public class SortTrusses : InstanceTool<TrussRtLicence> { }
    public class SortTrussElementsById : InstanceTool<TrussRtLicence> { }
    public class SortTrussElementsByMark : InstanceTool<TrussRtLicence> { }
    public class SortStrFramingStartToEnd : InstanceTool<TrussRtLicence> { }
    public class CreateAssembly : InstanceTool<TrussRtLicence> { }
    public class UpdateAssembly : InstanceTool<TrussRtLicence> { }
    public class DisAssembleAssembly : InstanceTool<TrussRtLicence> { }
}
