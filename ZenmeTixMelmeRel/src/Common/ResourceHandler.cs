using System;
using System.Resources;

namespace ZenmeTix.MelmeRel.Common
{
    /// <summary>
    /// Texts and messages of a resource embedded in the anchor's assembly ("Common.Resources":
    /// src/Common/Resources.resx).
    /// </summary>
    public class ResourceHandler
    {
        private readonly ResourceManager _resourceManager;

        public ResourceHandler(Type anchor, string baseName)
        {
            _resourceManager = new ResourceManager(baseName, anchor.Assembly);
        }

        public string GetString(string key)
        {
            return _resourceManager.GetString(key);
        }

        public string GetMessage(string id)
        {
            return _resourceManager.GetString(id);
        }
    }
}
