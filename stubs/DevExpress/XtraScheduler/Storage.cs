// Stand-in for DevExpress.XtraScheduler, storage side (SchedulerStorage, appointments, resources,
// labels, statuses, holidays): appointments are built from the bound rows through the mappings, and
// AppointmentsInserted/Changed/Deleted are raised as the storage's appointments are added, changed or deleted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Builds appointments from the bound rows through the mapping names whenever the data source
    /// is set, a bound list resets or EndInit runs, and skips that rebuild between BeginInit and
    /// EndInit. Resources are read afresh from their rows on each Items call. Adding, editing or
    /// removing an owned appointment raises the matching storage event, then Changed.
    /// </summary>
    public enum AppointmentType { Normal }
    public enum AppointmentStatusType { Tentative, Custom }
    public enum FieldValueType { String, Integer, DateTime }
    public enum ColorSavingType { ArgbColor }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; }
        public DateTime End { get; }

        public bool IntersectsWith(TimeInterval other)
        {
            if (Start == End || other.Start == other.End)
                return Start <= other.End && other.Start <= End;
            return Start < other.End && other.Start < End;
        }
    }

    /// <summary>
    /// Keeps only the mapped text and answers it from ToString. Only Normal appointments exist in
    /// this stub, whereas DevExpress builds pattern and occurrence appointments from recurrence
    /// data.
    /// </summary>
    public class RecurrenceInfo
    {
        readonly string _text;
        internal RecurrenceInfo(string text) { _text = text; }
        public override string ToString() => _text;
    }

    public class CustomFieldCollection
    {
        readonly Appointment _owner;
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        internal CustomFieldCollection(Appointment owner) { _owner = owner; }

        public object this[string name]
        {
            get { object value; return _values.TryGetValue(name, out value) ? value : null; }
            set { _values[name] = value; _owner.OnChanged(); }
        }
    }

    /// <summary>Setting a member of an appointment held by a storage raises the storage's AppointmentsChanged.</summary>
    public class Appointment
    {
        internal AppointmentStorage Owner;
        DateTime _start, _end;
        string _subject = "", _description = "";
        bool _allDay;
        int _labelId, _statusId;
        object _resourceId;

        public Appointment() : this(AppointmentType.Normal) { }
        public Appointment(AppointmentType type) { Type = type; CustomFields = new CustomFieldCollection(this); }

        public AppointmentType Type { get; }
        public DateTime Start { get { return _start; } set { _start = value; OnChanged(); } }
        public DateTime End { get { return _end; } set { _end = value; OnChanged(); } }
        public string Subject { get { return _subject; } set { _subject = value; OnChanged(); } }
        public string Description { get { return _description; } set { _description = value; OnChanged(); } }
        public bool AllDay { get { return _allDay; } set { _allDay = value; OnChanged(); } }
        public int LabelId { get { return _labelId; } set { _labelId = value; OnChanged(); } }
        public int StatusId { get { return _statusId; } set { _statusId = value; OnChanged(); } }
        public object ResourceId { get { return _resourceId; } set { _resourceId = value; OnChanged(); } }
        public RecurrenceInfo RecurrenceInfo { get; internal set; }
        public CustomFieldCollection CustomFields { get; }

        internal void OnChanged() => Owner?.RaiseChanged(this);
    }

    public class AppointmentBaseCollection : List<Appointment> { }

    public class AppointmentCollection : AppointmentBaseCollection
    {
        /// <summary>
        /// Recurring appointments are not expanded here. DevExpress instead returns the occurrences
        /// of a series that fall inside the interval.
        /// </summary>
        public AppointmentBaseCollection GetAppointments(TimeInterval interval)
        {
            var result = new AppointmentBaseCollection();
            foreach (Appointment apt in this)
                if (new TimeInterval(apt.Start, apt.End).IntersectsWith(interval))
                    result.Add(apt);
            return result;
        }
    }

    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
    }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType) { Name = name; Member = member; ValueType = valueType; }
        public string Name { get; }
        public string Member { get; }
        public FieldValueType ValueType { get; }
    }

    public class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping> { }

    public class AppointmentStatus
    {
        public Color Color { get; set; }
        public string DisplayName { get; set; } = "";
        public string MenuCaption { get; set; } = "";
        public AppointmentStatusType Type { get; set; } = AppointmentStatusType.Custom;
    }

    public class AppointmentStatusCollection : List<AppointmentStatus> { }

    public class AppointmentLabel
    {
        public AppointmentLabel(Color color, string displayName) { Color = color; DisplayName = displayName; }
        public Color Color { get; set; }
        public string DisplayName { get; set; }
    }

    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        public int Add(Color color, string displayName) { Add(new AppointmentLabel(color, displayName)); return Count - 1; }
    }

    /// <summary>Reads the members of the items of a data source (DataTable, DataView, BindingSource, list) by name.</summary>
    internal static class DataSourceReader
    {
        internal static IList GetList(object dataSource) => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;

        internal static object Get(PropertyDescriptorCollection props, object item, string member)
        {
            PropertyDescriptor pd = string.IsNullOrEmpty(member) ? null : props.Find(member, true);
            object value = pd?.GetValue(item);
            return value is DBNull ? null : value;
        }

        /// <summary>Calls changed whenever the bound list changes; returns what unhooks it.</summary>
        internal static Action Hook(object dataSource, Action<ListChangedType> changed)
        {
            var list = GetList(dataSource) as IBindingList;
            if (list == null) return () => { };
            ListChangedEventHandler handler = (s, e) => changed(e.ListChangedType);
            list.ListChanged += handler;
            return () => list.ListChanged -= handler;
        }
    }

    public class AppointmentStorage
    {
        readonly SchedulerStorage _storage;
        object _dataSource;
        Action _unhook = () => { };

        internal AppointmentStorage(SchedulerStorage storage) { _storage = storage; }

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        /// <summary>
        /// Statuses and Labels start empty in this stub, whereas DevExpress fills both with default
        /// entries.
        /// </summary>
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentCollection Items { get; } = new AppointmentCollection();

        /// <summary>Setting it (again) rebuilds the appointments from the rows; so does a reset of a bound list.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _unhook();
                _dataSource = value;
                _unhook = DataSourceReader.Hook(value, type => { if (type == ListChangedType.Reset) Reload(); });
                Reload();
            }
        }

        public bool IsNewAppointment(Appointment apt) => apt == null || apt.Owner != this;

        /// <summary>
        /// Only adds to Items and raises events; nothing is written back to the bound rows, unlike
        /// DevExpress, which inserts a row through the mappings. Later property changes likewise
        /// stay in the appointment object.
        /// </summary>
        public int Add(Appointment apt)
        {
            apt.Owner = this;
            Items.Add(apt);
            _storage.RaiseInserted(apt);
            return Items.Count - 1;
        }

        internal void Remove(Appointment apt)
        {
            if (!Items.Remove(apt)) return;
            apt.Owner = null;
            _storage.RaiseDeleted(apt);
        }

        internal void RaiseChanged(Appointment apt) => _storage.RaiseChanged(apt);

        internal void Reload()
        {
            if (_storage.Initializing) return;
            foreach (Appointment apt in Items) apt.Owner = null;
            Items.Clear();
            IList list = DataSourceReader.GetList(_dataSource);
            if (list != null)
            {
                PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
                foreach (object item in list)
                    Items.Add(Create(props, item));
            }
            _storage.OnChanged();
        }

        /// <summary>
        /// Mappings.Type is never read and the recurrence text is kept raw, whereas DevExpress uses
        /// both to tell patterns and exceptions apart.
        /// </summary>
        Appointment Create(PropertyDescriptorCollection props, object item)
        {
            Func<string, object> get = member => DataSourceReader.Get(props, item, member);
            object value;
            var apt = new Appointment(AppointmentType.Normal);
            if ((value = get(Mappings.Start)) != null) apt.Start = Convert.ToDateTime(value);
            if ((value = get(Mappings.End)) != null) apt.End = Convert.ToDateTime(value);
            apt.Subject = Convert.ToString(get(Mappings.Subject));
            apt.Description = Convert.ToString(get(Mappings.Description));
            if ((value = get(Mappings.AllDay)) != null) apt.AllDay = Convert.ToBoolean(value);
            if ((value = get(Mappings.Label)) != null) apt.LabelId = Convert.ToInt32(value);
            if ((value = get(Mappings.Status)) != null) apt.StatusId = Convert.ToInt32(value);
            apt.ResourceId = get(Mappings.ResourceId);
            string recurrence = Convert.ToString(get(Mappings.RecurrenceInfo));
            if (recurrence.Length > 0) apt.RecurrenceInfo = new RecurrenceInfo(recurrence);
            foreach (AppointmentCustomFieldMapping mapping in CustomFieldMappings)
            {
                value = get(mapping.Member);
                if (value != null)
                {
                    if (mapping.ValueType == FieldValueType.Integer) value = Convert.ToInt32(value);
                    else if (mapping.ValueType == FieldValueType.DateTime) value = Convert.ToDateTime(value);
                    else value = Convert.ToString(value);
                }
                apt.CustomFields[mapping.Name] = value;
            }
            apt.Owner = this;
            return apt;
        }
    }

    public class Resource
    {
        public object Id { get; set; }
        public string Caption { get; set; } = "";
        public Color Color { get; set; }
        public Image Image { get; set; }
    }

    public class ResourceCollection : List<Resource> { }

    public class ResourceMappingInfo
    {
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Id { get; set; }
        public string Image { get; set; }
    }

    public class ResourceStorage
    {
        readonly SchedulerStorage _storage;
        object _dataSource;
        Action _unhook = () => { };

        internal ResourceStorage(SchedulerStorage storage) { _storage = storage; }

        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        /// <summary>
        /// Stored but ignored in this stub: Items takes a Color value as it is and converts any
        /// other non-null value as an ARGB integer.
        /// </summary>
        public ColorSavingType ColorSaving { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _unhook();
                _dataSource = value;
                _unhook = DataSourceReader.Hook(value, type => _storage.OnChanged());
                _storage.OnChanged();
            }
        }

        /// <summary>The resources, read from the bound rows at each call.</summary>
        public ResourceCollection Items
        {
            get
            {
                var result = new ResourceCollection();
                IList list = DataSourceReader.GetList(_dataSource);
                if (list == null) return result;
                PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
                foreach (object item in list)
                {
                    object color = DataSourceReader.Get(props, item, Mappings.Color);
                    result.Add(new Resource
                    {
                        Id = DataSourceReader.Get(props, item, Mappings.Id),
                        Caption = Convert.ToString(DataSourceReader.Get(props, item, Mappings.Caption)),
                        Color = color is Color ? (Color)color : color != null ? System.Drawing.Color.FromArgb(Convert.ToInt32(color)) : System.Drawing.Color.Empty,
                        Image = DataSourceReader.Get(props, item, Mappings.Image) as Image
                    });
                }
                return result;
            }
        }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class SchedulerStorage : Component, ISupportInitialize
    {
        internal bool Initializing;

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            Resources = new ResourceStorage(this);
        }
        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }

        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; }

        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;
        /// <summary>Raised after any change of appointments or resources (the views lay out again).</summary>
        internal event EventHandler Changed;

        internal void RaiseInserted(Appointment apt) => Raise(AppointmentsInserted, apt);
        internal void RaiseChanged(Appointment apt) => Raise(AppointmentsChanged, apt);
        internal void RaiseDeleted(Appointment apt) => Raise(AppointmentsDeleted, apt);

        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);

        void Raise(PersistentObjectsEventHandler handler, Appointment apt)
        {
            handler?.Invoke(this, new PersistentObjectsEventArgs(new List<Appointment> { apt }));
            OnChanged();
        }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void BeginInit() { Initializing = true; }
        public void EndInit()
        {
            Initializing = false;
            Appointments.Reload();
        }
    }

    public abstract class WorkDay { }

    public class Holiday : WorkDay
    {
        public Holiday(DateTime date, string displayName) { Date = date; DisplayName = displayName; }
        public DateTime Date { get; }
        public string DisplayName { get; }
    }

    public class HolidayBaseCollection : List<Holiday> { }
}
