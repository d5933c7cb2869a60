/*
 * Groups Codigo_ropo, the applicator card data and the Ropo_propietario_* contact fields, with a
 * flag that says whether any identifying value is filled.
 */
using System;

namespace BelteFen
{
    public sealed class DatosFitoFicha
    {
        public string Codigo_ropo { get; set; }
        public string Num_carnet_aplicador { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        /// <summary>
        /// Nullable so that an unknown expiry date stays distinct from a real date.
        /// </summary>
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        public string Ropo_propietario_razon_fiscal { get; set; }
        public string Ropo_propietario_direccion { get; set; }
        public string Ropo_propietario_municipio { get; set; }
        public string Ropo_propietario_codigo_postal { get; set; }
        public string Ropo_propietario_pais { get; set; }
        public string Ropo_propietario_telefono { get; set; }
        public string Ropo_propietario_email { get; set; }

        /// <summary>
        /// True once Codigo_ropo, Num_carnet_aplicador or Dni_propietario_carnet_aplicador has
        /// non-whitespace text, or the expiry date is set. The Ropo_propietario_* fields are not
        /// checked, so a record with only those filled reports false.
        /// </summary>
        public bool TieneDatos =>
            !string.IsNullOrWhiteSpace(Codigo_ropo) ||
            !string.IsNullOrWhiteSpace(Num_carnet_aplicador) ||
            !string.IsNullOrWhiteSpace(Dni_propietario_carnet_aplicador) ||
            Fecha_caducidad_carnet_aplicador.HasValue;
    }
}
