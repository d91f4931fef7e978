// Stand-in for SQL Server, which no machine here runs: after AddDBDI, re-points one registered
// context from UseSqlServer to an in-memory store of its own (EF Core's in-memory provider).
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace SqlServerStandIn;

public static class SqlServerStandInExtensions
{
    public static IServiceCollection UseInMemoryStandIn<TContext>(this IServiceCollection services, string databaseName)
        where TContext : DbContext
    {
        services.RemoveAll<IDbContextOptionsConfiguration<TContext>>();
        return services.ConfigureDbContext<TContext>(options => options.UseInMemoryDatabase(databaseName));
    }
}
