/*
 * Groups a street, municipality and postal code, and reports whether any of them holds text.
 */
namespace Aplicacion.Integraciones_contables.Odoo.Maestros
{
    public class DireccionOdoo
    {
        public string Calle { get; set; }
        public string Municipio { get; set; }
        public string CodigoPostal { get; set; }

        public bool TieneAlgo
        {
            get
            {
                // Null, empty and blank values count as missing, so one filled field makes this
                // true.
                return
                    !string.IsNullOrWhiteSpace(Calle) ||
                    !string.IsNullOrWhiteSpace(Municipio) ||
                    !string.IsNullOrWhiteSpace(CodigoPostal);
            }
        }
    }
}
