// Stand-in for the maker's URSA_EntityFramework library (not served by any registry):
// only what AddDBDI's registration needs.
using Microsoft.EntityFrameworkCore;
using URSA_EntityFramework.Interfaces;

namespace URSA_EntityFramework.Repository;

/// <summary>IDBRepository over the scoped TContext that DI hands in.</summary>
public class DBSRepository<TContext, TEntity, TKey> : IDBRepository<TContext, TEntity, TKey>
    where TContext : DbContext
    where TEntity : class
{
    protected readonly TContext Context;

    public DBSRepository(TContext context)
    {
        Context = context;
    }
}
