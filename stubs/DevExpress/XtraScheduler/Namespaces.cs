// Stand-in for DevExpress.XtraScheduler: namespaces the project only imports (one placeholder type each).
namespace DevExpress.XtraScheduler.Services { public class ServicesPlaceholder { } }
namespace DevExpress.XtraScheduler.Native { public class NativePlaceholder { } }
namespace DevExpress.XtraScheduler.Internal { public class InternalPlaceholder { } }
namespace DevExpress.XtraScheduler.Localization { public class LocalizationPlaceholder { } }
namespace DevExpress.XtraScheduler.Reporting { public class ReportingPlaceholder { } }
namespace DevExpress.XtraScheduler.iCalendar { public class ICalendarPlaceholder { } }
