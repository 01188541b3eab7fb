/*
 * Wraps a DevExpress scheduler control and its storage as a view whose appointments are supplied
 * from code. The constructor maps the storage's resources and appointments onto two BindingLists
 * by property name and then turns off the control's editing options. After that, the Register
 * methods and ClearAppointments only change those lists, and the binding carries each change to
 * the display. When the user tries to open an appointment, the built-in form is suppressed and
 * OnAppointmentEdit is raised with the appointment's id, so the host decides what editing does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraScheduler;

namespace ELLEVIO.UI.Shared
{
    public class DXScheduler
    {
        /// <summary>
        /// Receives the Id of the appointment the user tried to open, which the storage takes from
        /// DXAppointment.AppointmentId through the mapping set in InitAppointments.
        /// </summary>
        public delegate void AppointmentEditHandler(object appointmentId);
        public event AppointmentEditHandler OnAppointmentEdit;

        private SchedulerControl _schedulerControl;

        private SchedulerStorage _schedulerStorage;

        /// <summary>
        /// Bound as the resource source in InitResources and never reassigned, so every resource
        /// added by RegisterResource reaches the storage.
        /// </summary>
        private BindingList<DXResource> _resourcesCollection = new BindingList<DXResource>();

        /// <summary>
        /// Can be replaced through the DataSource setter, which also rebinds the storage; the
        /// Register methods and ClearAppointments always act on the current list.
        /// </summary>
        private BindingList<DXAppointment> _appointmentsCollection = new BindingList<DXAppointment>();

        public DXScheduler(SchedulerControl schedulerControl, SchedulerStorage schedulerStorage)
        {
            _schedulerControl = schedulerControl;
            // The view opens at the date and time of construction.
            _schedulerControl.Start = DateTime.Now;
            _schedulerControl.GroupType = SchedulerGroupType.Date;
            _schedulerControl.EditAppointmentFormShowing += _schedulerControl_EditAppointmentFormShowing;

            _schedulerStorage = schedulerStorage;
            // The resource Color mapping then stores a Color value, matching DXResource.Color.
            _schedulerStorage.Resources.ColorSaving = ColorSavingType.Color;

            // Each Init method sets its mappings before it assigns the list as DataSource.
            InitResources();

            InitAppointments();

            DisableUserInteraction();
        }

        /// <summary>
        /// Setting Handled stops the built-in appointment form from opening. The id then goes to
        /// any subscriber, and with no subscriber the request does nothing.
        /// </summary>
        private void _schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            e.Handled = true;

            OnAppointmentEdit?.Invoke(e.Appointment.Id);
        }

        private void InitResources()
        {
            ResourceMappingInfo resourceMappingInfo = _schedulerStorage.Resources.Mappings;
            // The nameof mappings keep the storage field names in step with the DXResource
            // property names when those are renamed.
            resourceMappingInfo.Id = nameof(DXResource.ResID);
            resourceMappingInfo.Color = nameof(DXResource.Color);
            resourceMappingInfo.Caption = nameof(DXResource.Name);

            _schedulerStorage.Resources.DataSource = _resourcesCollection;
        }

        private void InitAppointments()
        {
            AppointmentMappingInfo mappingInfo = _schedulerStorage.Appointments.Mappings;
            mappingInfo.AppointmentId = nameof(DXAppointment.AppointmentId);
            mappingInfo.Start = nameof(DXAppointment.StartTime);
            mappingInfo.End = nameof(DXAppointment.EndTime);
            mappingInfo.Subject = nameof(DXAppointment.Subject);
            mappingInfo.AllDay = nameof(DXAppointment.AllDay);
            mappingInfo.Description = nameof(DXAppointment.Description);
            mappingInfo.Label = nameof(DXAppointment.Label);
            mappingInfo.Location = nameof(DXAppointment.Location);
            mappingInfo.RecurrenceInfo = nameof(DXAppointment.RecurrenceInfo);
            mappingInfo.ReminderInfo = nameof(DXAppointment.ReminderInfo);
            // An appointment's OwnerId must equal a ResID added through RegisterResource to be
            // tied to that resource.
            mappingInfo.ResourceId = nameof(DXAppointment.OwnerId);
            mappingInfo.Status = nameof(DXAppointment.Status);
            mappingInfo.Type = nameof(DXAppointment.EventType);

            _schedulerStorage.Appointments.DataSource = _appointmentsCollection;
        }

        /// <summary>
        /// Turns off every way of creating, copying, moving, resizing, deleting or editing an
        /// appointment inside the control, and forbids overlapping ones, so any change has to come
        /// through code.
        /// </summary>
        private void DisableUserInteraction()
        {
            _schedulerControl.OptionsCustomization.AllowAppointmentConflicts = AppointmentConflictsMode.Forbidden;
            _schedulerControl.OptionsCustomization.AllowAppointmentCopy = UsedAppointmentType.None;
            _schedulerControl.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            _schedulerControl.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
            _schedulerControl.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            _schedulerControl.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.None;
            _schedulerControl.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
            _schedulerControl.OptionsCustomization.AllowAppointmentMultiSelect = false;
            _schedulerControl.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.None;
            _schedulerControl.OptionsCustomization.AllowDisplayAppointmentDependencyForm = AllowDisplayAppointmentDependencyForm.Always;
            _schedulerControl.OptionsCustomization.AllowDisplayAppointmentForm = AllowDisplayAppointmentForm.Never;
            _schedulerControl.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
        }

        /// <summary>
        /// The setter replaces the field and rebinds the storage to the new list, so items added
        /// to the new list are shown.
        /// </summary>
        public BindingList<DXAppointment> DataSource
        {
            get { return _appointmentsCollection; }
            set
            {
                _appointmentsCollection = value;
                _schedulerStorage.Appointments.DataSource = _appointmentsCollection;
            }
        }

        /// <summary>
        /// The resource appears at once through the bound list; ids are not checked for duplicates.
        /// </summary>
        public void RegisterResource(int id, string name, Color color)
        {
            DXResource resource = new DXResource()
            {
                ResID = id,
                Name = name,
                Color = color
            };

            _resourcesCollection.Add(resource);
        }

        /// <summary>
        /// Status and Label are stored as the enums' integer values; AllDay, RecurrenceInfo,
        /// ReminderInfo and EventType keep the defaults of DXAppointment.
        /// </summary>
        public void RegisterAppointment(string appointmentId, object resourceId, DateTime startTime, DateTime endTime, string subject, string location, string description, StatusCodes status, LabelCodes label)
        {
            DXAppointment appointment = new DXAppointment
            {
                AppointmentId = appointmentId,
                OwnerId = resourceId,
                StartTime = startTime,
                EndTime = endTime,
                Subject = subject,
                Location = location,
                Description = description,
                Status = (int)status,
                Label = (int)label
            };

            _appointmentsCollection.Add(appointment);
        }

        /// <summary>
        /// Takes a prepared appointment, for the mapped fields the other overload does not set.
        /// </summary>
        public void RegisterAppointment(DXAppointment appointment)
        {
            _appointmentsCollection.Add(appointment);
        }

        /// <summary>
        /// Empties only the appointment list that is currently bound; registered resources stay.
        /// </summary>
        public void ClearAppointments()
        {
            _appointmentsCollection.Clear();
        }
    }
}
