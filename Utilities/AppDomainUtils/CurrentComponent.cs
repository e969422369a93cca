/*
 * Every read of InstalledComponent builds a new object with the library path ConfigAppDomain holds
 * at that moment, so a changed path shows on the next read.
 */
namespace WelleZa.Utilities.AppDomainUtils
{
    /// <summary>The installed component: where its library is.</summary>
    public static class CurrentComponent
    {
        public static InstalledComponent InstalledComponent => new InstalledComponent { LibraryLocation = ConfigAppDomain.GetComponentLibaryPath() };
    }

    public class InstalledComponent
    {
        public string LibraryLocation { get; set; }
    }
}
