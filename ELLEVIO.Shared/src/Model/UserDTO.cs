/*
 * Flat holder of user details. Its internal constructor sets every string to empty, Id to 0 and
 * DateAdded to null, so only this assembly can create instances.
 */
using System;

namespace ELLEVIO.Shared.Model
{
    public class UserDTO
    {
        public long Id { get; set; }
        public string FullName { get; set; }
        public string LoginName { get; set; }
        public string Type { get; set; }
        public string PhoneNumber { get; set; }
        public string CellPhoneNumber { get; set; }
        public string EMail { get; set; }
        public string CurrentStatus { get; set; }
        /// <summary>
        /// Stays null until a caller sets it.
        /// </summary>
        public DateTime? DateAdded { get; set; }

        internal UserDTO()
        {
            Id = 0;
            FullName = string.Empty;
            LoginName = string.Empty;
            Type = string.Empty;
            PhoneNumber = string.Empty;
            CellPhoneNumber = string.Empty;
            EMail = string.Empty;
            CurrentStatus = string.Empty;
            DateAdded = null;
        }
    }
}
