/*
 * Caches one ResourceManager per language name in a shared dictionary, creating it on first
 * request. Each per-language class below reaches its manager only through that cache.
 */
using System.Collections.Generic;
using System.Resources;

namespace CErrResource
{
    // The installer's texts, one resource file a language (Japanese.resx ... SimChi.resx beside this file).
    internal static class LanguageResource
    {
        /// <summary>
        /// Shared by every caller and keyed by the exact language string; entries are never
        /// removed.
        /// </summary>
        static readonly Dictionary<string, ResourceManager> ResourceManagers = new Dictionary<string, ResourceManager>();

        internal static ResourceManager Get(string param_LanguageName)
        {
            // The lock keeps the lookup and Add together, so two threads cannot both miss and make
            // the second Add throw on a duplicate key.
            lock (ResourceManagers)
            {
                ResourceManager MyResourceManager;
                if (!ResourceManagers.TryGetValue(param_LanguageName, out MyResourceManager))
                {
                    // For example, "German" gives base name "FenriLia.CErrResource.German" in this
                    // assembly. A wrong name does not fail here, only when a string is first read.
                    MyResourceManager = new ResourceManager("FenriLia.CErrResource." + param_LanguageName, typeof(LanguageResource).Assembly);
                    ResourceManagers.Add(param_LanguageName, MyResourceManager);
                }
                return MyResourceManager;
            }
        }
    }

    /// <summary>
    /// Every property read goes through Get and its lock, and it returns the same cached instance
    /// each time.
    /// </summary>
    internal static class Japanese { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("Japanese"); } } }
    internal static class English { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("English"); } } }
    internal static class German { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("German"); } } }
    internal static class French { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("French"); } } }
    internal static class Italian { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("Italian"); } } }
    internal static class Spanish { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("Spanish"); } } }
    internal static class Dutch { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("Dutch"); } } }
    internal static class Korean { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("Korean"); } } }
    internal static class TraChi { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("TraChi"); } } }
    internal static class SimChi { internal static ResourceManager ResourceManager { get { return LanguageResource.Get("SimChi"); } } }
}
