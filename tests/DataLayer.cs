using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SqlServerStandIn;
using TorteZo.Extensions;

namespace TorteZo.Tests;

/// <summary>The data layer as a caller builds it: AddDBDI over its configuration.</summary>
internal static class DataLayer
{
    public static readonly IConfiguration Configuration = new ConfigurationBuilder()
        .AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:PelbenoAuthConnection"] = "Data Source=localhost;Initial Catalog=PelbenoAuth;Integrated Security=True;Trust Server Certificate=True",
            ["ConnectionStrings:PelbenoERPConnection"] = "Data Source=localhost;Initial Catalog=PelbenoERP;Integrated Security=True;Trust Server Certificate=True",
            ["ConnectionStrings:PelbenoDataExchangeConnection"] = "Data Source=localhost;Initial Catalog=PelbenoDataExchange;Integrated Security=True;Trust Server Certificate=True",
        })
        .Build();

    public static IServiceCollection Services() => new ServiceCollection().AddDBDI(Configuration);

    /// <summary>AddDBDI with TContext on the SQL Server stand-in, in a store of this call's own.</summary>
    public static ServiceProvider OnStandIn<TContext>() where TContext : DbContext =>
        Services().UseInMemoryStandIn<TContext>(Guid.NewGuid().ToString()).BuildServiceProvider();
}
