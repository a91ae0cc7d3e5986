/*
 * Holds one assessment's hospital, assignment period (as DateTime values and again as start and
 * end strings), last sync text and user id; the attribute gives HospitalName a display label.
 */
using System.ComponentModel;

namespace LORREVEX.Model
{
    public class Assessments
    {
      
        public int assessmentId { get; set; }

        [DisplayName("Hospital Name")]
        public string HospitalName { get; set; }

        public System.DateTime AssignmentStartDate { get; set; }

        public System.DateTime AssignmentEndDate { get; set; }

        public string AddressLine1 { get; set; }

        public int HospitalId { get; set; }

        public string lastSyncDate { get; set; }

        public string StartDate { get; set; }
        public string EndDate { get; set; }

        /// <summary>
        /// A plain string value, separate from the DisplayName attribute on HospitalName.
        /// </summary>
        public string DisplayName { get; set; }
        public int UserId { get; set; }
    }
}
