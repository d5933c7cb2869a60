using System;

namespace Aplicacion.Model
{
    /// <summary>
    /// Línea del extracto de movimientos de almacén: un movimiento con el saldo que deja, a partir
    /// del saldo inicial del extracto.
    /// </summary>
    public class ExtractoLineas
    {
        public DateTime Fecha { get; set; }
        public int Centro { get; set; }
        public string Almacen { get; set; }
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public string Lote { get; set; }
        public string LoteEtiqueta { get; set; }
        /// <summary>Tipo de documento del movimiento (su serie de tipo de documento).</summary>
        public string SerieTipoDoc { get; set; }
        public string TipoDocumento { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Persona { get; set; }
        public decimal Entrada { get; set; }
        public decimal Salida { get; set; }
        public decimal Saldo { get; set; }
        public decimal Precio { get; set; }
        public decimal Importe { get; set; }
        public decimal Pmp { get; set; }
        public decimal Kilos { get; set; }
        public decimal Litros { get; set; }
        public string ArticuloFabricado { get; set; }
        public string NombreArticuloFabricado { get; set; }
    }
}
