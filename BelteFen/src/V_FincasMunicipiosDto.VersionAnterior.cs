/*
 * Holds the fields of one farm record together with the descriptions of its municipality and
 * entity, as plain auto-properties with no behaviour; no member depends on another, so values that
 * look derived, such as the sums and differences, are carried exactly as assigned and never
 * recomputed.
 */
using System;

namespace BelteFen
{
    public class V_FincasMunicipiosDto
    {
        public int Codigo { get; set; }
        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Observaciones { get; set; }

        public string Poligono { get; set; }
        public string Parcela { get; set; }

        public string Direccion_sigpac { get; set; }
        public string Codigo_postal { get; set; }
        public Guid? Codigo_municipio { get; set; }
        /// <summary>
        /// The three surfaces are separate nullable decimals, so any of them may be absent
        /// independently of the others.
        /// </summary>
        public decimal? Sup_catastro { get; set; }
        public decimal? Sup_secano { get; set; }
        public decimal? Sup_regadio { get; set; }

        public decimal? Suma_sup_parcelas { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// This difference, like the sums around it, is a plain stored value, so after a surface
        /// changes it keeps its old number until it is reassigned.
        /// </summary>
        public decimal? Dif_sup_catastro_parcela { get; set; }
        public decimal? Suma_sup_personas { get; set; }
        public decimal? Dif_sup_catastro_persona { get; set; }
        public decimal? Suma_pc_particiones { get; set; }
        public string Zona_vitinicola{ get; set; }
        public string Parcela_vitivinicola { get; set; }
        /// <summary>
        /// Tipo_agricultura and Estado are non-nullable bytes that read 0 when unset, while
        /// Estado_bodega below is nullable.
        /// </summary>
        public byte Tipo_agricultura { get; set; }
        public byte Estado { get; set; }
        public string Secano_regadio { get; set; }
        public string Sigpac { get; set; }
        public string Recinto { get; set; }
        /// <summary>
        /// Dun is a plain bool that defaults to false, so an unset value cannot be told apart from
        /// an explicit false.
        /// </summary>
        public bool Dun { get; set; }
        public string Fk_entidad { get; set; }

        public string Paraje2 { get; set; }
        public byte? Estado_bodega { get; set; }
        public string Codigo_pv_rvc { get; set; }
        public string Ref_catastral_urbana { get; set; }
        public int? Año_plantacion { get; set; }
        
        //campos combinados con tablas maestras para búsquedas:
        public string DescMunicipio { get; set; }//Mapeada en el FluentAPI
        public string NombreCompletoEntidad { get; set; }//Mapeada en el FluentAPI
        public string TipoIdentificacionEntidad { get; set; }//Mapeada en el FluentAPI
        public string IdentificacionEntidad { get; set; }//Mapeada en el FluentAPI
        public bool? Cava_guarda_superior { get; set; }
        public byte? Tarifa_riego { get; set; }
        public byte? Tipo_riego { get; set; }
        public string Tipo_riego_desc { get; set; }

    }
}
