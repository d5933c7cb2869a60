// El DataSet de las etiquetas de palets de las órdenes de producción (Model/EtiquetasPaletsOp) que pasa a los
// informes de etiquetas: la tabla Logo (logos corto y largo de la etiqueta) y la tabla EtiquetasPalets, una fila
// por etiqueta, con las columnas que EtiquetasPaletsOp llena.
using System.Data;

namespace Aplicacion.DataSets
{
    public class DSEtiquetasPalets : DataSet
    {
        public DSEtiquetasPalets()
        {
            DataSetName = "DSEtiquetasPalets";
            var logo = Tables.Add("Logo");
            logo.Columns.Add("Logo", typeof(byte[]));
            logo.Columns.Add("Logo_largo", typeof(byte[]));

            var etiquetas = Tables.Add("EtiquetasPalets");
            etiquetas.Columns.Add("Codigo_cliente", typeof(string));
            etiquetas.Columns.Add("Nombre_cliente", typeof(string));
            etiquetas.Columns.Add("Codigo_articulo_cliente", typeof(string));
            etiquetas.Columns.Add("Nombre_articulo_cliente", typeof(string));
            etiquetas.Columns.Add("Texto_linea_1", typeof(string));
            etiquetas.Columns.Add("Dir_descripcion1", typeof(string));
            etiquetas.Columns.Add("Dir_descripcion2", typeof(string));
            etiquetas.Columns.Add("Dir_direccion", typeof(string));
            etiquetas.Columns.Add("Dir_codigo_postal", typeof(string));
            etiquetas.Columns.Add("Dir_municipio", typeof(string));
            etiquetas.Columns.Add("Dir_emp_direccion", typeof(string));
            etiquetas.Columns.Add("Dir_emp_codigo_postal", typeof(string));
            etiquetas.Columns.Add("Dir_emp_municipio", typeof(string));
            etiquetas.Columns.Add("Multiproducto", typeof(bool));
            etiquetas.Columns.Add("Empresa_nombre", typeof(string));
            etiquetas.Columns.Add("Fk_empresa", typeof(int));
            etiquetas.Columns.Add("Total_palets_y", typeof(int));
            etiquetas.Columns.Add("Numero_palet_x_de_y", typeof(int));
            etiquetas.Columns.Add("SSCC", typeof(string));
            etiquetas.Columns.Add("codigo_articulo", typeof(string));
            etiquetas.Columns.Add("nombre_articulo", typeof(string));
            etiquetas.Columns.Add("Codigo_ean", typeof(string));
            etiquetas.Columns.Add("codigo_gtin14", typeof(string));
            etiquetas.Columns.Add("Lote", typeof(string));
            etiquetas.Columns.Add("Referencia_cliente", typeof(string));
            etiquetas.Columns.Add("Fecha_fab", typeof(System.DateTime));
            etiquetas.Columns.Add("Hora_fab", typeof(string));
            etiquetas.Columns.Add("Fecha_cad", typeof(System.DateTime));
            etiquetas.Columns.Add("SerieTipoDoc", typeof(string));
            etiquetas.Columns.Add("Serie_doc", typeof(string));
            etiquetas.Columns.Add("Numero_doc", typeof(long));
            etiquetas.Columns.Add("Cantidad_doc", typeof(decimal));
            etiquetas.Columns.Add("Unidades_medida", typeof(string));
            etiquetas.Columns.Add("Cantidad_caja", typeof(int));
            etiquetas.Columns.Add("Cajas_palet", typeof(int));
            etiquetas.Columns.Add("codigo1", typeof(string));
            etiquetas.Columns.Add("codigo1_digitos", typeof(string));
            etiquetas.Columns.Add("codigo2", typeof(string));
            etiquetas.Columns.Add("codigo2_digitos", typeof(string));
            etiquetas.Columns.Add("Sin_logo", typeof(bool));
        }
    }
}
