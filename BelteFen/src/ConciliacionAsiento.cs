/*
 * Flat read models for an accounting entry header and its lines. A line's AsientoId has the same
 * Guid type as a header's Id, so lines can be matched to their header. Neither type holds logic,
 * and every string starts null.
 */
using System;

namespace BelteFen
{
    public class AsientoCabeceraConsultaDto
    {
        public Guid Id { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public short Ejercicio { get; set; }
        public string Concepto { get; set; }
        public string Observaciones { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public int Lineas { get; set; }
        /// <summary>
        /// Nullable, so a header with no integration date reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? FechaIntegracion { get; set; }
        public string UsuarioModificacion { get; set; }
        public DateTime? FechaModificacion { get; set; }
        public bool DeConciliacion { get; set; }
    }

    public class AsientoLineaConsultaDto
    {
        public Guid Id { get; set; }
        public Guid AsientoId { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public short Ejercicio { get; set; }
        public long NumLinea { get; set; }
        public string Cuenta { get; set; }
        public string CuentaDescripcion { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public decimal Saldo { get; set; }
        public string Concepto { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// NumeroDocumento is nullable while NumLinea is not, so a line can lack a document number
        /// but always has a line number, zero when unset.
        /// </summary>
        public long? NumeroDocumento { get; set; }
        public DateTime? FechaIntegracion { get; set; }
    }
}
