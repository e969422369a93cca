/*
 * Both properties build a new object on every read. InstalledPackage holds ConfigAppDomain's
 * desired language and this assembly's simple name. Package holds only the minor part of this
 * assembly's version; for example, version 2.7.1 gives 7.
 */
namespace WelleZa.Utilities.AppDomainUtils
{
    /// <summary>The installed add-in package: its language, name and version.</summary>
    public static class CurrentPackage
    {
        public static InstalledPackage InstalledPackage => new InstalledPackage
        {
            Language = ConfigAppDomain.GetDesiredLanguage(),
            Name = typeof(CurrentPackage).Assembly.GetName().Name
        };

        public static Package Package => new Package { VersionMinor = typeof(CurrentPackage).Assembly.GetName().Version.Minor };
    }

    public class Package
    {
        public int VersionMinor { get; set; }
    }

    public class InstalledPackage
    {
        public string Language { get; set; }
        public string Name { get; set; }
    }
}
