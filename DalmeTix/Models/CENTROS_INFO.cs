/*
 * Holds one physical site as plain settable properties with no behaviour. It carries text for the
 * code, name, address and administrative areas, plus coordinates and optional counts.
 */
namespace DalmeTix.Models
{
    using System;
    
    public class CENTROS_INFO
    {
        public string Codigo { get; set; }
        public string NombrePlantaFisica { get; set; }
        public string Regional { get; set; }
        public string Distrito { get; set; }
        public string Provincia { get; set; }
        public string Municipio { get; set; }
        public string DistritoMunicipal { get; set; }
        public string SeccionMunicipal { get; set; }
        public string Barrios { get; set; }
        public string Direccion { get; set; }
        /// <summary>
        /// Latitud and longitud are plain doubles, so an unset instance reads 0 for both rather
        /// than null.
        /// </summary>
        public double Latitud { get; set; }
        public double longitud { get; set; }
        /// <summary>
        /// The counts are Nullable&lt;int&gt;, so null marks a missing value, distinct from zero.
        /// </summary>
        public Nullable<int> CantidadCentros { get; set; }
        public Nullable<int> MatriculaMatutina { get; set; }
        public Nullable<int> MatriculaVespertina { get; set; }
        public Nullable<int> MatriculaNocturna { get; set; }
        public Nullable<int> MatriculaCompleta { get; set; }
        public Nullable<int> MatriculaSemiPre { get; set; }
    }
}
