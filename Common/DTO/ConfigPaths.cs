namespace WelleZa.Common.DTO
{
    /// <summary>The saved paths configuration: where the configurations root is.</summary>
    public class ConfigPaths
    {
        public string RootPath { get; set; }

        public string GetPath() => RootPath;
    }
}
