/*
 * Holds one row of area statistics: a text code and name plus population, household and dwelling
 * figures, each figure a Nullable<double>. No member has logic; each is an auto-property that
 * callers fill and read directly.
 */
namespace DalmeTix.Models
{
    using System;
    
    public class DATOS_
    {
        /// <summary>
        /// Geocódigo is a string, so leading zeros or separators in a code are kept exactly as
        /// given.
        /// </summary>
        public string Geocódigo { get; set; }
        /// <summary>
        /// Nivel is a nullable double like the figures below, so null marks an absent value and is
        /// not the same as 0.
        /// </summary>
        public Nullable<double> Nivel { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Counts are held as double rather than an integer type. Copying one into an int needs an
        /// explicit cast, and null must be checked first, since reading .Value on null throws
        /// InvalidOperationException.
        /// </summary>
        public Nullable<double> Población_Total { get; set; }
        public Nullable<double> Superficie__km2_ { get; set; }
        public Nullable<double> Densidad { get; set; }
        /// <summary>
        /// Hombres and Mujeres are independent of Población_Total; nothing here keeps their sum
        /// equal to it, so callers comparing them must allow for nulls or mismatches.
        /// </summary>
        public Nullable<double> Hombres { get; set; }
        public Nullable<double> Mujeres { get; set; }
        /// <summary>
        /// These identifiers contain accented letters and runs of underscores; C# accepts them, and
        /// every reference must match them exactly, accents included.
        /// </summary>
        public Nullable<double> Población_infantil_menor_de_1_año { get; set; }
        public Nullable<double> Población_preescolar_menor_de_5_años { get; set; }
        public Nullable<double> Población_joven__15_a_24_años { get; set; }
        public Nullable<double> Población_adolescente_de_10_a_19_años { get; set; }
        public Nullable<double> Población_menor_de_18_años { get; set; }
        public Nullable<double> Población_de_18_años_y_más { get; set; }
        public Nullable<double> Población_de_20_a_24_años { get; set; }
        public Nullable<double> Población_de_25_a_34_años { get; set; }
        public Nullable<double> Población_de_35_a_49_años { get; set; }
        public Nullable<double> Población_de_50_a_64_años { get; set; }
        public Nullable<double> Población_evejeciente_de_65_años_y_más { get; set; }
        public Nullable<double> Población_Urbana { get; set; }
        public Nullable<double> Población_rural { get; set; }
        public Nullable<double> Población_en_viviendas_propias { get; set; }
        public Nullable<double> Población_en_viviendas_alquiladas { get; set; }
        public Nullable<double> Población_que_no_dispone_de_servicio_sanitario { get; set; }
        public Nullable<double> Población_que_dispone_de_agua_proveniente_de_la_red_pública { get; set; }
        public Nullable<double> Población_que_utiliza_energía_eléctrica_para_el_alumbrado { get; set; }
        public Nullable<double> Población_que_utiliza_combustibles_sólidos__leña_y_carbón__para_ { get; set; }
        public Nullable<double> Población_que_disponen_de_servicio_de_recogida_de_basura { get; set; }
        public Nullable<double> Población_de_15_años_y_más_que_no_sabe_leer_y_escribir { get; set; }
        public Nullable<double> Población_de_5_a_29_años_que_asiste_a_la_escuela { get; set; }
        public Nullable<double> Población_económicamente_activa_de_10_años_y_más { get; set; }
        public Nullable<double> Población_ocupada_de_10_años_y_más { get; set; }
        public Nullable<double> Población__desocupada_de_10_años_y_más { get; set; }
        /// <summary>
        /// The total is stored on its own and is not computed from the ocupadas and desocupadas
        /// values that follow.
        /// </summary>
        public Nullable<double> Total_de_viviendas_particulares { get; set; }
        public Nullable<double> Viviendas_particulares_ocupadas { get; set; }
        public Nullable<double> Viviendas_particulares_desocupadas { get; set; }
        public Nullable<double> Viviendas_de_calidad_estructural_alta { get; set; }
        public Nullable<double> Viviendas_de_calidad_estructural_media { get; set; }
        public Nullable<double> Viviendas_de_calidad_estructural_baja { get; set; }
        /// <summary>
        /// The Hogares group carries the same service measures as the Población group at household
        /// level, each as its own nullable value.
        /// </summary>
        public Nullable<double> Hogares_en_viviendas_particulares { get; set; }
        public Nullable<double> Hogares_en_viviendas_propias { get; set; }
        public Nullable<double> Hogares_en_viviendas_alquiladas { get; set; }
        public Nullable<double> Hogares_que_no_disponen_de_servicio_sanitario { get; set; }
        public Nullable<double> Hogares_que_disponen_de_agua_proveniente_de_la_red_pública { get; set; }
        public Nullable<double> Hogares_que_utilizan_energía_eléctrica_para_el_alumbrado { get; set; }
        public Nullable<double> Hogares_que_utilizan_combustibles_sólidos__leña_y_carbón__para_c { get; set; }
        public Nullable<double> Hogares_que_disponen_de_servicio_de_recogida_de_basura { get; set; }
    }
}
