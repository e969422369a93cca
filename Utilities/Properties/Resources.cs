namespace WelleZa.Utilities.Properties
{
    /// <summary>Default folder names under the application data folder.</summary>
    public static class Resources
    {
        public static string ApplicationData_ProductCLT3 => "WelleZa";
        public static string ApplicationData_SubProductCLT3 => "CLT3";
    }
}
