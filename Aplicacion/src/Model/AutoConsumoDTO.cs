using System;

namespace Aplicacion.Model
{
    /// <summary>
    /// Autoconsumo de un socio que se descuenta al liquidar: lo consumido de un artículo en un centro
    /// frente a lo entregado, y la liquidación que ya lo descontó (Liquida), si la hay.
    /// </summary>
    public class AutoConsumoDTO
    {
        public string Fk_articulo { get; set; }

        public int Fk_centro { get; set; }

        public decimal? Cantidad_entrada { get; set; }

        public decimal? Cantidad_autoconsumo { get; set; }

        public Guid? Liquida { get; set; }
    }
}
