/*
 * Carries one row that combines crop data with the fields of its plot and farm, using only
 * settable auto-properties with no logic; no member reads another, so they can be assigned in any
 * order and nothing is computed or validated here.
 */
using System;

namespace BelteFen
{
    public class V_FincasCultivosDto
    {
        public string IdAuto { get; set; }

        public string Tipo_seccion { get; set; }
        /// <summary>
        /// Both planting-frame dimensions are double?, unlike the decimal? surface fields below, so
        /// arithmetic that mixes the two needs an explicit conversion.
        /// </summary>
        public double? Marco_plantacion1 { get; set; }
        public double? Marco_plantacion2 { get; set; }
        public int? Num_elementos { get; set; }
        public string Pie { get; set; }
        public string Clon { get; set; }
        public bool Ha_anejos { get; set; }
        public string Observaciones_cultivos { get; set; }
        /// <summary>
        /// Codigo is a non-nullable int, so a row that never sets it reads 0 rather than null.
        /// </summary>
        public int Codigo { get; set; }

        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }

        public string Poligono { get; set; }
        public string Parcela { get; set; }


        public string Direccion_sigpac { get; set; }
        public string Codigo_postal { get; set; }
        public Guid? Codigo_municipio { get; set; }//Mapeada en el FluentAPI

        public string Sigpac { get; set; }
        public string Fk_entidad { get; set; }//Mapeada en el FluentAPI
        public bool? Declara_DUN { get; set; }

        public string Ref_catastral_urbana { get; set; }

        public string Article { get; set; }//Mapeada en el FluentAPI
        public DateTime? Fecha_plant_desde { get; set; }
        public DateTime? Fecha_plant_hasta { get; set; }
        public short? Semana_desde { get; set; }
        public short? Semana_hasta { get; set; }

        public string NombreCompleto { get; set; }//Mapeada en el FluentAPI
        public string Desc_articulo_cultivo { get; set; }//Mapeada en el FluentAPI

        public Guid Id { get; set; }
        public string Fk_variedad { get; set; }
        public string Desc_variedad { get; set; }

        public int? Año_plantacion_finca { get; set; }
        public int? Año_plantacion_parcela { get; set; }
        /// <summary>
        /// Estado is a non-nullable byte: an unset value reads 0, and only values from 0 to 255
        /// fit.
        /// </summary>
        public byte Estado { get; set; }

        public DateTime? Fecha_baja { get; set; }

        /// <summary>
        /// Each surface is nullable, so a missing surface stays distinct from a surface of zero.
        /// </summary>
        public decimal? Sup_cultivo { get; set; }
        public decimal? Sup_parcela { get; set; }
        public decimal? Sup_catastro_finca { get; set; }

        public bool? Cava_guarda_superior_parcela { get; set; }
        public bool? Cava_guarda_superior_finca { get; set; }
        public int? Id_parcela { get; set; }
        public int? Edad { get; set; }

        public string Codigos_persona { get; set; }
        public string Nombres_persona { get; set; }
    }
}
