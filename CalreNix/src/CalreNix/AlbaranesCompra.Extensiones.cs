/*
 * Adds to AlbaranesCompra a PuedeCerrar flag that starts true, and a read-only label joining
 * Serie_carga_descarga and Numero_carga_descarga as "series/number", or null otherwise.
 */
using Globales;
using Mapster;

namespace CalreNix
{
    public partial class AlbaranesCompra
    {
        public bool PuedeCerrar { get; set; } = true;

        public string CargaDescargaString
        {
            get
            {
                if (Serie_carga_descarga.HasValue()
                    && Numero_carga_descarga != null)
                {
                    return $"{Serie_carga_descarga}/{Numero_carga_descarga}";
                }
                return null;
            }
        }
    }
}
