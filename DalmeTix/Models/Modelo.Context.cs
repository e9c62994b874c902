/*
 * Entity Framework context that connects through the connection string named Censo2010Entities1
 * and is meant for a mapped database-first model, not Code First.
 */
namespace DalmeTix.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    public class Censo2010Entities1 : DbContext
    {
        public Censo2010Entities1()
            : base("name=Censo2010Entities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Reached only if Entity Framework tries Code First model building; throwing here
            // stops it from inferring a model from the classes.
            throw new UnintentionalCodeFirstException();
        }
    }
}
