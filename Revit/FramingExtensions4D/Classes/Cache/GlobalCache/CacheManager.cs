using System.Collections.Generic;

namespace WelleZa.Revit.FramingExtensions4D.Classes.Cache.GlobalCache
{
    /// <summary>Data cached for the current configurations root.</summary>
    public static class CacheManager
    {
        static readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        public static void Clear() => _items.Clear();
    }
}
