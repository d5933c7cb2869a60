using System;

namespace CalreNix
{
    /// <summary>
    /// Línea de documento que puede ser de texto libre (Tipo_linea 1): la tienen las líneas de
    /// presupuestos, pedidos, contratos, albaranes y facturas, para crear y editar las líneas de texto
    /// de cualquiera de ellos de la misma forma.
    /// </summary>
    public interface ILineaDocTexto
    {
        Guid Id { get; set; }
        string Serie { get; set; }
        long Numero { get; set; }
        short Linea { get; set; }
        byte Tipo_linea { get; set; }
        string Observaciones { get; set; }
        Nullable<short> Orden { get; set; }

        /// <summary>
        /// Verdadero si la línea es de texto.
        /// </summary>
        bool EsTexto { get; }
    }
}
