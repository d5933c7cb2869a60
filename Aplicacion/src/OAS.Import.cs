using System.Collections.Generic;
using System.Linq;
using BelteFen;
using CalreNix;

namespace Aplicacion
{
    /// <summary>
    /// Lo que piden los importadores de Excel y de ficheros: series abiertas, IVAs expedidos,
    /// las letras de columna de Excel y los avisos de IVA que no se encuentra.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Cierto si la persona está en la lista de personas cargada en este equipo.</summary>
        public static bool ExistePersonaLocal(string codigo)
        {
            return !string.IsNullOrEmpty(codigo) && colPersonasNombre.Any(x => x.Codigo == codigo);
        }

        /// <summary>IVAs de clase expedida (Clase_iva desde 30; las recibidas van de 0 a 12).</summary>
        public static List<IvasDto> colIvasExpedidos =>
            colIvasEntidad.Where(x => x.Clase_iva.HasValue && x.Clase_iva.Value >= 30).ToList();

        /// <summary>Las series de facturas de compra que no están cerradas.</summary>
        public static List<Series_facturas_compraDto> colSeriesFacturasCompraActivas =>
            colSeriesFacturasCompra.Where(s => s.Cerrada != true).ToList();

        private static List<ColCombo> _ColComboLetrasExcel;
        /// <summary>
        /// Las columnas de una hoja de Excel, de "A" a "ZZ": Descripcion es la letra e intCodigo
        /// el número de la columna (A = 1).
        /// </summary>
        public static List<ColCombo> ColComboLetrasExcel
        {
            get
            {
                if (_ColComboLetrasExcel == null)
                {
                    var letras = new List<ColCombo>();
                    for (int n = 1; n <= 702; n++)
                    {
                        string letra = n <= 26 ? ((char)('A' + n - 1)).ToString()
                            : ((char)('A' + (n - 27) / 26)).ToString() + (char)('A' + (n - 27) % 26);
                        letras.Add(new ColCombo { Descripcion = letra, intCodigo = n });
                    }
                    _ColComboLetrasExcel = letras;
                }
                return _ColComboLetrasExcel;
            }
        }

        /// <summary>Aviso de una línea de venta sin IVA para el cliente y el artículo.</summary>
        public static string MensajeIvaVentaNoEncontrado(string cliente, string articulo)
        {
            return $"No se encuentra el IVA de venta para el cliente {cliente} y el artículo {articulo}: revise los grupos de IVA de la persona y del artículo.";
        }

        /// <summary>Aviso de una línea de compra sin IVA para el proveedor y el artículo.</summary>
        public static string MensajeIvaCompraNoEncontrado(string proveedor, string articulo)
        {
            return $"No se encuentra el IVA de compra para el proveedor {proveedor} y el artículo {articulo}: revise los grupos de IVA de la persona y del artículo.";
        }
    }
}
