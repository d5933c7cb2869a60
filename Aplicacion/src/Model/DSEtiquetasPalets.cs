/*
 * Builds in code a DataSet with three tables: one for the company logo, one for box labels and one
 * for pallet labels. The constructor creates every column with its type through the Columnas
 * helper. No rows are added here, so every table starts empty.
 */
using System;
using System.Data;

namespace Aplicacion
{
    /// <summary>
    /// Conjunto de datos de los informes de etiquetas de compra: el logo de la empresa, las
    /// etiquetas de caja (EtiquetasCajas) y las de palet (EtiquetasPalets), con las columnas que
    /// rellenan EtiquetasCajaCompra y EtiquetasPaletsCompra.
    /// </summary>
    public class DSEtiquetasPalets : DataSet
    {
        public DSEtiquetasPalets()
        {
            DataSetName = "DSEtiquetasPalets";

            // The Logo table keeps its two images as byte arrays, so a row holds the image bytes
            // themselves rather than a reference to them.
            var logo = Tables.Add("Logo");
            logo.Columns.Add("Logo", typeof(byte[]));
            logo.Columns.Add("Logo_largo", typeof(byte[]));

            var cajas = Tables.Add("EtiquetasCajas");
            // Columns are added in groups by type, so their ordinal order follows these calls (the
            // int columns first), not the layout of the label.
            Columnas(cajas, typeof(int), "numero_caja", "Num_etiqueta", "Total_etiquetas");
            Columnas(cajas, typeof(string), "empresa", "Direccion", "codigo_articulo", "nombre_articulo", "Articulo_nombre_caja",
                "Codigo_ean", "codigo_gtin14", "Lote", "Lote_etiqueta", "Serie_doc", "Unidades_medida", "codigo1", "codigo1_digitos");
            Columnas(cajas, typeof(DateTime), "Fecha_fab", "Fecha_cad");
            Columnas(cajas, typeof(long), "Numero_doc");
            Columnas(cajas, typeof(decimal), "Cantidad_doc", "Cantidad_caja");

            // Several names repeat those of EtiquetasCajas with the same types, which is allowed
            // because a column name only has to be unique within its own table.
            var palets = Tables.Add("EtiquetasPalets");
            Columnas(palets, typeof(string), "Codigo_cliente", "Nombre_cliente", "Codigo_articulo_cliente", "Nombre_articulo_cliente",
                "Texto_linea_1", "Dir_descripcion1", "Dir_descripcion2", "Dir_direccion", "Dir_codigo_postal", "Dir_municipio",
                "Dir_emp_direccion", "Dir_emp_codigo_postal", "Dir_emp_municipio", "Empresa_nombre", "SSCC", "codigo_articulo",
                "nombre_articulo", "Codigo_ean", "codigo_gtin14", "Lote", "Referencia_cliente", "Hora_fab", "SerieTipoDoc",
                "Serie_doc", "Unidades_medida", "codigo1", "codigo1_digitos", "codigo2", "codigo2_digitos");
            Columnas(palets, typeof(bool), "Multiproducto", "Sin_logo");
            Columnas(palets, typeof(int), "Fk_empresa", "Total_palets_y", "Numero_palet_x_de_y", "Cajas_palet");
            Columnas(palets, typeof(DateTime), "Fecha_fab", "Fecha_cad");
            Columnas(palets, typeof(long), "Numero_doc");
            Columnas(palets, typeof(decimal), "Cantidad_doc", "Cantidad_caja");
        }

        /// <summary>
        /// Adds one column of the given type per name. A name already present in the table makes
        /// Columns.Add throw DuplicateNameException, so a table's lists must not repeat a name.
        /// </summary>
        static void Columnas(DataTable tabla, Type tipo, params string[] nombres)
        {
            foreach (var nombre in nombres) tabla.Columns.Add(nombre, tipo);
        }
    }
}
