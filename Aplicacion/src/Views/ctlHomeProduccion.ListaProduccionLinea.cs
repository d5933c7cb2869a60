/*
 * Holds one production-list line: article code, technical sheet and its name, centre, an optional
 * quantity and manufacturing date, and Tipo_op as a byte.
 */
using System;

namespace Aplicacion.Views
{
    public class ListaProduccionLinea
    {
        public string Fk_articulo { get; set; }
        public string FichaTecnica { get; set; }
        public string NombreFichaTecnica { get; set; }
        public int Fk_centro { get; set; }
        public Nullable<Decimal> Cantidad { get; set; }
        public Byte Tipo_op { get; set; }
        public Nullable<DateTime> Fecha_fabricacion { get; set; }
    }
}
