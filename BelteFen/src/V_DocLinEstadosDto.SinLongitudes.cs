/*
 * Holds one document line with its quantities and six Int32 indicator columns, all as plain
 * settable properties. Cantidad and Cantidad_anulada are non-nullable decimals that read 0 when
 * unset, while Bultos, Cantidad_asociada, Cantidad_pendiente and Importe_total_linea may be null.
 * Nothing here recomputes one quantity from the others.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_DocLinEstadosDto
    {

        public String Fk_persona { get; set; }
        public Int32 Fk_centro { get; set; }
        public String Tipo_doc { get; set; }
        public System.Guid Id { get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public String Serie { get; set; }
        public System.Int64 Numero { get; set; }
        public System.Int16 Linea { get; set; }
        public String Fk_articulo { get; set; }
        public String Articulo_descripcion { get; set; }
        public Nullable<System.Decimal> Bultos { get; set; }
        public System.Decimal Cantidad { get; set; }
        public Nullable<System.Decimal> Cantidad_asociada { get; set; }
        public System.Decimal Cantidad_anulada { get; set; }
        public Nullable<System.Decimal> Cantidad_pendiente { get; set; }
        public Nullable<System.Decimal> Importe_total_linea { get; set; }
        /// <summary>
        /// The six Int32 indicator fields from here down are independent numbers; the class neither
        /// limits them to 0 or 1 nor makes them exclusive.
        /// </summary>
        public Int32 Pendiente { get; set; }
        public Int32 PendienteAnuladoParte { get; set; }
        public Int32 AsociadoTotal { get; set; }
        public Int32 AsociadoParcial { get; set; }
        public Int32 AnuladoTotal { get; set; }
        public Int32 AsociadoAnuladoTotal { get; set; }
    }
}
