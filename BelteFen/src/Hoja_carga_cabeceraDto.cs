/*
 * Holds the header values of one record: a Guid Id, a Serie/Numero pair, a centre number, dates,
 * notes and totals. Id, Numero and Fk_centro are non-nullable, so input that lacks them leaves
 * Guid.Empty or 0, while every other field may be null. Hoja_carga_lineaDto has a nullable Guid
 * Fk_cabecera of the same type as Id here. Matching the two values is left to the code that uses
 * both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Hoja_carga_cabeceraDto
    {
        /// <summary>
        /// Id is not generated by this class, so a new instance holds Guid.Empty until a caller
        /// sets it.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Fk_centro { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_carga { get; set; }
        [StringLength(15)]
        public string Fk_transportista { get; set; }
        [StringLength(40)]
        public string Matricula1 { get; set; }
        [StringLength(40)]
        public string Matricula2 { get; set; }
        public int? Fk_forma_envio { get; set; }
        [StringLength(1000)]
        public string Notas { get; set; }
        [StringLength(1000)]
        public string Notas_internas { get; set; }
        /// <summary>
        /// Estado and Estado_control_carga are nullable bytes whose values this class does not
        /// define.
        /// </summary>
        public byte? Estado { get; set; }
        /// <summary>
        /// Totals are stored as given and never summed from line objects here. Note that
        /// Total_palets is a decimal while Total_pales further down is an int.
        /// </summary>
        public decimal? Total_palets { get; set; }
        public decimal? Cantidad_total { get; set; }
        public decimal? Peso_total { get; set; }
        [StringLength(8)]
        public string Fk_portes { get; set; }
        [StringLength(10)]
        public string Fk_incoterm { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        public int? Prioridad { get; set; }
        public bool? Impreso { get; set; }
        public DateTime? Fecha_hora_carga_fin { get; set; }
        [StringLength(20)]
        public string Usuario_fin { get; set; }
        [StringLength(20)]
        public string Emcs_aduana { get; set; }
        [StringLength(100)]
        public string Emcs_precintos { get; set; }
        [StringLength(2)]
        public string Pais_emcs { get; set; }
        [StringLength(15)]
        public string Fk_destinatario { get; set; }
        public Guid? Fk_direccion_destinatario { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public byte? Estado_control_carga { get; set; }
        [StringLength(1000)]
        public string Notas_para_albaran { get; set; }
        public int? Total_pales { get; set; }
        [StringLength(10)]
        public string Fk_perfil_jornada { get; set; }
        public bool? Servicio_repartidor { get; set; }
    }
}
