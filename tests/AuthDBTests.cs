using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using TorteZo.PelbenoAuthDB;
using Xunit;

namespace TorteZo.Tests;

public class AuthDBTests
{
    [Fact]
    public void Application_with_its_token_otp_access_and_group_and_the_older_tables_are_read_back()
    {
        using var provider = DataLayer.OnStandIn<Pelbeno_AuthDBContext>();
        var expireAt = new DateTime(2026, 12, 10, 9, 30, 0);
        using (var scope = provider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<Pelbeno_AuthDBContext>();
            var application = NewApplication("HIS");
            application.AppLoginToken.Add(new AppLoginToken
            {
                EipUserId = "eip001", DisplayName = "王小明", Department = "保健課", Email = "eip001@example.org",
                Token = "one-time-token", ExpireAt = expireAt, CreateUserName = "sso", UpdateUserName = "sso",
            });
            application.MfaOtp.Add(new MfaOtp
            {
                EipUserId = "eip001", Email = "eip001@example.org", OtpHash = "9f86d081", ExpireAt = expireAt,
                CreateUserName = "sso", UpdateUserName = "sso",
            });
            application.ApplicationAccess.Add(new ApplicationAccess { UserId = "eip001", CreateUserName = "admin", UpdateUserName = "admin" });
            var group = new ApplicationGroup { ApplicationGroupName = "醫療系統", CreateUserName = "admin", UpdateUserName = "admin" };
            group.ApplicationGroupItem.Add(new ApplicationGroupItem { Application = application });
            db.AddRange(application, group);
            db.ConfigData.Add(new ConfigData { configName = "TokenMinutes", configValue = "30" });
            db.User.Add(new User { UNo = 7, UName = "王小明", UDepart = "保健課", UserName = "eip001", UPassword = "hash" });
            db.SaveChanges();
        }

        using (var scope = provider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<Pelbeno_AuthDBContext>();
            var application = db.Application
                .Include(a => a.AppLoginToken)
                .Include(a => a.MfaOtp)
                .Include(a => a.ApplicationAccess)
                .Include(a => a.ApplicationGroupItem).ThenInclude(i => i.ApplicationGroup)
                .Single(a => a.Code == "HIS");
            Assert.Null(application.IconUrl);
            var token = Assert.Single(application.AppLoginToken);
            Assert.Equal(("one-time-token", expireAt, false), (token.Token, token.ExpireAt, token.IsUsed));
            Assert.Equal("9f86d081", Assert.Single(application.MfaOtp).OtpHash);
            Assert.Equal("eip001", Assert.Single(application.ApplicationAccess).UserId);
            Assert.Equal("醫療系統", Assert.Single(application.ApplicationGroupItem).ApplicationGroup.ApplicationGroupName);
            Assert.Equal("30", db.ConfigData.Find("TokenMinutes")!.configValue);
            Assert.Equal("eip001", db.User.Find(7)!.UserName);
        }
    }

    [Fact]
    public void Application_without_Code_is_refused_on_save()
    {
        using var provider = DataLayer.OnStandIn<Pelbeno_AuthDBContext>();
        using var scope = provider.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<Pelbeno_AuthDBContext>();
        db.Application.Add(NewApplication(null));

        var error = Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        Assert.Contains("Code", error.Message);
    }

    private static Application NewApplication(string? code) => new()
    {
        Code = code, Name = "衛生所HIS系統", ReturnUrl = "https://his.example.org/sso/callback",
        CreateUserName = "admin", UpdateUserName = "admin",
    };
}
