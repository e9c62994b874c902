/*
 * Entity Framework 6 context over the connection string named OPEN_DATAEntities, exposing
 * twenty-two entity sets, including the grade, enrolment, municipality and PLANTA_FISICA classes
 * in this namespace. Callers create a context, query the DbSet properties, and dispose of it; the
 * mapping comes from the database-first model, not from code.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace DalmeTix.Models
{
    public partial class OPEN_DATAEntities : DbContext
    {
        /// <summary>
        /// The name= prefix requires a connection string with exactly this name in the application
        /// config; without it, resolving the connection fails instead of falling back to a
        /// convention-named database.
        /// </summary>
        public OPEN_DATAEntities()
            : base("name=OPEN_DATAEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Always throws if EF tries code-first model building, so any fluent configuration
            // added here would never run.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// The DbContext base constructor assigns the DbSet properties, so each set is ready once
        /// the context exists; one context instance is not meant for concurrent use across threads.
        /// </summary>
        public DbSet<ASIGNATURAS> ASIGNATURAS { get; set; }
        public DbSet<CENTROS> CENTROS { get; set; }
        public DbSet<CENTROS_DEPENDENCIAS> CENTROS_DEPENDENCIAS { get; set; }
        public DbSet<CENTROS_INFO> CENTROS_INFO { get; set; }
        public DbSet<CONVOCADOS> CONVOCADOS { get; set; }
        public DbSet<ESPACIO_PLANTA_FISICA> ESPACIO_PLANTA_FISICA { get; set; }
        public DbSet<ESPECIALIDADES> ESPECIALIDADES { get; set; }
        public DbSet<ESTADOS_CENTROS> ESTADOS_CENTROS { get; set; }
        public DbSet<ESTRUCTURA_PLANTA_FISICA> ESTRUCTURA_PLANTA_FISICA { get; set; }
        public DbSet<MATRICULA> MATRICULA { get; set; }
        public DbSet<MODALIDADES> MODALIDADES { get; set; }
        public DbSet<MUNICIPIOS> MUNICIPIOS { get; set; }
        public DbSet<NOTAS_BASICA> NOTAS_BASICA { get; set; }
        public DbSet<NOTAS_MEDIA> NOTAS_MEDIA { get; set; }
        public DbSet<NOTAS_TECNICO> NOTAS_TECNICO { get; set; }
        public DbSet<PLANTA_FISICA> PLANTA_FISICA { get; set; }
        public DbSet<PROVINCIAS> PROVINCIAS { get; set; }
        public DbSet<REGIONAL_DISTRITO> REGIONAL_DISTRITO { get; set; }
        public DbSet<RNE> RNE { get; set; }
        public DbSet<SERVICIO_PLANTA_FISICA> SERVICIO_PLANTA_FISICA { get; set; }
        public DbSet<TANDAS> TANDAS { get; set; }
        public DbSet<ZONAS> ZONAS { get; set; }
    }

}
