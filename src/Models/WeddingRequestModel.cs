/*
 * Carries one wedding proposal request, with bride and groom details side by side. All values are
 * strings, so ages, guest counts, dates and times pass through exactly as typed.
 * WeddingsController.Inquire fills the properties from the posted form by name, and
 * SendWeddingReservation HTML-encodes them into its notification email.
 */
using System.Web;

namespace MelteZo.Models
{
    public class WeddingRequestModel
    {
        public string GroomFullName { get; set; }

        public string BrideFullName { get; set; }

        public string BrideEmail { get; set; }

        public string GroomEmail { get; set; }

        public string GroomContactNumber { get; set; }

        public string BrideContactNumber { get; set; }

        public string BrideAge { get; set; }

        public string GroomAge { get; set; }

        public string BrideNationality { get; set; }

        public string GroomNationality { get; set; }

        public string GroomAddress { get; set; }

        public string BrideAddress { get; set; }

        public string TypeOfCeremony { get; set; }

        public string NumberOfGuest { get; set; }

        public string DateOfWedding { get; set; }

        public string TimeOfCeremony { get; set; }
    }
}
