/*
 * Describes one standard: id, name, decimal version, list and publish status ids, and the creating
 * and modifying user ids.
 */
namespace LORREVEX.Model
{
    public class Standards
    {
     
        public int StandardId { get; set; }

       
        public string Name { get; set; }

    
        public decimal Version { get; set; }

      
        public int ListItemStatusId { get; set; }

      
        public int ListItemPublishStatusId { get; set; }

      
        public int CreatedBy { get; set; }

    
        public int ModifiedBy { get; set; }

    }
}
