/*
 * Data holder for a short code, two descriptions and a row of per-document flags. It has no logic,
 * and its StringLength caps act only when validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class MensajeDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion_corta { get; set; }
        /// <summary>
        /// Descripcion has no StringLength cap, unlike Descripcion_corta, so validation accepts any
        /// length here.
        /// </summary>
        public string Descripcion { get; set; }
        public Nullable<bool> Ped_venta { get; set; }
        public Nullable<bool> Alb_venta { get; set; }
        public Nullable<bool> Alb_venta_iiee_vino { get; set; }
        public Nullable<bool> Alb_venta_fito { get; set; }
        public Nullable<bool> Fac_venta { get; set; }
        public Nullable<bool> Fac_venta_iiee_vino { get; set; }
        public Nullable<bool> Fac_venta_fito { get; set; }
        public Nullable<bool> Op_lanzada { get; set; }
        public Nullable<bool> Op_cerrada { get; set; }
        public Nullable<bool> Traspaso_entre_centros { get; set; }
        public Nullable<bool> Pie_documento { get; set; }
        public Nullable<bool> Lateral_documento { get; set; }
        /// <summary>
        /// Pres_venta is the only flag in this class that is a plain bool: it defaults to false and
        /// cannot be null, while every other flag may also be null.
        /// </summary>
        public bool Pres_venta { get; set; }
        public Nullable<bool> Fact_simpl { get; set; }
        public Nullable<bool> Liquidacion { get; set; }
        public Nullable<bool> Fac_compra { get; set; }
        public Nullable<bool> Hoja_carga { get; set; }
        public Nullable<bool> Ped_compra { get; set; }
        public Nullable<bool> Alb_compra { get; set; }
        public Nullable<bool> Mensaje_impeditivo { get; set; }
        public Nullable<bool> Ps_calidad { get; set; }
        /// <summary>
        /// Nullable int, so an instance may carry no value here.
        /// </summary>
        public Nullable<int> Fk_empresa { get; set; }
    }
}
