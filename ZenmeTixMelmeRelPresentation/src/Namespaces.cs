// Namespaces the forms import but use nothing from (the Scheduler pieces, EditRessource.cs, EditRessource.Handlers.cs); declared empty so those using lines compile.
namespace ZenmeTix.MelmeRel.BusinessLogic { }
namespace ZenmeTix.MelmeRel.BusinessEntityLayer.ScheduleDataSetTableAdapters { }
namespace ZenmeTix.MelmeRel.BusinessEntityLayer.MelmeRelHilfeDSTableAdapters { }
namespace ZenmeTix.MelmeRel.BusinessEntityLayer.MelmeRelUploadDataSetTableAdapters { }
namespace ZenmeTix.MelmeRel.CommonObjects { }
namespace ZenmeTix.MelmeRel.CommonControls { }
namespace ZenmeTix.MelmeRel.BusinessLibrary { }
namespace ZenmeTix.MelmeRel.BusinessLayer.BO { }
namespace ZenmeTix.MelmeRel.BusinessLayer.Data { }
namespace ZenmeTix.MelmeRel.Common.JVSetting { }
