/*
 * Holds one Copage: Id, Fk_serie and Numero; the user and date for the creacion, propuesta,
 * validacion and finalizacion stages; and the _procesar and _propuesto fields. Its 26 scalar
 * properties are declared in the order in which the Entities.Copages view passes its constructor
 * arguments.
 */
namespace Entities
{
    using System;
    
    public partial class Copage
    {
        public int Id { get; set; }
        public string Fk_serie { get; set; }
        public int Numero { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Observaciones { get; set; }
        public int Fk_centro { get; set; }
        public string Usuario_creacion { get; set; }
        /// <summary>
        /// Unlike the three later stage dates, Fecha_creacion is not nullable, so an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime Fecha_creacion { get; set; }
        public Nullable<byte> Fk_calidad { get; set; }
        /// <summary>
        /// Estado is a plain string; this class enforces no set of values.
        /// </summary>
        public string Estado { get; set; }
        public Nullable<int> Fk_maquina { get; set; }
        public int Fk_tipo_movimiento { get; set; }
        public string Usuario_propuesta { get; set; }
        public string Usuario_validacion { get; set; }
        public string Usuario_finalizacion { get; set; }
        public Nullable<System.DateTime> Fecha_propuesta { get; set; }
        public Nullable<System.DateTime> Fecha_validacion { get; set; }
        public Nullable<System.DateTime> Fecha_finalizacion { get; set; }
        public Nullable<int> Fk_persona { get; set; }
        public string Numero_doc_certificacion { get; set; }
        public Nullable<int> Fk_articulo_procesar { get; set; }
        public Nullable<int> Fk_almacen_procesar { get; set; }
        public string Lote_procesar { get; set; }
        public Nullable<decimal> Cantidad_procesar { get; set; }
        public string Lote_propuesto { get; set; }
        public string Lote_etiqueta_propuesto { get; set; }
    }
}
