/*
 * Mirrors a subset of HospitalStandardsParameter with every field typed as string. Ids, flags and
 * scores can therefore be held as raw text before any conversion to the typed fields.
 */
namespace LORREVEX.Model
{
    public class HospitalStandardsParameterModel
    {
      

        public string standardParameterId { get; set; }



        public string StandardParameterSectionId { get; set; }


        public string ParentStandardParameterSectionId { get; set; }



        public string Components { get; set; }


        public string Standards { get; set; }


        public string Standard1 { get; set; }


        public string Standard2 { get; set; }


        public string Code { get; set; }



        public string Level { get; set; }




        public string NoOfStandards { get; set; }


        /// <summary>
        /// Text form of the flag; this class does no conversion to bool.
        /// </summary>
        public string HasScore { get; set; }


        public string ObtainScore { get; set; }


        public string AnnexCheckList { get; set; }


        public string IsGroup { get; set; }


        public string StandardId { get; set; }


        public string StandardVersionId { get; set; }


        public string MaxScore { get; set; }



        /// <summary>
        /// Named AssessmentId here but assessmentId in the typed class, so name matching between
        /// them depends on case handling.
        /// </summary>
        public string AssessmentId { get; set; }


        public string UserId { get; set; }



    }
}
