/*
 * Each public method takes one row of a document-state view and passes its fields, by position, to
 * Cabecera for headers or to Linea for lines, which build the object the screen uses. Sales and
 * purchase views pass their own state amounts. Harvest delivery notes and load sheets have none,
 * so they pass null and those amounts become 0. Nothing is kept between calls: each call returns a
 * new object and only reads the row.
 */
using System;
using Globales;

namespace CalreNix
{
    // Paso de las vistas de estado de cada documento (cabeceras y líneas) a los DocumentosEstado y
    // DocumentoEstadoLinea con que la pantalla de añadir documento escoge qué asociar a una factura.
    public static class FuncionesDocumentosEstado
    {
        // Código de tipo de documento de las líneas que no lo traen en su vista.
        private const string TipoDocAlbaranCosecha = "AL";
        /// <summary>
        /// AL is used by V_DocLinEstadoAlbCosecha and HC by V_DocLinEstadoHCarga, the two line
        /// mappings whose source rows have no Tipo_doc.
        /// </summary>
        private const string TipoDocHojaCarga = "HC";

        /// <summary>
        /// Every nullable amount goes through GetValueOrDefault, so a null from the view reaches
        /// the screen as 0, the same as a stored zero; only Fecha_hora and Centro stay nullable.
        /// Callers pass arguments by position, and here the cancelled amount comes before the
        /// associated one, the reverse of Linea, so swapping them would compile and mix up the
        /// columns.
        /// </summary>
        private static DocumentosEstado Cabecera(string serie, long numero, string suReferencia, decimal? cantidad, decimal? cantidadAnulada,
            decimal? cantidadAsociada, decimal? cantidadPendiente, decimal? total, DateTime? fecha, string persona, string nombre, int? centro)
        {
            return new DocumentosEstado
            {
                Serie = serie,
                Numero = numero,
                Su_referencia = suReferencia,
                Cantidad = cantidad.GetValueOrDefault(),
                Cantidad_anulada = cantidadAnulada.GetValueOrDefault(),
                Cantidad_asociada = cantidadAsociada.GetValueOrDefault(),
                Cantidad_pendiente = cantidadPendiente.GetValueOrDefault(),
                Total_factura = total.GetValueOrDefault(),
                Fecha_hora = fecha,
                Codigo_cliente = persona,
                NombreCliente = nombre,
                Centro = centro
            };
        }

