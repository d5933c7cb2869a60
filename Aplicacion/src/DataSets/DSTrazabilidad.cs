using System;
using System.Data;

namespace Aplicacion.DataSets
{
    /// <summary>
    /// Conjunto de datos del informe de trazabilidad: la tabla Trazabilidad, una fila por
    /// movimiento del árbol (el nivel, el documento, el lote, el artículo, la cantidad y los precios),
    /// con las columnas que rellena ctlTrazabilidad.llamadaRecursiva.
    /// </summary>
    public class DSTrazabilidad : DataSet
    {
        public DSTrazabilidad()
        {
            DataSetName = "DSTrazabilidad";

            Trazabilidad = Tables.Add("Trazabilidad");
            Columnas(Trazabilidad, typeof(int), "Contador", "Nivel");
            Columnas(Trazabilidad, typeof(string), "Texto_linea1", "Serie_tipo_doc", "Desc_serie_tipo_doc", "Serie", "Lote",
                "Fk_almacen", "Fk_articulo", "Desc_articulo");
            Columnas(Trazabilidad, typeof(bool), "Visible");
            Columnas(Trazabilidad, typeof(DateTime), "Fecha");
            Columnas(Trazabilidad, typeof(long), "Numero");
            Columnas(Trazabilidad, typeof(decimal), "Cantidad", "Precio", "Pmp", "Pmp_lote");
        }

        /// <summary>Los movimientos del árbol de trazabilidad, en el orden en que se recorren.</summary>
        public DataTable Trazabilidad { get; }

        static void Columnas(DataTable tabla, Type tipo, params string[] nombres)
        {
            foreach (var nombre in nombres) tabla.Columns.Add(nombre, tipo);
        }
    }
}
