/*
 * Holds one scheduler entry as plain properties, which the scheduler wrapper binds to its storage
 * by matching property names through nameof mappings, so renaming a property here changes that
 * binding. The static factory fills a new instance from its arguments and returns it without
 * registering it anywhere.
 */
using System;
using DevExpress.XtraScheduler;

namespace ELLEVIO.UI.Shared
{
    public class DXAppointment
    {
        /// <summary>
        /// The storage maps this as the appointment Id, the value the scheduler wrapper hands to
        /// OnAppointmentEdit when an edit is requested.
        /// </summary>
        public string AppointmentId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public bool AllDay { get; set; }

        public string Subject { get; set; }

        public int Status { get; set; }

        public string Description { get; set; }

        public int Label { get; set; }

        public string Location { get; set; }

        public int EventType { get; set; }

        public string RecurrenceInfo { get; set; }

        public string ReminderInfo { get; set; }

        public object OwnerId { get; set; }

        /// <summary>
        /// Builds the same object as DXScheduler.RegisterAppointment without adding it to any
        /// collection. The enums are stored as ints because the storage maps the int properties.
        /// </summary>
        public static DXAppointment Create(
            string appointmentId,
            object resourceId,
            DateTime startTime,
            DateTime endTime,
            string subject,
            string location,
            string description,
            StatusCodes status,
            LabelCodes label)
        {
            // AllDay, EventType, RecurrenceInfo and ReminderInfo keep their defaults: false, 0,
            // null and null.
            return new DXAppointment
            {
                AppointmentId = appointmentId,
                OwnerId = resourceId,
                StartTime = startTime,
                EndTime = endTime,
                Subject = subject,
                Location = location,
                Description = description,
                Status = (int)status,
                Label = (int)label,
            };
        }
    }
}
