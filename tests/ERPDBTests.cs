using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using TorteZo.PelbenoERPDB;
using Xunit;

namespace TorteZo.Tests;

public class ERPDBTests
{
    [Fact]
    public void Staff_payroll_salary_parameters_and_vouchers_are_read_back_with_their_navigations()
    {
        using var provider = DataLayer.OnStandIn<Pelbeno_ERPDBContext>();
        using (var scope = provider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<Pelbeno_ERPDBContext>();
            var center = new HealthCenter { HealthCenterName = "東區衛生所", HealthCenterAddress = "健康路1號", HealthCenterPhoneNo1 = "02-1234" };
            var rankClass = new RankClass { Code = "RC_OFFICIAL_12", Name = "正式人員(官十二等)" };
            var payGrade = new PayGrade { Code = "PG_OFFICIAL_12_1", Name = "官12-1", SalaryPoint = 520, RankClass = rankClass };
            var staff = new Staff
            {
                StaffNo = "S001", StaffName = "林美華", HealthCenter = center,
                StaffSalaryProfile = new StaffSalaryProfile { RankClass = rankClass, PayGrade = payGrade, SalaryPoint = 520, BaseSalary = 91000m },
            };
            staff.StaffDependent.Add(new StaffDependent { DependentName = "林小華", Relationship = "子" });

            var slip = new HrPayrollSlip { Staff = staff, HealthCenterId = center.HealthCenterId, SalaryYear = 2026, SalaryMonth = 11, NetPay = 85000m };
            slip.HrPayrollSlipDetails.Add(new HrPayrollSlipDetail { ItemCode = "BASE", ItemName = "本俸", ItemCategory = "Earning", Amount = 91000m });
            var batch = new HrWageBatch { WageType = 1, WageYear = 2026, WageMonth = 11, HealthCenter = center };
            batch.HrPayrollSlip.Add(slip);

            var version = new HrSalaryParamVersion
            {
                VersionNumber = "115-01", EffectiveDate = new DateOnly(2026, 1, 1), IsActive = true,
                ParamType = new HrSalaryParamType { Code = "MonthlySalaryRate", Name = "月薪 × 比率", Sort = 10 },
                HrIncomeTaxYearParamDetail = new HrIncomeTaxYearParamDetail(),
            };
            version.HrTechWorkerSalaryDetail.Add(new HrTechWorkerSalaryDetail { SalaryType = "S", SalaryLevel = 1, SalaryPoint = 424, MonthlySalary = 74200m });

            var voucher = new Voucher { FiscalYear = 115, VoucherNo = "V0001", VoucherDate = new DateOnly(2026, 11, 30), DebitTotal = 91000m, CreditTotal = 91000m };
            voucher.VoucherDetail.Add(new VoucherDetail { SeqNo = 1, AcctCode = "5101 薪資", DCType = "D", Amount = 91000m });

            db.AddRange(staff, batch, version, voucher);
            db.SaveChanges();
        }

        using (var scope = provider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<Pelbeno_ERPDBContext>();
            var staff = db.Staff
                .Include(s => s.HealthCenter)
                .Include(s => s.StaffSalaryProfile).ThenInclude(p => p!.PayGrade).ThenInclude(g => g!.RankClass)
                .Include(s => s.StaffDependent)
                .Single(s => s.StaffNo == "S001");
            Assert.Equal("東區衛生所", staff.HealthCenter.HealthCenterName);
            Assert.Equal("RC_OFFICIAL_12", staff.StaffSalaryProfile!.PayGrade!.RankClass!.Code);
            Assert.Equal(91000m, staff.StaffSalaryProfile.BaseSalary);
            Assert.Equal("林小華", Assert.Single(staff.StaffDependent).DependentName);

            var batch = db.HrWageBatch
                .Include(b => b.HrPayrollSlip).ThenInclude(s => s.HrPayrollSlipDetails)
                .Include(b => b.HrPayrollSlip).ThenInclude(s => s.Staff)
                .Single();
            var slip = Assert.Single(batch.HrPayrollSlip);
            Assert.Equal("S001", slip.Staff!.StaffNo);
            Assert.Equal("BASE", Assert.Single(slip.HrPayrollSlipDetails).ItemCode);

            var version = db.HrSalaryParamVersion
                .Include(v => v.ParamType)
                .Include(v => v.HrTechWorkerSalaryDetail)
                .Include(v => v.HrIncomeTaxYearParamDetail)
                .Single();
            Assert.Equal("MonthlySalaryRate", version.ParamType!.Code);
            Assert.Equal(74200m, Assert.Single(version.HrTechWorkerSalaryDetail).MonthlySalary);
            Assert.Equal(version.HrSalaryParamVersionId, version.HrIncomeTaxYearParamDetail!.HrSalaryParamVersionId);

            var voucher = db.Voucher.Include(v => v.VoucherDetail).Single();
            Assert.Equal("5101 薪資", Assert.Single(voucher.VoucherDetail).AcctCode);
        }
    }
}
