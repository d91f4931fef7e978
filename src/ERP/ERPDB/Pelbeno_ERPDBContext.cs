/*
 * Gives Entity Framework Core access to the ERP tables through one DbContext, with a DbSet for
 * each entity type. These cover staff and their dependents, payroll and bonus slips, retroactive
 * adjustments, wage batches, accounting vouchers, lookup tables, and versioned salary parameters
 * with their detail tables. The caller supplies all provider and connection settings through the
 * constructor options. Queries and saves on any set share this context's change tracker, so a
 * single SaveChanges call commits pending edits across every set.
 */
using Microsoft.EntityFrameworkCore;

namespace TorteZo.PelbenoERPDB;

/// <summary>
/// The DbSet properties are virtual, so a subclass such as a test double can override any set.
/// </summary>
public class Pelbeno_ERPDBContext : DbContext
{
    /// <summary>
    /// The options are typed to this context, so AddDbContext&lt;Pelbeno_ERPDBContext&gt;
    /// registration can inject them; base(options) applies the configured provider.
    /// </summary>
    public Pelbeno_ERPDBContext(DbContextOptions<Pelbeno_ERPDBContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// By EF Core convention, each DbSet property name is the default table name for its entity.
    /// </summary>
    public virtual DbSet<City> City { get; set; }

    public virtual DbSet<DisabilityLevel> DisabilityLevel { get; set; }

    public virtual DbSet<HealthCenter> HealthCenter { get; set; }

    public virtual DbSet<HrBonusSlip> HrBonusSlip { get; set; }

    public virtual DbSet<HrCivilProfessionalAllowanceDetail> HrCivilProfessionalAllowanceDetail { get; set; }

    public virtual DbSet<HrCivilSalaryPointDetail> HrCivilSalaryPointDetail { get; set; }

    public virtual DbSet<HrCivilSupervisorAllowanceDetail> HrCivilSupervisorAllowanceDetail { get; set; }

    public virtual DbSet<HrCivilTeacherInsuranceShareDetail> HrCivilTeacherInsuranceShareDetail { get; set; }

    public virtual DbSet<HrCivilTeacherRetirementFundDetail> HrCivilTeacherRetirementFundDetail { get; set; }

    public virtual DbSet<HrContractSalaryDetail> HrContractSalaryDetail { get; set; }

    public virtual DbSet<HrDoctorNoPracticeBonusDetail> HrDoctorNoPracticeBonusDetail { get; set; }

    public virtual DbSet<HrEmploySalaryPointDetail> HrEmploySalaryPointDetail { get; set; }

    public virtual DbSet<HrGeneralWorkerSalaryDetail> HrGeneralWorkerSalaryDetail { get; set; }

    /// <summary>
    /// Income tax bracket rows and the yearly tax parameter row both reference HrSalaryParamVersion
    /// through their HrSalaryParamVersionId foreign key.
    /// </summary>
    public virtual DbSet<HrIncomeTaxBracketDetail> HrIncomeTaxBracketDetail { get; set; }

    public virtual DbSet<HrIncomeTaxYearParamDetail> HrIncomeTaxYearParamDetail { get; set; }

    public virtual DbSet<HrLaborInsuranceGradeDetail> HrLaborInsuranceGradeDetail { get; set; }

    public virtual DbSet<HrLaborPensionGradeDetail> HrLaborPensionGradeDetail { get; set; }

    public virtual DbSet<HrMedicalProfessionalAllowanceDetail> HrMedicalProfessionalAllowanceDetail { get; set; }

    public virtual DbSet<HrMedicalSalaryGradeDetail> HrMedicalSalaryGradeDetail { get; set; }

    public virtual DbSet<HrNhiInsuranceGradeDetail> HrNhiInsuranceGradeDetail { get; set; }

    public virtual DbSet<HrPayrollSlip> HrPayrollSlip { get; set; }

    public virtual DbSet<HrPayrollSlipDetail> HrPayrollSlipDetail { get; set; }

    public virtual DbSet<HrRetroAdjustment> HrRetroAdjustment { get; set; }

    public virtual DbSet<HrRetroAdjustmentDetail> HrRetroAdjustmentDetail { get; set; }

    public virtual DbSet<HrSalaryParamType> HrSalaryParamType { get; set; }

    /// <summary>
    /// Parameter detail tables point to this version header, so loading a version's details means
    /// filtering each detail set by HrSalaryParamVersionId.
    /// </summary>
    public virtual DbSet<HrSalaryParamVersion> HrSalaryParamVersion { get; set; }

    public virtual DbSet<HrTechWorkerSalaryDetail> HrTechWorkerSalaryDetail { get; set; }

    public virtual DbSet<HrWageBatch> HrWageBatch { get; set; }

    public virtual DbSet<IdentityType> IdentityType { get; set; }

    public virtual DbSet<JobTitle> JobTitle { get; set; }

    public virtual DbSet<PayGrade> PayGrade { get; set; }

    public virtual DbSet<RankClass> RankClass { get; set; }

    public virtual DbSet<Staff> Staff { get; set; }

    public virtual DbSet<StaffDependent> StaffDependent { get; set; }

    public virtual DbSet<StaffOtherItem> StaffOtherItem { get; set; }

    public virtual DbSet<StaffSalaryProfile> StaffSalaryProfile { get; set; }

    public virtual DbSet<Township> Township { get; set; }

    public virtual DbSet<Voucher> Voucher { get; set; }

    public virtual DbSet<VoucherDetail> VoucherDetail { get; set; }
}
