/*
 * Plain data holder for one operation: E_S code, series and number, timestamp, article, lot,
 * quantity and warehouse, plus a label lot with a Num_eti_desde to Num_eti_hasta range and a
 * reference lot.
 */
using System;
using System.Xml.Serialization;
using System.Windows;

namespace Globales
{
    public class DTO_Copage_alimentar_procesar_operacion
    {
        public string E_S { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Articulo { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public string Almacen { get; set; }
        public string Lote_etiqueta { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        /// <summary>
        /// Non-nullable, so it is false unless set explicitly.
        /// </summary>
        public bool DarCopageComoFinalizado { get; set; }
        public string Lote_ref_salida { get; set; }
    }

}
