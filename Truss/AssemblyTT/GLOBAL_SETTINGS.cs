namespace WelleZa.Truss.AssemblyTT
{
    public static class GLOBAL_SETTINGS
    {
        /// <summary>Whether the truss tools work on metal trusses.</summary>
        public static bool IS_METAL = false;
    }
}
