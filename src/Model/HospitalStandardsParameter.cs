/*
 * Describes one standard parameter within an assessment, keyed by a LiteDB ObjectId. A section id
 * and a nullable parent section id place it in a hierarchy, and Collection can hold child nodes of
 * the same type. Scoring values sit beside display text: obtained and maximum scores, weightage
 * and percentages. It also carries the creating user and the scoring user.
 */
using LiteDB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LORREVEX.Model
{
   
    public class HospitalStandardsParameter
    {
       
        /// <summary>
        /// LiteDB maps a property named _id as the document key, so this value identifies the
        /// stored record.
        /// </summary>
        public ObjectId _id { get; set; }
   
        public int standardParameterId { get; set; }


       
        public int StandardParameterSectionId { get; set; }

  
        /// <summary>
        /// Nullable, so a section can be stored with no parent section.
        /// </summary>
        public int? ParentStandardParameterSectionId { get; set; }


      
        public string Components { get; set; }

   
        public string Standards { get; set; }

      
        public string Standard1 { get; set; }

  
        public string Standard2 { get; set; }

  
        public string Code { get; set; }


   
        public int Level { get; set; }


      
        public int? NoOfStandards { get; set; }

    
        public bool HasScore { get; set; }


     
        public int? ObtainScore { get; set; }

     
        public string AnnexCheckList { get; set; }

     
        public bool IsGroup { get; set; }

     
        public int StandardId { get; set; }

      
        public int StandardVersionId { get; set; }

  
        public int? MaxScore { get; set; }


     
        public int assessmentId { get; set; }

        
        public int? CreatedBy { get; set; }


      
        public int? UserId { get; set; }

        public string UserName { get; set; }
        /// <summary>
        /// Numeric percentage, while Percentage below holds text; nothing in this class keeps the
        /// two in step.
        /// </summary>
        public decimal StandardPercentage { get; set; }
        public string Percentage { get; set; }
        public Decimal OverallPercentage { get; set; }
        
        public int? Weightage { get; set; }
        public string DispalyStandards { get; set; }
        public string path { get; set; }
        public string AssessmentType { get; set; }
        public int Remaining { get; set; }
        /// <summary>
        /// Children of the same type, which lets a whole subtree be carried in one object.
        /// </summary>
        public List<HospitalStandardsParameter> Collection { get; set; }
        /// <summary>
        /// Set on its own; nothing here ties it to Collection's count.
        /// </summary>
        public int ChildCount { get; set; }



    }
}
