/*
 * Builds the dashboard, bar chart, action plan and drill-down data for one assessment from a
 * LiteDB file of hospital standard rows. Each method opens the database, reads what it needs and
 * closes it again, so the methods share no state and can be called in any order. The score methods
 * copy stored rows into new objects before computing on them, so nothing they change is written
 * back. A parent row's percentage comes from the summed scores of its children, a child's
 * percentage from its own scores, and a top-level row's weighted share from its percentage and
 * weightage. GetAllData and GetAllDataForBarchart arrange the results into sections I, II and III
 * by code, while the remaining methods return filtered rows or assessment labels.
 */
using System.Collections.Generic;
using System.Linq;
using LiteDB;
using LORREVEX.Model;
using System;
using Telerik.WinControls.Data;

namespace LORREVEX.Services
{
    /// <summary>
    /// Has no fields, and the constructor does nothing, so any instance behaves the same as any
    /// other; all data lives in the database file.
    /// </summary>
    public class DashboardService
    {
        public DashboardService()
        {
        }

        /// <summary>
        /// Returns a flat list for a grid: for section I, then II, then III, a heading row, the
        /// section's child rows, and a closing row with the section's totals. A section with no
        /// matching child rows is left out entirely, so an assessment with no scored rows returns
        /// an empty list.
        /// </summary>
        public List<HospitalStandardsParameter> GetAllData(int assessmentId)
        {
            // The relative path resolves against the process working directory; the using block
            // disposes the handle, and the file is opened again on every call.
            using (LiteDatabase db = new LiteDatabase(@"LORREVEXHospital.db"))
            {
                List<HospitalStandardsParameter> data = new List<HospitalStandardsParameter>();
                // The auto-id setting only affects inserts; this method only reads the collection.
                ILiteCollection<HospitalStandardsParameter> Data = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter", BsonAutoId.ObjectId);
                // The first matching row supplies a single assessment type that is stamped on
                // every row below, so the output always carries one type even if stored rows
                // differ; "Follow Up" is used when no row has one.
                var assessmentType = Data.FindOne(x =>x.Level <=1 && x.assessmentId == assessmentId && x.AssessmentType != null);
                if (assessmentType == null)
                {
                    assessmentType = new HospitalStandardsParameter();
                    assessmentType.AssessmentType = "Follow Up";
                }
                // FindAll loads every document and the Where runs in memory, keeping only rows of
                // this assessment at level 1 or below; Standards takes the stored DispalyStandards
                // text, so the grid shows that field.
                List<HospitalStandardsParameter> getChildrenData = Data.FindAll().Where(x => x.Level <=1 && x.assessmentId == assessmentId).Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.DispalyStandards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    StandardPercentage = x.StandardPercentage,
                    Weightage = x.Weightage,
                    AssessmentType = assessmentType.AssessmentType,
                    Level = x.Level,
                }).ToList();

                // One entry per distinct parent id with summed scores; top-level rows form their
                // own entry under a null key. Example: three children of parent 5 with MaxScore
                // 10, 20, 10 and ObtainScore 8, 15, 7 give MaxScore 40 and ObtainScore 30.
                var groupData = getChildrenData.GroupBy(l => l.ParentStandardParameterSectionId).Select(cl => new HospitalStandardsParameter()
                {
                    ParentStandardParameterSectionId = cl.First().ParentStandardParameterSectionId,
                    MaxScore = cl.Sum(c => c.MaxScore),
                    ObtainScore = cl.Sum(c => c.ObtainScore),
                }).ToList();

