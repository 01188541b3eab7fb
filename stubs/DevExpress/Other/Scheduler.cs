// Stand-in for DevExpress XtraScheduler (not served): built on Windows Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerGroupType { None, Date, Resource }
    public enum UsedAppointmentType { None, Recurring, NonRecurring, All, Custom }
    public enum AppointmentConflictsMode { Allowed, Forbidden, Custom }
    public enum AllowDisplayAppointmentForm { Auto, Always, Never }
    public enum AllowDisplayAppointmentDependencyForm { Auto, Always, Never }
    public enum ColorSavingType { OleColor, ArgbColor, Color }

    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
    }

    public class AppointmentStorage
    {
        public object DataSource { get; set; }
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
    }

    public class ResourceStorage
    {
        public object DataSource { get; set; }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public ColorSavingType ColorSaving { get; set; }
    }

    public class SchedulerStorage : Component
    {
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public ResourceStorage Resources { get; } = new ResourceStorage();
    }

    /// <summary>An appointment read from a storage row through the mappings.</summary>
    public class Appointment
    {
        internal Appointment(object row, AppointmentMappingInfo m)
        {
            Row = row;
            Id = Field(m.AppointmentId);
            Start = Field(m.Start) as DateTime? ?? DateTime.MinValue;
            End = Field(m.End) as DateTime? ?? Start;
            Subject = Convert.ToString(Field(m.Subject));
            Location = Convert.ToString(Field(m.Location));
            Description = Convert.ToString(Field(m.Description));
        }
        object Field(string name) => string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(Row)[name]?.GetValue(Row);
        public object Row { get; }
        public object Id { get; }
        public DateTime Start { get; }
        public DateTime End { get; }
        public string Subject { get; }
        public string Location { get; }
        public string Description { get; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);
    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }

    public class SchedulerOptionsCustomization
    {
        public AppointmentConflictsMode AllowAppointmentConflicts { get; set; }
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public bool AllowAppointmentMultiSelect { get; set; } = true;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public AllowDisplayAppointmentDependencyForm AllowDisplayAppointmentDependencyForm { get; set; }
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
    }

    /// <summary>Lists the appointments of its storage from Start on, by date; double-clicking one asks for its edit form.</summary>
    public class SchedulerControl : UserControl
    {
        /// <summary>
        /// Appointments are shown only as a flat list under fixed Portuguese headers, unlike the
        /// DevExpress control, which draws day, week and month views. GroupType and
        /// OptionsCustomization are stored but never read.
        /// </summary>
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public SchedulerControl()
        {
            foreach (var c in new[] { "Início", "Fim", "Assunto", "Local" }) list.Columns.Add(c, 140);
            list.DoubleClick += (s, e) =>
            {
                if (!(list.FocusedItem?.Tag is Appointment a)) return;
                var args = new AppointmentFormEventArgs(a);
                // This only raises the event. Handled is never read and no form is shown, whereas
                // DevExpress opens its own appointment form when the handler leaves Handled unset.
                EditAppointmentFormShowing?.Invoke(this, args);
            };
            Controls.Add(list);
        }

        public SchedulerStorage Storage { get; set; }
        public DateTime Start { get; set; }
        public SchedulerGroupType GroupType { get; set; }
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        void RefreshData()
        {
            list.Items.Clear();
            var rows = ListBindingHelper.GetList(Storage?.Appointments.DataSource) as IEnumerable;
            if (rows == null) return;
            foreach (var a in rows.Cast<object>().Select(r => new Appointment(r, Storage.Appointments.Mappings)).Where(a => a.End >= Start.Date).OrderBy(a => a.Start))
                list.Items.Add(new ListViewItem(new[] { a.Start.ToString("g"), a.End.ToString("g"), a.Subject, a.Location }) { Tag = a });
        }

        /// <summary>
        /// Rows are read again only when the control becomes visible, so changes to the data source
        /// while it is shown do not appear, unlike DevExpress.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) RefreshData(); }
    }
}
