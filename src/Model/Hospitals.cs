/*
 * Holds one hospital's id, name, phone numbers, address and postal code; type, access level and
 * active flag are nullable, so they can be absent.
 */
namespace LORREVEX.Model
{
    public class Hospitals
    {

        public int HospitalId { get; set; }

        public string HospitalName { get; set; }

        public int? HospitalTypeId { get; set; }

        public bool? IsActive { get; set; }

        public string PrimaryPhNum { get; set; }

        public string SecondaryPhNum { get; set; }

        public int? AccessLevelId { get; set; }
        public string AddressLine1 { get; set; }
        public string PostalCode { get; set; }



    }
}
