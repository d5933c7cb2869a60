/*
 * Holds the details of one split of a cartera vencimiento into an origin and a new or remaining
 * part. The RegistrarDivision overloads fill it, serialize it as the audit JSON and build the
 * observation text from it.
 */
using System;
using Newtonsoft.Json;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    public class AuditoriaDivisionVencimientoDto
    {
        public string Proceso { get; set; }
        public Guid Id_vencimiento_origen { get; set; }
        /// <summary>
        /// Null when the split has no separate new entry; JsonSettings ignores nulls, so unset
        /// fields are left out of the stored JSON.
        /// </summary>
        public Guid? Id_vencimiento_nuevo { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string Persona { get; set; }
        public DateTime? Fecha_documento { get; set; }
        public DateTime? Fecha_vencimiento_origen { get; set; }
        public DateTime? Fecha_vencimiento_nuevo { get; set; }
        public int? Forma_pago_origen { get; set; }
        public int? Forma_pago_nueva { get; set; }
        public decimal? Importe_original { get; set; }
        public decimal? Importe_separado { get; set; }
        public decimal? Importe_restante { get; set; }
        public Guid? Id_pago { get; set; }
        public string Serie_pago_cuenta { get; set; }
        public long? Numero_pago_cuenta { get; set; }
    }
}
