/*
 * Data holder for one record linked by Fk_id_cab, a long of the same type as N43FilesDto.Id. It
 * carries entity, office and account codes, initial and final dates and amounts, and debit and
 * credit entry counts and totals. It has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class N43FilesRegs11Dto
    {
        public long Id { get; set; }
        public long Fk_id_cab { get; set; }
        /// <summary>
        /// NumLinea is a non-nullable int, so it always holds a value and defaults to 0.
        /// </summary>
        public int NumLinea { get; set; }
        [StringLength(4)]
        public string Entidad { get; set; }
        [StringLength(4)]
        public string Oficina { get; set; }
        [StringLength(10)]
        public string Num_Cuenta { get; set; }
        public Nullable<System.DateTime> Fecha_inicial { get; set; }
        public Nullable<System.DateTime> Fecha_final { get; set; }
        [StringLength(1)]
        public string Debe_haber { get; set; }
        [StringLength(1)]
        public string Debe_haber_final { get; set; }
        public Nullable<decimal> Importe_Inicial { get; set; }
        public Nullable<decimal> Importe_final { get; set; }
        [StringLength(3)]
        public string Clase_divisa { get; set; }
        [StringLength(1)]
        public string Codigo_modalidad { get; set; }
        [StringLength(26)]
        public string Nombre_abreviado { get; set; }
        [StringLength(3)]
        public string Codigo_cliente { get; set; }
        public Nullable<int> Num_apuntes_debe { get; set; }
        public Nullable<decimal> Total_Importes_debe { get; set; }
        public Nullable<int> Num_apuntes_haber { get; set; }
        public Nullable<decimal> Total_Importes_haber { get; set; }
        /// <summary>
        /// Plain bool that defaults to false, the same as Conciliado in N43FilesRegs22Dto.
        /// </summary>
        public bool Conciliado { get; set; }
    }
}
