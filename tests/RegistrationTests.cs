using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using TorteZo.PelbenoAuthDB;
using TorteZo.PelbenoDataExchangeDB;
using TorteZo.PelbenoERPDB;
using URSA_EntityFramework.Interfaces;
using URSA_EntityFramework.Repository;
using Xunit;

namespace TorteZo.Tests;

public class RegistrationTests
{
    [Fact]
    public void AddDBDI_puts_each_context_on_SqlServer_with_its_connection_string_and_tables()
    {
        var services = DataLayer.Services();
        var repository = Assert.Single(services, d => d.ServiceType == typeof(IDBRepository<,,>));
        Assert.Equal(typeof(DBSRepository<,,>), repository.ImplementationType);
        Assert.Equal(ServiceLifetime.Scoped, repository.Lifetime);

        using var provider = services.BuildServiceProvider();
        using var scope = provider.CreateScope();
        AssertOnSqlServer<Pelbeno_AuthDBContext>(services, scope, "PelbenoAuthConnection");
        AssertOnSqlServer<Pelbeno_ERPDBContext>(services, scope, "PelbenoERPConnection");
        AssertOnSqlServer<Pelbeno_DataExchangeDBContext>(services, scope, "PelbenoDataExchangeConnection");
    }

    [Fact]
    public void Repository_resolves_from_a_scope_for_an_entity_of_each_context()
    {
        using var provider = DataLayer.Services().BuildServiceProvider();
        using var scope = provider.CreateScope();
        Assert.IsType<DBSRepository<Pelbeno_AuthDBContext, Application, long>>(
            scope.ServiceProvider.GetRequiredService<IDBRepository<Pelbeno_AuthDBContext, Application, long>>());
        Assert.IsType<DBSRepository<Pelbeno_ERPDBContext, Staff, Guid>>(
            scope.ServiceProvider.GetRequiredService<IDBRepository<Pelbeno_ERPDBContext, Staff, Guid>>());
        Assert.IsType<DBSRepository<Pelbeno_DataExchangeDBContext, DataExchangeEndpoint, Guid>>(
            scope.ServiceProvider.GetRequiredService<IDBRepository<Pelbeno_DataExchangeDBContext, DataExchangeEndpoint, Guid>>());
    }

    private static void AssertOnSqlServer<TContext>(IServiceCollection services, IServiceScope scope, string connectionName)
        where TContext : DbContext
    {
        Assert.Equal(ServiceLifetime.Scoped, Assert.Single(services, d => d.ServiceType == typeof(TContext)).Lifetime);
        var context = scope.ServiceProvider.GetRequiredService<TContext>();
        Assert.Equal("Microsoft.EntityFrameworkCore.SqlServer", context.Database.ProviderName);
        Assert.StartsWith(DataLayer.Configuration.GetConnectionString(connectionName)!, context.Database.GetConnectionString());

        var script = context.Database.GenerateCreateScript();
        var sets = typeof(TContext).GetProperties()
            .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
            .ToList();
        Assert.NotEmpty(sets);
        Assert.All(sets, set => Assert.Contains($"CREATE TABLE [{set.Name}]", script));
    }
}
