/*
 * Groups VencimientoDTO items under a described, ordered period with an optional total amount.
 */
namespace Aplicacion.Model
{
    using global::Globales.ClasesGlobales.Vencimientos;
    using System.Collections.Generic;

    public class Periodo
    {
        public string Descripcion { get; set; }

        public string Descripcion2 { get; set; }

        public int Orden { get; set; }

        public IEnumerable<VencimientoDTO> Vencimientos
        {
            // Never returns null: an unset or null-assigned value is replaced by an empty list on
            // read.
            get { return this._vencimientos ?? (this._vencimientos = new List<VencimientoDTO>()); }
            set { this._vencimientos = value; }
        }

        /// <summary>
        /// Nullable, so a period can have no amount.
        /// </summary>
        public decimal? Importe { get; set; }

        private IEnumerable<VencimientoDTO> _vencimientos;
    }
}
