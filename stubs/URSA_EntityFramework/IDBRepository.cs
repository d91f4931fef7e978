// Stand-in for the maker's URSA_EntityFramework library (not served by any registry):
// only what AddDBDI's registration needs.
using Microsoft.EntityFrameworkCore;

namespace URSA_EntityFramework.Interfaces;

/// <summary>Generic repository of one entity type (key TKey) in one DbContext.</summary>
public interface IDBRepository<TContext, TEntity, TKey>
    where TContext : DbContext
    where TEntity : class
{
}
