/*
 * Holds one line much like V_DocLinEstadosDto, without Fk_persona, and adds loaded quantities and
 * a pending amount. Here Cantidad_asociada and Cantidad_pendiente are non-nullable decimals, while
 * they are nullable in V_DocLinEstadosDto, so copying from that class needs a fallback for null.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_DocLinEstadosPedVentaDto
    {

        public Int32 Fk_centro { get; set; }
        public String Tipo_doc { get; set; }
        public System.Guid Id { get; set; }
        public String Serie { get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public System.Int64 Numero { get; set; }
        public System.Int16 Linea { get; set; }
        public String Fk_articulo { get; set; }
        public String Articulo_descripcion { get; set; }
        public Nullable<System.Decimal> Bultos { get; set; }
        public System.Decimal Cantidad { get; set; }
        public System.Decimal Cantidad_asociada { get; set; }
        public System.Decimal Cantidad_anulada { get; set; }
        public System.Decimal Cantidad_pendiente { get; set; }
        /// <summary>
        /// Non-nullable decimal that reads 0 when unset; Cantidad_pendiente_cargar below is
        /// nullable, so any arithmetic that mixes the two yields null whenever that field is unset.
        /// </summary>
        public System.Decimal Cantidad_cargada { get; set; }
        public Nullable<System.Decimal> Importe_total_linea { get; set; }
        public Nullable<System.Decimal> Importe_total_pendiente { get; set; }
        public Int32 Pendiente { get; set; }
        public Int32 AsociadoTotal { get; set; }
        public Int32 AsociadoParcial { get; set; }
        public Int32 AnuladoTotal { get; set; }
        public Int32 AsociadoAnuladoTotal { get; set; }
        public Int32 PendienteAnuladoParte { get; set; }
        public Nullable<System.Decimal> Cantidad_pendiente_cargar { get; set; }
    }
}
