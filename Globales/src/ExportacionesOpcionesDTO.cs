/*
 * Groups the settings for one export run: a date range, a set of flags that pick which data groups
 * to include, and optional filters on farm, section, campaign, series and destination folder. It
 * is a plain holder with no validation.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Datos paar las exportacion de datos dinámicos/genéricos.
    /// </summary>
    public class ExportacionesOpcionesDTO
    {
        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue, and nothing here checks
        /// that FechaDesde precedes FechaHasta.
        /// </summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }

        /// <summary>
        /// All flags start false, so a new instance selects no data group until a caller sets one.
        /// </summary>
        public bool Personas { get; set; }
        public bool PersonasContactosCargos { get; set; } 
        public bool PersonasCuentasContables { get; set; }
        public bool PersonasCuentasBancoEmpresa { get; set; }
        public bool PersonasCamposLibres { get; set; }
        public bool PersonasDescuentos { get; set; }
        public bool PersonasAgrupaciones { get; set; }
        public bool PersonasArticulos { get; set; }
        public bool PersonasCodigosReparto { get; set; }
        public bool PersonasImpuestosExcluidos { get; set; }
        public bool PersonasTarifasArticuloPersona { get; set; }
        public bool PersonasGruposContables { get; set; }
        public bool PersonasGruposDto { get; set; }
          
        public bool Articulos { get; set; }

        public bool FacturasVenta { get; set; }

        public bool AlbaranesVenta { get; set; }

        public bool FacturasSimplificadas { get; set; }

        public bool FacturasCompra { get; set; }

        public bool AlbaranesCompra { get; set; }

        public bool FincasConSocios { get; set; }

        /// <summary>
        /// The string filters are nullable, so null is distinct from an empty string.
        /// </summary>
        public String? IdFincaEmpiezaPor { get; set; }

        public String? TipoSeccion { get; set; }

        public String? CarpetaDestino { get; set; }

        public bool AlbaranesCosecha { get; set; }

        /// <summary>
        /// Series is not created by this class, so it stays null until assigned, which is a state
        /// separate from an empty list.
        /// </summary>
        public List<String>? Series { get; set; }

        public int? Seccion { get; set; }

        /// <summary>
        /// Seccion and Campaña are nullable ints, so an unset value is null rather than 0.
        /// </summary>
        public int? Campaña { get; set; }
    }
}
