/*
 * Serializable row shape keyed by Id_finca and Id_parcela, with two read-only text properties
 * derived from them and many nullable columns. The StringLength attributes state maximum lengths
 * that DataAnnotations validation checks; the setters do not enforce or truncate anything.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    [Serializable]
    public class Fincas_parcelasDto
    {
        public string IdParcelaString
        {
            get { return Id_parcela.ToString(); }
        }
        /// <summary>
        /// Joins Id_parcela and Descripcion with " - ": Id_parcela 12 with Descripcion "Norte"
        /// gives "12 - Norte", and a null Descripcion leaves "12 - ".
        /// </summary>
        public string DisplayValue
        {
            get { return Id_parcela.ToString() + " - " + Descripcion; }
        }

        public int Id_finca { get; set; }

        public int Id_parcela { get; set; }

        [StringLength(2)]
        public string Tipo_seccion { get;  set; }

        [StringLength(100)]
        public string Descripcion { get; set;}

        public DateTime? Fecha_baja { get;  set; }

        [StringLength(1000)]
        public string Observaciones { get;  set; }

        public byte? Tipo_agricultura { get; set; }

        public decimal? Superficie { get;  set; }

        [StringLength(50)]
        public string Id_recinto { get;  set; }

        public Int16? Do_1 { get;  set; }

        public Int16? Do_2 { get; set; }

        public Int16? Do_3 { get; set; }

        /// <summary>
        /// Estado is a plain byte, so it reads 0 when never set, unlike the nullable fields around
        /// it.
        /// </summary>
        public byte Estado { get; set; }

        [StringLength(1)]
        public string Secano_regadio { get;  set; }

        public int? Num_elementos { get; set; }

        [StringLength(1)]
        public string Tipo_riego { get; set; }

        public byte? Tipo_cultivo { get; set; }

        public bool? Declara_DUN { get; set; }

        [StringLength(22)]
        public string Fk_variedad { get;  set; }

        [StringLength(30)]
        public string Codigo_pv_rvc { get; set;}

        public int? Año_plantacion { get; set; }

        public byte? Destino_uva { get;  set; }

        public bool? Cava_guarda_superior { get; set; }

        [StringLength(40)]
        public string Aux_codigo { get;  set; }

        [StringLength(4)]
        public string Fk_tipo_terreno { get;  set; }

        [StringLength(15)]
        public string Fk_viticultor { get;  set; }

    }
}
