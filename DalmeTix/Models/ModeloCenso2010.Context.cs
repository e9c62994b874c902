/*
 * Entity Framework context opened through the Censo2010Entities2 configuration entry; it blocks
 * building its model from code classes.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace DalmeTix.Models
{
    public class Censo2010Entities2 : DbContext
    {
        public Censo2010Entities2()
            : base("name=Censo2010Entities2")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Reached only in code-first mode, so the mapping must come from the connection
            // string's model metadata.
            throw new UnintentionalCodeFirstException();
        }
    }
}
