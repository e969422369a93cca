// Stand-in for the SmartAssemblies engine, another product that is not rebuilt here: the assembly tools the CLT
// commands and menus start, in the shared shape of WelleZa.StandIns.Tool.
using WelleZa.Licensing;
using WelleZa.StandIns;

namespace WelleZa.Revit.SmartAssemblies.Commands
{
    public class SmartAssembliesLicence : ILicensedProduct
    {
        public void CheckLicence() => Licenses.CheckForSmartAssembliesLicense();
    }

    public class cCreateAssembly : InstanceTool<SmartAssembliesLicence> { }
    public class cUpdateAssembly : InstanceTool<SmartAssembliesLicence> { }
    public class cDissasemble : InstanceTool<SmartAssembliesLicence> { }
}
