using System;
using LiteDB;
using LORREVEX.Model;

namespace LORREVEX.Tests
{
    /// <summary>
    /// Writes the report views' LiteDB file in the working directory. Assessment 1 has sections I
    /// (weightage 20; 1.1 scores 6 of 10, 1.2 (an Annex) 9 of 20) and II (weightage 80; 2.1 scores
    /// 2 of 5, 2.2 (a CheckList) 0 of 1), with level-2 items under them; assessment 2 has one
    /// standard per section; assessment 3 has no parameters.
    /// </summary>
    public static class ReportData
    {
        public static readonly DateTime Start = new DateTime(2024, 1, 1);
        public static readonly DateTime End = new DateTime(2024, 1, 31);

        public static void Write()
        {
            using (var db = new LiteDatabase("LORREVEXHospital.db"))
            {
                var assessments = db.GetCollection<Assessments>("Assessments");
                assessments.Insert(new Assessments { assessmentId = 1, HospitalName = "City Hospital", AssignmentStartDate = Start, AssignmentEndDate = End });
                assessments.Insert(new Assessments { assessmentId = 2, HospitalName = "City Hospital", AssignmentStartDate = Start.AddMonths(6), AssignmentEndDate = End.AddMonths(6) });
                assessments.Insert(new Assessments { assessmentId = 3, HospitalName = "Lake Clinic", AssignmentStartDate = Start, AssignmentEndDate = End });
                db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter").InsertBulk(new[]
                {
                    Parameter(1, 1, null, "I", 30, 15, weightage: 20),
                    Parameter(1, 11, 1, "1.1", 10, 6),
                    Parameter(1, 111, 11, "1.1.1", 1, 0),
                    Parameter(1, 112, 11, "1.1.2", 1, 1),
                    Parameter(1, 113, 11, "1.1.3", 1, null),
                    Parameter(1, 12, 1, "1.2", 20, 9, "Annex"),
                    Parameter(1, 121, 12, "1.2.1", 1, 0),
                    Parameter(1, 2, null, "II", 6, 2, weightage: 80),
                    Parameter(1, 21, 2, "2.1", 5, 2),
                    Parameter(1, 211, 21, "2.1.1", 1, null, hasScore: false),
                    Parameter(1, 22, 2, "2.2", 1, 0, "CheckList"),
                    Parameter(1, 221, 22, "2.2.1", 1, 0),
                    Parameter(2, 1, null, "I", 10, 8, weightage: 20),
                    Parameter(2, 11, 1, "1.1", 10, 8),
                    Parameter(2, 2, null, "II", 5, 5, weightage: 80),
                    Parameter(2, 21, 2, "2.1", 5, 5),
                });
            }
        }

        /// <summary>
        /// The level follows the code's dots; levels 0 and 1 are groups. Standards is "Standard"
        /// and DispalyStandards "Display" before the code.
        /// </summary>
        private static HospitalStandardsParameter Parameter(int assessmentId, int id, int? parentId, string code, int? maxScore, int? obtainScore, string annexCheckList = "None", int? weightage = null, bool hasScore = true)
        {
            int level = code.Split('.').Length - 1;
            return new HospitalStandardsParameter
            {
                assessmentId = assessmentId,
                standardParameterId = id,
                StandardParameterSectionId = id,
                ParentStandardParameterSectionId = parentId,
                Code = code,
                Level = level,
                IsGroup = level < 2,
                Standards = "Standard " + code,
                DispalyStandards = "Display " + code,
                MaxScore = maxScore,
                ObtainScore = obtainScore,
                AnnexCheckList = annexCheckList,
                Weightage = weightage,
                HasScore = hasScore,
            };
        }
    }
}
