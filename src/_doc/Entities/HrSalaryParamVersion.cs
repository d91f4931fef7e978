/*
 * Holds one dated version of a salary parameter set: its type, a version number, the date it takes
 * effect, an active flag, and audit columns. Each version owns fifteen collections of detail rows,
 * one for each rate table, and the detail rows shown elsewhere point back to it through their own
 * HrSalaryParamVersionId. Together with ParamTypeId, this places the version between a parameter
 * type above and its table rows below.
 */
using System;
using System.Collections.Generic;
using TorteZo.PelbenoERPDB;

namespace TorteZo.Models
{
    public class HrSalaryParamVersion
    {
        public Guid HrSalaryParamVersionId { get; set; }

        /// <summary>
        /// The long ParamTypeId matches the long HrSalaryParamTypeId on HrSalaryParamType, which
        /// ParamType refers to.
        /// </summary>
        public long ParamTypeId { get; set; }

        /// <summary>
        /// VersionNumber is a string, so version numbers compared as text put "10" before "9".
        /// </summary>
        public string VersionNumber { get; set; } = null!;

        /// <summary>
        /// DateOnly holds the effective day with no time part, unlike the DateTime audit fields
        /// below.
        /// </summary>
        public DateOnly EffectiveDate { get; set; }

        /// <summary>
        /// IsActive is a single flag per row, and nothing here stops several versions of one type
        /// from being active at once.
        /// </summary>
        public bool IsActive { get; set; }

        public string? Remark { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreateUserName { get; set; } = null!;

        public DateTime CreateTime { get; set; }

        public Guid UpdateUserId { get; set; }

        public string UpdateUserName { get; set; } = null!;

        public DateTime UpdateTime { get; set; }

        public bool IsDelete { get; set; }

        /// <summary>
        /// The null! initializer only silences the nullable warning, so this reference is null on a
        /// new object until it is assigned.
        /// </summary>
        public virtual HrSalaryParamType ParamType { get; set; } = null!;

        /// <summary>
        /// Each collection starts as an empty list, so a new version can take rows before any load,
        /// and reading one never yields null unless it is set to null.
        /// </summary>
        public virtual ICollection<HrCivilProfessionalAllowanceDetail> HrCivilProfessionalAllowanceDetails { get; set; } = new List<HrCivilProfessionalAllowanceDetail>();

        public virtual ICollection<HrCivilSalaryPointDetail> HrCivilSalaryPointDetails { get; set; } = new List<HrCivilSalaryPointDetail>();

        public virtual ICollection<HrCivilSupervisorAllowanceDetail> HrCivilSupervisorAllowanceDetails { get; set; } = new List<HrCivilSupervisorAllowanceDetail>();

        public virtual ICollection<HrCivilTeacherInsuranceShareDetail> HrCivilTeacherInsuranceShareDetails { get; set; } = new List<HrCivilTeacherInsuranceShareDetail>();

        public virtual ICollection<HrCivilTeacherRetirementFundDetail> HrCivilTeacherRetirementFundDetails { get; set; } = new List<HrCivilTeacherRetirementFundDetail>();

        public virtual ICollection<HrContractSalaryDetail> HrContractSalaryDetails { get; set; } = new List<HrContractSalaryDetail>();

        public virtual ICollection<HrDoctorNoPracticeBonusDetail> HrDoctorNoPracticeBonusDetails { get; set; } = new List<HrDoctorNoPracticeBonusDetail>();

        public virtual ICollection<HrEmploySalaryPointDetail> HrEmploySalaryPointDetails { get; set; } = new List<HrEmploySalaryPointDetail>();

        public virtual ICollection<HrGeneralWorkerSalaryDetail> HrGeneralWorkerSalaryDetails { get; set; } = new List<HrGeneralWorkerSalaryDetail>();

        public virtual ICollection<HrLaborInsuranceGradeDetail> HrLaborInsuranceGradeDetails { get; set; } = new List<HrLaborInsuranceGradeDetail>();

        public virtual ICollection<HrLaborPensionGradeDetail> HrLaborPensionGradeDetails { get; set; } = new List<HrLaborPensionGradeDetail>();

        public virtual ICollection<HrMedicalProfessionalAllowanceDetail> HrMedicalProfessionalAllowanceDetails { get; set; } = new List<HrMedicalProfessionalAllowanceDetail>();

        public virtual ICollection<HrMedicalSalaryGradeDetail> HrMedicalSalaryGradeDetails { get; set; } = new List<HrMedicalSalaryGradeDetail>();

        public virtual ICollection<HrNhiInsuranceGradeDetail> HrNhiInsuranceGradeDetails { get; set; } = new List<HrNhiInsuranceGradeDetail>();

        public virtual ICollection<HrTechWorkerSalaryDetail> HrTechWorkerSalaryDetails { get; set; } = new List<HrTechWorkerSalaryDetail>();
    }
}