                foreach (var item in getChildrenData)
                {
                    // A row finds an entry only when some loaded row names it as parent; with the
                    // totals above its percentage becomes 30 / 40 * 100 = 75. A zero MaxScore
                    // total makes the decimal division throw DivideByZeroException.
                    var childTotals = groupData.Where(x => x.ParentStandardParameterSectionId == item.StandardParameterSectionId).FirstOrDefault();
                    if (childTotals != null)
                    {
                        item.StandardPercentage = (Convert.ToDecimal(childTotals.ObtainScore) / Convert.ToDecimal(childTotals.MaxScore) * 100);
                    }
                }
                // Must run after the child totals loop, since it reads the percentage that loop
                // set. With 75 percent and a weightage of 20 the share is 75 / 100 * 20 = 15.00,
                // kept to two decimals.
                foreach (var item in getChildrenData.Where(x => x.ParentStandardParameterSectionId == null))
                {
                    decimal overalpercentage = (Convert.ToDecimal(item.StandardPercentage) / Convert.ToDecimal(100) * Convert.ToDecimal(item.Weightage));
                    item.OverallPercentage = Math.Round(overalpercentage, 2);
                }
                // Rows with a parent now get a percentage from their own scores, replacing any
                // child-based value from the first loop; 15 obtained of 20 gives 75. A zero
                // MaxScore throws here as well.
                foreach (var item in getChildrenData)
                {
                    if (item.ParentStandardParameterSectionId != null)
                    {
                        item.StandardPercentage = (Convert.ToDecimal(item.ObtainScore) / Convert.ToDecimal(item.MaxScore) * 100);
                    }
                }

                // Orders the rows as each top-level row followed by its direct children, in the
                // order they were loaded; a row whose parent is not a loaded top-level row is
                // dropped here.
                foreach (var item in getChildrenData.Where(x => x.ParentStandardParameterSectionId == null))
                {
                    data.Add(item);
                    List<HospitalStandardsParameter> standards = getChildrenData.Where(x => x.ParentStandardParameterSectionId == item.StandardParameterSectionId).ToList();
                    data.AddRange(standards);
                }

