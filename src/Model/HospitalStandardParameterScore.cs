/*
 * Carries a standard parameter's maximum score and standard count, plus a parent score id.
 */
namespace LORREVEX.Model
{
    public class HospitalStandardParameterScore
    {
        public int ParentOptimiumScoreId { get; set; }
        public int NoOfStandards { get; set; }
        public int MaxScore { get; set; }
        public int StandardParameterId { get; set; }

    }
}
