/*
 * Registers three SQL Server database contexts, each built from its own named connection string in
 * configuration, plus an open generic repository, all scoped so one instance is shared within each
 * dependency injection scope.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using URSA_EntityFramework.Interfaces;
using URSA_EntityFramework.Repository;
using TorteZo.PelbenoAuthDB;
using TorteZo.PelbenoDataExchangeDB;
using TorteZo.PelbenoERPDB;

namespace TorteZo.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Adds to the given collection and returns that same collection, so the call can be
        /// chained with other registrations.
        /// </summary>
        public static IServiceCollection AddDBDI(this IServiceCollection Services, IConfiguration Configuration)
        {
            //添加數據庫連接
            Services.AddDbContext<Pelbeno_AuthDBContext>(
                   options => options.UseSqlServer(Configuration.GetConnectionString("PelbenoAuthConnection")),
                   ServiceLifetime.Scoped,
                   ServiceLifetime.Scoped
                );
            // The two scoped arguments give both the context and its options one instance per
            // scope.
            Services.AddDbContext<Pelbeno_ERPDBContext>(
                   options => options.UseSqlServer(Configuration.GetConnectionString("PelbenoERPConnection")),
                   ServiceLifetime.Scoped,
                   ServiceLifetime.Scoped
                );
            Services.AddDbContext<Pelbeno_DataExchangeDBContext>(
                   options => options.UseSqlServer(Configuration.GetConnectionString("PelbenoDataExchangeConnection")),
                   ServiceLifetime.Scoped,
                   ServiceLifetime.Scoped
                );
            // Open generic mapping: any IDBRepository closed over three type arguments resolves to
            // DBSRepository with the same arguments.
            Services.AddScoped(typeof(IDBRepository<,,>), typeof(DBSRepository<,,>));
            return Services;
        }
    }
}
