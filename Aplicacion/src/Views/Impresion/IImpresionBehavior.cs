namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Lo propio de cada listado que imprime <see cref="ImpresorDocumentos"/>: los datos a partir de
    /// lo que pasa la pantalla (y con ellos el informe .rpt y el nombre del PDF) y los parámetros y
    /// fórmulas que el informe necesita.
    /// </summary>
    public interface IImpresionBehavior
    {
        /// <summary>Los datos que devolvió GetDatos, para los subinformes.</summary>
        object DataSource { get; set; }

        /// <summary>Ruta del informe; la fija GetDatos.</summary>
        string NombreInforme { get; }

        /// <summary>Nombre del PDF al exportar o enviar por correo.</summary>
        string NamePDF { get; }

        /// <summary>Datos del informe (un DataSet o una lista) a partir de lo que pasa la pantalla.</summary>
        object GetDatos(object data);

        /// <summary>Parámetros, fórmulas y subinformes, con el informe ya abierto y con sus datos.</summary>
        void SetDatosEspecificos(ReportLoader loader, object data);
    }

    /// <summary>Los listados que imprime <see cref="ImpresorDocumentos"/>.</summary>
    public enum TipoImpresionBehaviorEnum
    {
        AbcVentas,
        AlbaranVenta,
        Balance,
        Copage,
        DetalleEstocAlmacen,
        DiarioFacturacionAnalitico,
        DiarioGenerico,
        DiarioIncidencias,
        DiarioOficial,
        DiarioRepresentante,
        DiarioVencimientos,
        EtiquetaPalet4xA6EnA4,
        EtiquetasCompra,
        Facturacion,
        HojaCarga,
        InformesArticulo,
        InformesExpedientes,
        Inventario,
        InventarioLotes,
        InventarioMovs,
        InventarioSituacion,
        PagoCuenta,
        RegistroFitosanitarios,
        Traspaso,
        VentasMesClienteArticulo
    }
}