                // Math.Round on a decimal rounds half to even, so 62.5 becomes 62 and 63.5 becomes
                // 64, while 74.6 becomes 75 and shows as "75 %"; the number text follows the
                // current culture.
                data = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level= x.Level
                }).ToList();

                // Three lists for the child rows of sections I, II and III, and the list that is
                // returned.
                List<HospitalStandardsParameter> dashboardDatalist = new List<HospitalStandardsParameter>();
                List<HospitalStandardsParameter> dashboardDatalist1 = new List<HospitalStandardsParameter>();
                List<HospitalStandardsParameter> dashboardDatalist2 = new List<HospitalStandardsParameter>();
                List<HospitalStandardsParameter> finalList = new List<HospitalStandardsParameter>();

                HospitalStandardsParameter code1New = new HospitalStandardsParameter();

                // The level 0 row coded exactly "I", or null if there is none; projecting again
                // rounds values that are already whole, so they do not change.
                code1New = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Level == 0 && a.Code == "I").FirstOrDefault();



                // Matching is by exact string, so a code such as "1.9", or one with extra spaces,
                // never reaches section I.
                dashboardDatalist = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Code == "1.1" || a.Code == "1.2" || a.Code == "1.3" || a.Code == "1.4" || a.Code == "1.5" || a.Code == "1.6" || a.Code == "1.7" || a.Code == "1.8").ToList();
                // The heading and total rows read code1New, so a level 0 "I" row must exist
                // whenever any 1.x row does; otherwise the property access throws
                // NullReferenceException.
                if (dashboardDatalist.Count > 0)
                {
                    // The heading copies the section's identity and text but no scores or
                    // percentages, and its Code is replaced so it reads as a title above the
                    // children.
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code1New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code1New.ParentStandardParameterSectionId,
                        Code = "SECTION: I",
                        Standards = code1New.Standards,
                        Components = code1New.Components,
                        NoOfStandards = code1New.NoOfStandards,
                        AssessmentType = code1New.AssessmentType,
                        Level = code1New.Level,
                    });
                    finalList.AddRange(dashboardDatalist);
                    // The closing row is a full copy of the section row, carrying its child-based
                    // percentage, weighted share and totals.
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code1New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code1New.ParentStandardParameterSectionId,
                        Code = code1New.Code,
                        Standards = code1New.Standards,
                        ObtainScore = code1New.ObtainScore,
                        Components = code1New.Components,
                        NoOfStandards = code1New.NoOfStandards,
                        MaxScore = code1New.MaxScore,
                        OverallPercentage = code1New.OverallPercentage,
                        Percentage = code1New.Percentage,
                        StandardPercentage = code1New.StandardPercentage,
                        Weightage = code1New.Weightage,
                        AssessmentType = code1New.AssessmentType,
                        Level = code1New.Level
                    });
                }

                HospitalStandardsParameter code2New = new HospitalStandardsParameter();

                // The level 0 row coded exactly "II", or null if there is none.
                code2New = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Level == 0 && a.Code == "II").FirstOrDefault();

                // Codes 2.1 to 2.20 only, compared as exact strings.
                dashboardDatalist1 = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Code == "2.1" || a.Code == "2.2" || a.Code == "2.3" || a.Code == "2.4" || a.Code == "2.5" ||
                              a.Code == "2.6" || a.Code == "2.7" || a.Code == "2.8" || a.Code == "2.9" || a.Code == "2.10" ||
                              a.Code == "2.11" || a.Code == "2.12" || a.Code == "2.13" || a.Code == "2.14" || a.Code == "2.15" ||
                              a.Code == "2.16" || a.Code == "2.17" || a.Code == "2.18" || a.Code == "2.19" || a.Code == "2.20").ToList();
                // code2New must be non-null whenever this list has rows, since the heading and
                // total rows read its fields.
                if (dashboardDatalist1.Count > 0)
                {
                    // Heading row for section II, with no scores set.
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code2New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code2New.ParentStandardParameterSectionId,
                        Code = "SECTION: II",
                        Standards = code2New.Standards,
                        Components = code2New.Components,
                        NoOfStandards = code2New.NoOfStandards,
                        AssessmentType = code2New.AssessmentType,
                        Level = code2New.Level
                    });
                    finalList.AddRange(dashboardDatalist1);
                    // Closing row for section II with its totals.
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code2New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code2New.ParentStandardParameterSectionId,
                        Code = code2New.Code,
                        Standards = code2New.Standards,
                        ObtainScore = code2New.ObtainScore,
                        Components = code2New.Components,
                        NoOfStandards = code2New.NoOfStandards,
                        MaxScore = code2New.MaxScore,
                        OverallPercentage = code2New.OverallPercentage,
                        Percentage = code2New.Percentage,
                        StandardPercentage = code2New.StandardPercentage,
                        Weightage = code2New.Weightage,
                        AssessmentType = code2New.AssessmentType,
                        Level = code2New.Level
                    });
                }

                // Same steps for section III.
                HospitalStandardsParameter code3New = new HospitalStandardsParameter();

                // The level 0 row coded exactly "III", or null if there is none.
                code3New = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Level == 0 && a.Code == "III").FirstOrDefault();

                // Codes 3.1 to 3.20 only, compared as exact strings.
                dashboardDatalist2 = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Code == "3.1" || a.Code == "3.2" || a.Code == "3.3" || a.Code == "3.4" || a.Code == "3.5" ||
                              a.Code == "3.6" || a.Code == "3.7" || a.Code == "3.8" || a.Code == "3.9" || a.Code == "3.10" ||
                              a.Code == "3.11" || a.Code == "3.12" || a.Code == "3.13" || a.Code == "3.14" || a.Code == "3.15" ||
                              a.Code == "3.16" || a.Code == "3.17" || a.Code == "3.18" || a.Code == "3.19" || a.Code == "3.20").ToList();
                // code3New must be non-null whenever this list has rows.
                if (dashboardDatalist2.Count > 0)
                {
                    // Heading row for section III, with no scores set.
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code3New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code3New.ParentStandardParameterSectionId,
                        Code = "SECTION: III",
                        Standards = code3New.Standards,
                        Components = code3New.Components,
                        NoOfStandards = code3New.NoOfStandards,
                        AssessmentType = code3New.AssessmentType,
                        Level = code3New.Level
                    });
                    finalList.AddRange(dashboardDatalist2);
                    // Closing row for section III with its totals.
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code3New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code3New.ParentStandardParameterSectionId,
                        Code = code3New.Code,
                        Standards = code3New.Standards,
                        ObtainScore = code3New.ObtainScore,
                        Components = code3New.Components,
                        NoOfStandards = code3New.NoOfStandards,
                        MaxScore = code3New.MaxScore,
                        OverallPercentage = code3New.OverallPercentage,
                        Percentage = code3New.Percentage,
                        StandardPercentage = code3New.StandardPercentage,
                        Weightage = code3New.Weightage,
                        AssessmentType = code3New.AssessmentType,
                        Level = code3New.Level
                    });
                }


                data.RemoveAll(s => s.Level == 0);
                return finalList;
            }
        }

        /// <summary>
        /// Runs the same score steps as GetAllData but returns only the section rows coded "I",
        /// "II" and "III", in that order, so the result has at most three rows. A section appears
        /// only when at least one of its listed child codes is present.
        /// </summary>
        public List<HospitalStandardsParameter> GetAllDataForBarchart(int assessmentId)
        {
            // The database is opened on every call and disposed when the block ends.
            using (LiteDatabase db = new LiteDatabase(@"LORREVEXHospital.db"))
            {
                List<HospitalStandardsParameter> data = new List<HospitalStandardsParameter>();
                ILiteCollection<HospitalStandardsParameter> Data = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter", BsonAutoId.ObjectId);
                // First matching assessment type, or "Follow Up" when no row has one; it is
                // stamped on every row.
                var assessmentType = Data.FindOne(x => x.Level <= 1 && x.assessmentId == assessmentId && x.AssessmentType != null);
                if (assessmentType == null)
                {
                    assessmentType = new HospitalStandardsParameter();
                    assessmentType.AssessmentType = "Follow Up";
                }
                // Loads everything and keeps this assessment's rows at level 1 or below, copying
                // each so stored documents stay untouched.
                List<HospitalStandardsParameter> getChildrenData = Data.FindAll().Where(x => x.Level <= 1 && x.assessmentId == assessmentId).Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.DispalyStandards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    StandardPercentage = x.StandardPercentage,
                    Weightage = x.Weightage,
                    AssessmentType = assessmentType.AssessmentType,
                    Level = x.Level
                }).ToList();

                // Summed scores per parent id, including a null key for top-level rows.
                var groupData = getChildrenData.GroupBy(l => l.ParentStandardParameterSectionId).Select(cl => new HospitalStandardsParameter()
                {
                    ParentStandardParameterSectionId = cl.First().ParentStandardParameterSectionId,
                    MaxScore = cl.Sum(c => c.MaxScore),
                    ObtainScore = cl.Sum(c => c.ObtainScore),
                }).ToList();

                foreach (var item in getChildrenData)
                {
                    // Rows that are parents of loaded rows take the children's total percentage; a
                    // zero MaxScore sum throws.
                    var childTotals = groupData.Where(x => x.ParentStandardParameterSectionId == item.StandardParameterSectionId).FirstOrDefault();
                    if (childTotals != null)
                    {
                        item.StandardPercentage = (Convert.ToDecimal(childTotals.ObtainScore) / Convert.ToDecimal(childTotals.MaxScore) * 100);
                    }
                }
                // Weighted share as percentage / 100 * weightage, rounded to two places; this must
                // follow the loop above.
                foreach (var item in getChildrenData.Where(x => x.ParentStandardParameterSectionId == null))
                {
                    decimal overalpercentage = (Convert.ToDecimal(item.StandardPercentage) / Convert.ToDecimal(100) * Convert.ToDecimal(item.Weightage));
                    item.OverallPercentage = Math.Round(overalpercentage, 2);
                }
                // Children switch to a percentage from their own scores.
                foreach (var item in getChildrenData)
                {
                    if (item.ParentStandardParameterSectionId != null)
                    {
                        item.StandardPercentage = (Convert.ToDecimal(item.ObtainScore) / Convert.ToDecimal(item.MaxScore) * 100);
                    }
                }

                // Each top-level row followed by its direct children.
                foreach (var item in getChildrenData.Where(x => x.ParentStandardParameterSectionId == null))
                {
                    data.Add(item);
                    List<HospitalStandardsParameter> standards = getChildrenData.Where(x => x.ParentStandardParameterSectionId == item.StandardParameterSectionId).ToList();
                    data.AddRange(standards);
                }

                // Rounds percentages half to even and adds the "%" text.
                data = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).ToList();

                List<HospitalStandardsParameter> dashboardDatalist = new List<HospitalStandardsParameter>();
                List<HospitalStandardsParameter> dashboardDatalist1 = new List<HospitalStandardsParameter>();
                List<HospitalStandardsParameter> dashboardDatalist2 = new List<HospitalStandardsParameter>();
                List<HospitalStandardsParameter> finalList = new List<HospitalStandardsParameter>();

                HospitalStandardsParameter code1New = new HospitalStandardsParameter();

                // Level 0 row coded "I", or null.
                code1New = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Level == 0 && a.Code == "I").FirstOrDefault();



                dashboardDatalist = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Code == "1.1" || a.Code == "1.2" || a.Code == "1.3" || a.Code == "1.4" || a.Code == "1.5" || a.Code == "1.6" || a.Code == "1.7" || a.Code == "1.8").ToList();
                // Only the section row itself is added, with its original code; it needs code1New
                // to be non-null whenever any 1.x row exists.
                if (dashboardDatalist.Count > 0)
                {
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code1New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code1New.ParentStandardParameterSectionId,
                        Code = code1New.Code,
                        Standards = code1New.Standards,
                        ObtainScore = code1New.ObtainScore,
                        Components = code1New.Components,
                        NoOfStandards = code1New.NoOfStandards,
                        MaxScore = code1New.MaxScore,
                        OverallPercentage = code1New.OverallPercentage,
                        Percentage = code1New.Percentage,
                        StandardPercentage = code1New.StandardPercentage,
                        Weightage = code1New.Weightage,
                        AssessmentType = code1New.AssessmentType,
                        Level = code1New.Level
                    });
                }

                HospitalStandardsParameter code2New = new HospitalStandardsParameter();

                // Level 0 row coded "II", or null.
                code2New = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Level == 0 && a.Code == "II" ).FirstOrDefault();

                // Exact codes 2.1 to 2.20, used only as a presence test.
                dashboardDatalist1 = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Code == "2.1" || a.Code == "2.2" || a.Code == "2.3" || a.Code == "2.4" || a.Code == "2.5" ||
                              a.Code == "2.6" || a.Code == "2.7" || a.Code == "2.8" || a.Code == "2.9" || a.Code == "2.10" ||
                              a.Code == "2.11" || a.Code == "2.12" || a.Code == "2.13" || a.Code == "2.14" || a.Code == "2.15" ||
                              a.Code == "2.16" || a.Code == "2.17" || a.Code == "2.18" || a.Code == "2.19" || a.Code == "2.20").ToList();
                // Adds the section II row alone; code2New must exist here.
                if (dashboardDatalist1.Count > 0)
                {
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code2New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code2New.ParentStandardParameterSectionId,
                        Code = code2New.Code,
                        Standards = code2New.Standards,
                        ObtainScore = code2New.ObtainScore,
                        Components = code2New.Components,
                        NoOfStandards = code2New.NoOfStandards,
                        MaxScore = code2New.MaxScore,
                        OverallPercentage = code2New.OverallPercentage,
                        Percentage = code2New.Percentage,
                        StandardPercentage = code2New.StandardPercentage,
                        Weightage = code2New.Weightage,
                        AssessmentType = code2New.AssessmentType,
                        Level = code2New.Level
                    });
                }

                HospitalStandardsParameter code3New = new HospitalStandardsParameter();

                // Level 0 row coded "III", or null.
                code3New = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Level == 0 && a.Code == "III").FirstOrDefault();

                // Exact codes 3.1 to 3.20, used only as a presence test.
                dashboardDatalist2 = data.Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    Code = x.Code,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    Components = x.Components,
                    NoOfStandards = x.NoOfStandards,
                    MaxScore = x.MaxScore,
                    OverallPercentage = x.OverallPercentage,
                    Percentage = Math.Round(x.StandardPercentage, 0) + " %",
                    StandardPercentage = Math.Round(x.StandardPercentage, 0),
                    Weightage = x.Weightage,
                    AssessmentType = x.AssessmentType,
                    Level = x.Level
                }).Where(a => a.Code == "3.1" || a.Code == "3.2" || a.Code == "3.3" || a.Code == "3.4" || a.Code == "3.5" ||
                              a.Code == "3.6" || a.Code == "3.7" || a.Code == "3.8" || a.Code == "3.9" || a.Code == "3.10" ||
                              a.Code == "3.11" || a.Code == "3.12" || a.Code == "3.13" || a.Code == "3.14" || a.Code == "3.15" ||
                              a.Code == "3.16" || a.Code == "3.17" || a.Code == "3.18" || a.Code == "3.19" || a.Code == "3.20" ).ToList();
                // Adds the section III row alone; code3New must exist here.
                if (dashboardDatalist2.Count > 0)
                {
                    finalList.Add(new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = code3New.StandardParameterSectionId,
                        ParentStandardParameterSectionId = code3New.ParentStandardParameterSectionId,
                        Code = code3New.Code,
                        Standards = code3New.Standards,
                        ObtainScore = code3New.ObtainScore,
                        Components = code3New.Components,
                        NoOfStandards = code3New.NoOfStandards,
                        MaxScore = code3New.MaxScore,
                        OverallPercentage = code3New.OverallPercentage,
                        Percentage = code3New.Percentage,
                        StandardPercentage = code3New.StandardPercentage,
                        Weightage = code3New.Weightage,
                        AssessmentType = code3New.AssessmentType,
                        Level = code3New.Level
                    });
                }


                data.RemoveAll(s => s.Level == 0);
                return finalList;
            }
        }
        /// <summary>
        /// Lists the scored rows of an assessment that obtained zero. It can be narrowed to one
        /// parent's children and always leaves out children of rows marked Annex or CheckList.
        /// </summary>
        public List<HospitalStandardsParameter> ActionPlan(int assessmentId, int HospitalParameterId)
        {
            using (LiteDatabase db = new LiteDatabase(@"LORREVEXHospital.db"))
            {
                List<HospitalStandardsParameter> finalList = new List<HospitalStandardsParameter>();
                ILiteCollection<HospitalStandardsParameter> data = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter", BsonAutoId.ObjectId);
                // Loads rows at every level for this assessment; a null ObtainScore becomes 0 so
                // unscored rows pass the zero test at the end, and "None" becomes an empty marker.
                var lst = data.FindAll().Where(x => x.assessmentId == assessmentId)
                    .Select(x => new HospitalStandardsParameter
                    {
                        StandardParameterSectionId = x.StandardParameterSectionId,
                        ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                        Code = x.Code,
                        Standards = x.DispalyStandards,
                        ObtainScore = x.ObtainScore == null ? 0 : x.ObtainScore,
                        Components = x.Components,
                        NoOfStandards = x.NoOfStandards,
                        MaxScore = x.MaxScore,
                        AnnexCheckList = x.AnnexCheckList == "None" ? "" : x.AnnexCheckList,
                        HasScore = x.HasScore,
                        AssessmentType = x.AssessmentType,
                    }).ToList();
                // finalList holds the same objects as lst, so removing from finalList leaves lst
                // intact for the loops below to walk.
                finalList.AddRange(lst);
                // Trim needs AnnexCheckList to be non-null; the match is case-sensitive. Only rows
                // whose parent is the marked row are removed, and their own children stay.
                foreach (var item in lst.Where(x => x.AnnexCheckList.Trim() == "Annex"))
                {
                    finalList.RemoveAll(x => x.ParentStandardParameterSectionId == item.StandardParameterSectionId);
                }
                // Same removal for rows marked "CheckList".
                foreach (var item in lst.Where(x => x.AnnexCheckList.Trim() == "CheckList"))
                {
                    finalList.RemoveAll(x => x.ParentStandardParameterSectionId == item.StandardParameterSectionId);
                }
                // -1 means no filter; any other value, 0 included, keeps only the direct children
                // of that section id.
                if (HospitalParameterId != -1)
                {
                    finalList = finalList.Where(x => x.ParentStandardParameterSectionId == HospitalParameterId).ToList();
                }
                // Keeps rows where HasScore is true and ObtainScore is 0, which includes scores
                // that were null when stored.
                return finalList.Where(x => x.ObtainScore == 0 && x.HasScore == true).OrderBy(x => x.standardParameterId).ToList();
            }
        }

        /// <summary>
        /// Returns the direct children of one section for a drill-down, in descending section id
        /// order. Their percentages come from their own scores, using the same child totals steps
        /// as GetAllData.
        /// </summary>
        public List<HospitalStandardsParameter> GetChildAllData(int assessmentId, int standardparamenterId)
        {
            using (LiteDatabase db = new LiteDatabase(@"LORREVEXHospital.db"))
            {
                ILiteCollection<HospitalStandardsParameter> getdata = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter", BsonAutoId.ObjectId);
                // Keeps both Standards and DispalyStandards as stored and takes AssessmentType
                // from each row; the descending sort carries through to the returned list.
                List<HospitalStandardsParameter> getStandard = getdata.FindAll().Where(x =>x.Level <=1 && x.assessmentId == assessmentId)
                    .Select(x => new HospitalStandardsParameter()
                    {
                        StandardParameterSectionId = x.StandardParameterSectionId,
                        ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                        Code = x.Code,
                        Standards = x.Standards,
                        ObtainScore = x.ObtainScore,
                        Components = x.Components,
                        NoOfStandards = x.NoOfStandards,
                        MaxScore = x.MaxScore,
                        OverallPercentage = x.OverallPercentage,
                        StandardPercentage = x.StandardPercentage,
                        Weightage = x.Weightage,
                        DispalyStandards = x.DispalyStandards,
                        AssessmentType = x.AssessmentType,
                    }).OrderByDescending(x => x.StandardParameterSectionId).ToList();
                // Summed scores per parent id, including a null key for top-level rows.
                var groupData = getStandard.GroupBy(l => l.ParentStandardParameterSectionId)
                   .Select(cl => new HospitalStandardsParameter
                   {
                       ParentStandardParameterSectionId = cl.First().ParentStandardParameterSectionId,
                       MaxScore = cl.Sum(c => c.MaxScore),
                       ObtainScore = cl.Sum(c => c.ObtainScore),
                   }).ToList();
                foreach (var item in getStandard)
                {
                    // A row that is the parent of loaded rows gets their combined percentage; a
                    // zero MaxScore sum throws.
                    var childTotals = groupData.Where(x => x.ParentStandardParameterSectionId == item.StandardParameterSectionId).FirstOrDefault();
                    if (childTotals != null)
                    {
                        item.StandardPercentage = (Convert.ToDecimal(childTotals.ObtainScore) / Convert.ToDecimal(childTotals.MaxScore) * 100);
                    }
                }
                foreach (var item in getStandard.Where(x => x.ParentStandardParameterSectionId == null))
                {
                    // Unlike GetAllData there is no division by 100 and no rounding, so 75 percent
                    // with a weightage of 20 gives 1500.
                    decimal overalpercentage = (Convert.ToDecimal(item.StandardPercentage) * Convert.ToDecimal(item.Weightage));
                    item.OverallPercentage = overalpercentage;
                }
                foreach (var item in getStandard)
                {
                    // Child rows switch to a percentage from their own scores.
                    if (item.ParentStandardParameterSectionId != null)
                    {
                        item.StandardPercentage = (Convert.ToDecimal(item.ObtainScore) / Convert.ToDecimal(item.MaxScore) * 100);
                    }
                }
                // Only rows whose parent equals the given id are returned, so top-level rows,
                // whose parent is null, never appear.
                List<HospitalStandardsParameter> getData = getStandard.Where(x => x.ParentStandardParameterSectionId == standardparamenterId).ToList();
                return getData;
            }
        }

        /// <summary>
        /// Lists every assessment for selection, with only the id and a label filled in.
        /// HospitalName is replaced by the name, a slash, and the start and end dates in
        /// current-culture short date form joined by a dash.
        /// </summary>
        public System.Collections.Generic.List<LORREVEX.Model.Assessments> GetAssessment()
        {
            using (LiteDB.LiteDatabase db = new LiteDB.LiteDatabase(@"LORREVEXHospital.db"))
            {
                ILiteCollection<LORREVEX.Model.Assessments> assessmentCollection = db.GetCollection<LORREVEX.Model.Assessments>("Assessments", BsonAutoId.ObjectId);
                List<LORREVEX.Model.Assessments> getassessments = assessmentCollection.FindAll().Select(x => new LORREVEX.Model.Assessments()
                {
                    assessmentId = x.assessmentId,
                    HospitalName = x.HospitalName + "/" + x.AssignmentStartDate.ToShortDateString() + "-" + x.AssignmentEndDate.ToShortDateString()
                }).ToList();
                   return getassessments;
            }
        }

        /// <summary>
        /// Returns one assessment with both the combined label and its separate parts: the plain
        /// name and the start and end dates as short date strings.
        /// </summary>
        public Assessments GetAssessmentById(int assessmentId)
        {
            using (LiteDB.LiteDatabase db = new LiteDB.LiteDatabase(@"LORREVEXHospital.db"))
            {
                ILiteCollection<LORREVEX.Model.Assessments> assessmentCollection = db.GetCollection<LORREVEX.Model.Assessments>("Assessments", BsonAutoId.ObjectId);
                // FindOne returns null when no assessment has this id, and reading its fields
                // below then throws NullReferenceException.
                var storedAssessment = assessmentCollection.FindOne(y => y.assessmentId == assessmentId);
                var assess = new Assessments
                {
                    assessmentId = storedAssessment.assessmentId,
                    HospitalName = storedAssessment.HospitalName + "/" + storedAssessment.AssignmentStartDate.ToShortDateString() + "-" + storedAssessment.AssignmentEndDate.ToShortDateString(),
                    DisplayName = storedAssessment.HospitalName,
                    StartDate = storedAssessment.AssignmentStartDate.ToShortDateString(),
                    EndDate = storedAssessment.AssignmentEndDate.ToShortDateString(),
                };
                return assess;
            }
        }

        /// <summary>
        /// Returns rows at the given level from every assessment, level 0 by default, with only the
        /// section id, assessment id and Standards text filled in.
        /// </summary>
        public System.Collections.Generic.List<HospitalStandardsParameter> GetParentData(int level = 0)
        {
            using (LiteDatabase db = new LiteDatabase(@"LORREVEXHospital.db"))
            {
                ILiteCollection<HospitalStandardsParameter> getdata = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter", BsonAutoId.ObjectId);
                // Find with a predicate is evaluated by LiteDB; Distinct then compares the loaded
                // objects with the model type's default equality.
                var getStandard = getdata.Find(x => x.Level == level).Distinct().Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    assessmentId = x.assessmentId,
                    Standards = x.Standards
                }).ToList();
                return getStandard;
            }
        }
        /// <summary>
        /// Returns group rows from every assessment whose stored AnnexCheckList is exactly "None",
        /// with only the section id, assessment id and Standards filled in.
        /// </summary>
        public System.Collections.Generic.List<HospitalStandardsParameter> GetAllParent()
        {
            using (LiteDatabase db = new LiteDatabase(@"LORREVEXHospital.db"))
            {
                ILiteCollection<HospitalStandardsParameter> getdata = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter", BsonAutoId.ObjectId);
                // The stored value is compared here, so "None" must match exactly; it is not
                // mapped to an empty string as in ActionPlan.
                var getStandard = getdata.Find(x => x.IsGroup == true && x.AnnexCheckList == "None").Distinct().Select(x => new HospitalStandardsParameter()
                {
                    StandardParameterSectionId = x.StandardParameterSectionId,
                    assessmentId = x.assessmentId,
                    Standards = x.Standards
                }).ToList();
                return getStandard;
            }
        }

        /// <summary>
        /// Looks up one row by standardParameterId, 0 by default, and returns its section id,
        /// assessment id and both text fields.
        /// </summary>
        public HospitalStandardsParameter getSingleData(int paremeterId = 0)
        {
            using (LiteDatabase db = new LiteDatabase(@"LORREVEXHospital.db"))
            {
                ILiteCollection<HospitalStandardsParameter> getdata = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter", BsonAutoId.ObjectId);
                // FindOne returns null when no row matches, and the property reads below then
                // throw.
                var stored = getdata.FindOne(y => y.standardParameterId == paremeterId);
                // The two text fields are swapped in the result: Standards gets the stored
                // DispalyStandards and DispalyStandards gets the stored Standards.
                var data1 = new HospitalStandardsParameter
                {
                    StandardParameterSectionId = stored.StandardParameterSectionId,
                    assessmentId = stored.assessmentId,
                    Standards = stored.DispalyStandards,
                    DispalyStandards = stored.Standards,
                };
                return data1;
            }
        }

    }
}
