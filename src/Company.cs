namespace LORREVEX
{
    /// <summary>
    /// The store's details, one row of the Company table; the recovery reply carries it.
    /// </summary>
    public class Company
    {
        public int Id { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string Address { get; set; }
        public string Website { get; set; }
        public string DeviceId { get; set; }
        public string Status { get; set; }
    }
}
