/*
 * Carries one meeting proposal request as plain strings, including the guest count and event date.
 * MeetingsController fills it from the form and HTML-encodes it into its email.
 */
using System.Web;

namespace MelteZo.Models
{
    public class MeetingRequestModel
    {
        public string GuestFullName { get; set; }

        public string GuestEmail { get; set; }

        public string CompanyName { get; set; }

        public string CompanyContactNumber { get; set; }

        public string EventType { get; set; }

        public string GuestNumber { get; set; }

        public string EventDate { get; set; }
    }
}