        /// <summary>
        /// Same null-to-zero rule as Cabecera, but here the associated amount comes before the
        /// cancelled one, so argument order must follow this signature, not Cabecera's.
        /// </summary>
        private static DocumentoEstadoLinea Linea(string tipoDoc, Guid id, string serie, long numero, short linea, string articulo,
            decimal? cantidad, decimal? cantidadAsociada, decimal? cantidadAnulada, decimal? cantidadPendiente)
        {
            return new DocumentoEstadoLinea
            {
                TipoDocumento = tipoDoc,
                Id = id,
                Serie = serie,
                Numero = numero,
                Linea = linea,
                Articulo_descripcion = articulo,
                Cantidad = cantidad.GetValueOrDefault(),
                Cantidad_asociada = cantidadAsociada.GetValueOrDefault(),
                Cantidad_anulada = cantidadAnulada.GetValueOrDefault(),
                Cantidad_pendiente = cantidadPendiente.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Sales views carry the person in Codigo_cliente, and NombreCompleto is stored as
        /// NombreCliente.
        /// </summary>
        public static DocumentosEstado V_AlbVentaEstado(V_AlbVentaEstados x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad, x.Cantidad_anulada, x.Cantidad_asociada, x.Cantidad_pendiente, x.Total_factura, x.Fecha_hora, x.Codigo_cliente, x.NombreCompleto, x.Fk_centro);

        public static DocumentosEstado V_PedVentaEstado(V_PedVentaEstados x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad, x.Cantidad_anulada, x.Cantidad_asociada, x.Cantidad_pendiente, x.Total_factura, x.Fecha_hora, x.Codigo_cliente, x.NombreCompleto, x.Fk_centro);

        public static DocumentosEstado V_PresVentaEstado(V_PresVentaEstados x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad, x.Cantidad_anulada, x.Cantidad_asociada, x.Cantidad_pendiente, x.Total_factura, x.Fecha_hora, x.Codigo_cliente, x.NombreCompleto, x.Fk_centro);

        /// <summary>
        /// Contract and purchase views name the person Codigo_persona, but it still lands in
        /// Codigo_cliente of the result.
        /// </summary>
        public static DocumentosEstado V_ContratosVentaEstado(V_ContratosVentaEstados x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad, x.Cantidad_anulada, x.Cantidad_asociada, x.Cantidad_pendiente, x.Total_factura, x.Fecha_hora, x.Codigo_persona, x.NombreCompleto, x.Fk_centro);

        public static DocumentosEstado V_AlbCompraEstado(V_AlbCompraEstados x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad, x.Cantidad_anulada, x.Cantidad_asociada, x.Cantidad_pendiente, x.Total_factura, x.Fecha_hora, x.Codigo_persona, x.NombreCompleto, x.Fk_centro);

        public static DocumentosEstado V_ContratosCompraEstado(V_ContratosCompraEstados x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad, x.Cantidad_anulada, x.Cantidad_asociada, x.Cantidad_pendiente, x.Total_factura, x.Fecha_hora, x.Codigo_persona, x.NombreCompleto, x.Fk_centro);

        public static DocumentosEstado V_PedCompraEstado(V_PedCompraEstados x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad, x.Cantidad_anulada, x.Cantidad_asociada, x.Cantidad_pendiente, x.Total_factura, x.Fecha_hora, x.Codigo_persona, x.NombreCompleto, x.Fk_centro);

        // El albarán de cosecha no lleva estados: su cantidad es la neta y la persona, el corredor.
        public static DocumentosEstado V_AlbLiqEstado(V_AlbLiq x) =>
            Cabecera(x.Serie, x.Numero, x.Su_referencia, x.Cantidad_neta, null, null, null, null, x.Fecha, x.Fk_corredor, x.NombreCorredor, x.Fk_centro);

        /// <summary>
        /// A load sheet gives no reference and no person code, only a name, and its quantity is
        /// Cantidad_total; the cancelled, associated, pending and total amounts all come out as 0.
        /// </summary>
        public static DocumentosEstado V_HCargaEstado(V_HojasCargaCabecera x) =>
            Cabecera(x.Serie, x.Numero, null, x.Cantidad_total, null, null, null, null, x.Fecha_hora, null, x.NombreCompleto, x.Fk_centro);

        /// <summary>
        /// Line views bring their own Tipo_doc, which is copied to TipoDocumento unchanged.
        /// </summary>
        public static DocumentoEstadoLinea V_DocLinEstadoAlb(V_DocLinEstadosAlbVenta x) =>
            Linea(x.Tipo_doc, x.Id, x.Serie, x.Numero, x.Linea, x.Articulo_descripcion, x.Cantidad, x.Cantidad_asociada, x.Cantidad_anulada, x.Cantidad_pendiente);

        public static DocumentoEstadoLinea V_DocLinEstadoPed(V_DocLinEstadosPedVenta x) =>
            Linea(x.Tipo_doc, x.Id, x.Serie, x.Numero, x.Linea, x.Articulo_descripcion, x.Cantidad, x.Cantidad_asociada, x.Cantidad_anulada, x.Cantidad_pendiente);

        public static DocumentoEstadoLinea V_DocLinEstadoPres(V_DocLinEstadosPresVenta x) =>
            Linea(x.Tipo_doc, x.Id, x.Serie, x.Numero, x.Linea, x.Articulo_descripcion, x.Cantidad, x.Cantidad_asociada, x.Cantidad_anulada, x.Cantidad_pendiente);

        public static DocumentoEstadoLinea V_DocLinEstadoContratosV(V_DocLinEstadosContratosVenta x) =>
            Linea(x.Tipo_doc, x.Id, x.Serie, x.Numero, x.Linea, x.Articulo_descripcion, x.Cantidad, x.Cantidad_asociada, x.Cantidad_anulada, x.Cantidad_pendiente);

        public static DocumentoEstadoLinea V_DocLinEstadoAlbC(V_DocLinEstadosAlbCompra x) =>
            Linea(x.Tipo_doc, x.Id, x.Serie, x.Numero, x.Linea, x.Articulo_descripcion, x.Cantidad, x.Cantidad_asociada, x.Cantidad_anulada, x.Cantidad_pendiente);

        public static DocumentoEstadoLinea V_DocLinEstadoContratosC(V_DocLinEstadosContratosCompra x) =>
            Linea(x.Tipo_doc, x.Id, x.Serie, x.Numero, x.Linea, x.Articulo_descripcion, x.Cantidad, x.Cantidad_asociada, x.Cantidad_anulada, x.Cantidad_pendiente);

        public static DocumentoEstadoLinea V_DocLinEstadoPedC(V_DocLinEstadosPedCompra x) =>
            Linea(x.Tipo_doc, x.Id, x.Serie, x.Numero, x.Linea, x.Articulo_descripcion, x.Cantidad, x.Cantidad_asociada, x.Cantidad_anulada, x.Cantidad_pendiente);

        /// <summary>
        /// Harvest lines take the net quantity and the article text from Desc_articulo; with no
        /// state columns, the associated, cancelled and pending amounts are 0, so a net of 250
        /// gives Cantidad 250 and Cantidad_pendiente 0.
        /// </summary>
        public static DocumentoEstadoLinea V_DocLinEstadoAlbCosecha(V_AlbLiqLin x) =>
            Linea(TipoDocAlbaranCosecha, x.Id, x.Serie, x.Numero, x.Linea, x.Desc_articulo, x.Cantidad_neta, null, null, null);

        /// <summary>
        /// A null Numero becomes 0 and Linea is always 0, so the lines of one load sheet share
        /// Serie, Numero and Linea and differ only by Id; the amount is Cantidad, not a net
        /// quantity.
        /// </summary>
        public static DocumentoEstadoLinea V_DocLinEstadoHCarga(Hoja_carga_linea x) =>
            Linea(TipoDocHojaCarga, x.Id, x.Serie, x.Numero.GetValueOrDefault(), 0, x.Articulo_descripcion, x.Cantidad, null, null, null);
    }
}
