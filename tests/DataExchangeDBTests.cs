using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using TorteZo.PelbenoDataExchangeDB;
using Xunit;
using SourceSystem = TorteZo.PelbenoDataExchangeDB.System;

namespace TorteZo.Tests;

public class DataExchangeDBTests
{
    [Fact]
    public void Endpoint_pipeline_permissions_and_alerts_are_read_back()
    {
        using var provider = DataLayer.OnStandIn<Pelbeno_DataExchangeDBContext>();
        using (var scope = provider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<Pelbeno_DataExchangeDBContext>();
            var endpoint = NewEndpoint();
            var module = new EndpointModule
            {
                ModuleName = "欄位檢核", CreateUserName = "admin", UpdateUserName = "admin",
                ModuleType = new ModuleType { Code = "Validation", Name = "驗證" },
            };
            module.EndpointValidationRule.Add(new EndpointValidationRule
            {
                FieldName = "idNo", ValidationType = "Required", CreateUserName = "admin", UpdateUserName = "admin",
            });
            endpoint.EndpointModule.Add(module);

            var system = NewSystem();
            system.SystemEndpointPermission.Add(new SystemEndpointPermission
            {
                DataExchangeEndpoint = endpoint, AllowedMethods = "POST", CreateUserName = "admin", UpdateUserName = "admin",
            });
            var rule = NewAlertRule(system);
            rule.AlertRecord.Add(NewAlertRecord(rule, "錯誤率過高"));

            db.AddRange(endpoint, system, rule);
            db.SaveChanges();
        }

        using (var scope = provider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<Pelbeno_DataExchangeDBContext>();
            var endpoint = db.DataExchangeEndpoint
                .Include(e => e.SourceFormat)
                .Include(e => e.TargetFormat)
                .Include(e => e.EndpointModule).ThenInclude(m => m.ModuleType)
                .Include(e => e.EndpointModule).ThenInclude(m => m.EndpointValidationRule)
                .Include(e => e.SystemEndpointPermission).ThenInclude(p => p.System)
                .Single(e => e.GatewayPath == "/api/v1/patients");
            Assert.Equal(("JSON", "XML"), (endpoint.SourceFormat.Code, endpoint.TargetFormat.Code));
            var module = Assert.Single(endpoint.EndpointModule);
            Assert.Equal("Validation", module.ModuleType.Code);
            Assert.Equal("idNo", Assert.Single(module.EndpointValidationRule).FieldName);
            Assert.Equal("his", Assert.Single(endpoint.SystemEndpointPermission).System.SystemCode);

            var record = db.AlertRecord.Include(r => r.AlertRule).ThenInclude(r => r.AlertSeverity).Single();
            Assert.Equal("錯誤率過高", record.AlertMessage);
            Assert.Equal("Critical", record.AlertRule.AlertSeverity.Code);
            Assert.Equal(record.AlertRule.SystemId, record.SystemId);
        }
    }

    [Fact]
    public void AlertRecord_without_AlertMessage_is_refused_on_save()
    {
        using var provider = DataLayer.OnStandIn<Pelbeno_DataExchangeDBContext>();
        using var scope = provider.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<Pelbeno_DataExchangeDBContext>();
        var rule = NewAlertRule(NewSystem());
        rule.AlertRecord.Add(NewAlertRecord(rule, null));
        db.AlertRule.Add(rule);

        var error = Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        Assert.Contains("AlertMessage", error.Message);
    }

    private static DataExchangeEndpoint NewEndpoint() => new()
    {
        EndpointName = "病患資料交換", GatewayPath = "/api/v1/patients", HttpMethods = "POST", InboundMethod = "POST",
        TargetUrl = "http://localhost:5080/patients", TargetMethod = "POST", ApiVersion = "v1", BodyLogPolicy = "Full",
        ErrorHandlingMode = "Stop", CreateUserName = "admin", UpdateUserName = "admin",
        SourceFormat = new DataFormat { Code = "JSON", Name = "JSON", ContentType = "application/json" },
        TargetFormat = new DataFormat { Code = "XML", Name = "XML", ContentType = "application/xml" },
    };

    private static SourceSystem NewSystem() => new()
    {
        SystemCode = "his", SystemName = "衛生所HIS", ApiKeyHash = "5e884898", ApiKeySalt = "salt",
        CreateUserName = "admin", UpdateUserName = "admin",
    };

    private static AlertRule NewAlertRule(SourceSystem system) => new()
    {
        RuleName = "錯誤率", TriggerType = "ErrorRate", Operator = ">", Threshold = 5.0m, NotifyChannels = "Email",
        NotifyTargets = "{}", CreateUserName = "admin", UpdateUserName = "admin", System = system,
        AlertSeverity = new AlertSeverity { Code = "Critical", Name = "嚴重" },
    };

    private static AlertRecord NewAlertRecord(AlertRule rule, string? message) => new()
    {
        AlertMessage = message, TriggerValue = 12.5m, NotifyStatus = "Pending", System = rule.System,
        CreateUserName = "monitor", UpdateUserName = "monitor",
    };
}
