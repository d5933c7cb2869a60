/*
 * Row of the Intercitrus declaration export, with document, associated document, customer and
 * product columns. ColumnaFormato on some properties supplies a format type, a column label or
 * both; properties without it carry no such metadata.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// DTO para la exportación de Declaración Intercitrus.
    /// Resultado del procedimiento sp_crud_declaracion_intercitrus_alm.
    /// </summary>
	public class Dto_declaracion_intercitrus
	{
        // Datos del documento
        
        [ColumnaFormato(Tipo = TipoFormatoColumna.Fecha)]
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Etiqueta gives this column the label Cliente; the next property is labelled Nombre
        /// completo.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Cliente")]
        public string Codigo_cliente { get; set; }
        [ColumnaFormato(Etiqueta = "Nombre completo")]
        public string Nombre_cliente { get; set; }
        public string Serie { get; set; }
        public Int64? Numero { get; set; }        
        
        // Documento asociado
        public string Tipo_doc_asociado { get; set; }
        public string Serie_doc_asociado { get; set; }
        public Int64? Numero_doc_asociado { get; set; }
        /// <summary>
        /// A single attribute sets both a date format and a label for the associated document's
        /// date.
        /// </summary>
        [ColumnaFormato(Tipo = TipoFormatoColumna.Fecha, Etiqueta = "Fecha Doc.asociado")]
        public DateTime? Fecha_documento_asociado { get; set; }

        // Cliente (Persona)        
        public string Identificacion_cliente { get; set; }        

        // Producto
        public string Tipo_producto { get; set; }
        /// <summary>
        /// Cantidad, Precio_neto and Base_imponible each use a different TipoFormatoColumna value,
        /// so quantity, unit price and amount can be formatted differently.
        /// </summary>
        [ColumnaFormato(Tipo = TipoFormatoColumna.Cantidad)]
        public decimal? Cantidad { get; set; }
        [ColumnaFormato(Tipo = TipoFormatoColumna.Precio)]
        public decimal? Precio_neto { get; set; }
        [ColumnaFormato(Tipo = TipoFormatoColumna.Importe, Etiqueta = "Base imponible")]
        public decimal? Base_imponible { get; set; }
	}
}
