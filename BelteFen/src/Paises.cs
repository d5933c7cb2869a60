/*
 * Maps a country row with a combined code-and-name display string, and classifies countries as
 * inside or outside the EU by ISO alpha-2 or numeric code. Spain is treated as neither: every
 * classifier returns false for it, as it does for blank or missing input, so EsUE and EsFueraDeUE
 * are not opposites.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class PaisesDto
    {

        #region -------------- Propiedades de apoyo pintar ------------------------

        /// <summary>
        /// Null parts become empty, so code FR with no description yields "FR - ".
        /// </summary>
        public string DisplayValue
        {
            get
            {
                return (Id_iso2 ?? string.Empty) + " - " + (Descripcion ?? string.Empty);
            }
        }


        #endregion


        #region -------------- Propiedades tabla ------------------------
        public short Id_isonum { get; set; }

        /// <summary>
        /// StringLength only declares a maximum for DataAnnotations validation; the property itself
        /// accepts longer values.
        /// </summary>
        [StringLength(2)]
        public string Id_iso2 { get; set; }

        [StringLength(3)]
        public string Id_iso3 { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        public string Texto_factura { get; set; }
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }

        [StringLength(20)]
        public string Aux_mo { get; set; }

        public short? Codigo_sage { get; set; }

        [StringLength(50)]
        public string Identificacion_empresa1 { get; set; }

        [StringLength(50)]
        public string Identificacion_empresa2 { get; set; }
        #endregion
    }

    /// <summary>
    /// Detección de territorio UE / UE-ISO para karmas y facturación (paises.Id_iso2).
    /// </summary>
    public static class PaisesUE
    {
        private const short EspanaIsoNum = 724;

        /// <summary>
        /// The set is case-insensitive and holds ES, but both string methods return before looking
        /// up ES, so that entry never decides a result.
        /// </summary>
        private static readonly HashSet<string> Iso2 = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "AT", "BE", "BG", "HR", "CY", "CZ", "DK", "EE", "FI", "FR", "DE", "GR", "HU", "IE", "IT",
            "LV", "LT", "LU", "MT", "NL", "PL", "PT", "RO", "SK", "SI", "ES", "SE"
        };

        private static readonly HashSet<short> IsoNum = new HashSet<short>
        {
            40, 56, 100, 191, 196, 203, 208, 233, 246, 250, 276, 300, 348, 372, 380, 428, 440, 442, 470, 528,
            616, 620, 642, 703, 705, 724, 752
        };

        public static bool EsUE(string iso2)
        {
            if (string.IsNullOrWhiteSpace(iso2))
            {
                return false;
            }

            string c = iso2.Trim().ToUpperInvariant();
            if (c == "ES")
            {
                return false;
            }

            return Iso2.Contains(c);
        }

        /// <summary>
        /// Any code absent from the set counts as outside, including unknown ones: " us " trims to
        /// US and returns true, while blank input and ES return false.
        /// </summary>
        public static bool EsFueraDeUE(string iso2)
        {
            if (string.IsNullOrWhiteSpace(iso2))
            {
                return false;
            }

            string c = iso2.Trim().ToUpperInvariant();
            if (c == "ES")
            {
                return false;
            }

            return !Iso2.Contains(c);
        }

        /// <summary>
        /// Null, zero, negative and the Spain code return false; otherwise the result is the
        /// negation of set membership, so 250 gives false and 840 gives true.
        /// </summary>
        public static bool EsFueraDeUE(short? isoNum)
        {
            if (!isoNum.HasValue || isoNum.Value <= 0 || isoNum.Value == EspanaIsoNum)
            {
                return false;
            }

            return !IsoNum.Contains(isoNum.Value);
        }
    }
}
