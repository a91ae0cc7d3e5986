/*
 * Links one user, with full name, to an assessment through a detail row id.
 */
namespace LORREVEX.Model
{
    public class AssessmentsDetails
    {

        public int AssessmentDetailId { get; set; }


        public int assessmentId { get; set; }


        public int UserId { get; set; }

   
        public string FullName { get; set; }

    }
}
