/*
 * Entity Framework 6 context over the connection string named Censo2010Entities3, exposing the
 * DATOS_ and PORCENTAJE_ entity sets.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace DalmeTix.Models
{
public partial class Censo2010Entities3 : DbContext
{
    public Censo2010Entities3()
        : base("name=Censo2010Entities3")
    {
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
        // Always throws, so the model cannot be built by code-first conventions and must come from
        // the database-first mapping.
        throw new UnintentionalCodeFirstException();
    }

    public DbSet<DATOS_> DATOS_ { get; set; }
    public DbSet<PORCENTAJE_> PORCENTAJE_ { get; set; }
}

}
