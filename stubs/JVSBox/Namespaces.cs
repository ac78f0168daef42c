// Stand-in for the maker's JVSBox toolbox: namespaces the project only imports.
namespace JVSBox.BusinessLib { public class BusinessObject { } }
namespace JVSBox.Localization { public class LocalizedText { } }
namespace JVSBox.XPObjects { public class XPObject { } }
