using System.Collections.Generic;

namespace BelteFen
{
    // ------------------------------------------------------------------
    // Reglas propias de conciliación (aprendidas del usuario)
    // ------------------------------------------------------------------

    public class ReglaCondicionDto
    {
        /// <summary>importe · texto · iban · concepto · documento · tipo</summary>
        public string Campo { get; set; } = "texto";
        /// <summary>
        /// A new condition defaults to field texto, operator contiene and an empty Valor.
        /// </summary>
        public string Operador { get; set; } = "contiene";
        public string Valor { get; set; } = "";
    }

    public class ReglaAccionDto
    {
        /// <summary>cuenta: la contrapartida · plantilla: la plantilla · proveedor: el proveedor</summary>
        public string Tipo { get; set; } = "cuenta";
        /// <summary>
        /// Cuenta, PersonaCodigo and Concepto are all nullable. Which of them applies depends on
        /// Tipo.
        /// </summary>
        public string Cuenta { get; set; }
        public string PersonaCodigo { get; set; }
        public string Concepto { get; set; }
    }

    public class ReglaPlantillaDto
    {
        public short Tipo { get; set; }
        public short PlantillaId { get; set; }
    }

    public class ReglaDto
    {
        /// <summary>
        /// Nullable: a rule built in memory has no Id until one is assigned.
        /// </summary>
        public long? Id { get; set; }
        public string Nombre { get; set; } = "";
        /// <summary>
        /// New rules start active.
        /// </summary>
        public bool Activa { get; set; } = true;
        public int Prioridad { get; set; }
        public string Confianza { get; set; }
        /// <summary>1 o 2 cuentas; bajo cuenta varían los importes, no la contrapartida.</summary>
        public List<string> CuentaIds { get; set; } = new List<string>();
        public List<ReglaCondicionDto> Condiciones { get; set; } = new List<ReglaCondicionDto>();
        public ReglaAccionDto Accion { get; set; } = new ReglaAccionDto();
        public List<ReglaPlantillaDto> Plantillas { get; set; } = new List<ReglaPlantillaDto>();
        public int Aplicaciones { get; set; }
        public System.DateTime? UltimaAplicacion { get; set; }
        /// <summary>manual · propuesta · aprendida</summary>
        public string Origen { get; set; } = "manual";
    }

    public class ReglasReordenarDto
    {
        /// <summary>
        /// List order is kept as sent, and duplicates are not prevented by this type.
        /// </summary>
        public List<long> Ids { get; set; } = new List<long>();
    }

    /// <summary>
    /// Un patrón que el histórico sugiere (pendiente de aceptar).
    /// </summary>
    public class ReglaSugerenciaDto
    {
        /// <summary>id del patrón (para aceptar)</summary>
        public long Id { get; set; }
        public int Veces { get; set; }
        /// <summary>
        /// Starts as a new rule with its own defaults, so it is not null by default.
        /// </summary>
        public ReglaDto Regla { get; set; } = new ReglaDto();
        public List<ReglaSugerenciaEjemploDto> Ejemplos { get; set; } = new List<ReglaSugerenciaEjemploDto>();
    }

    public class ReglaSugerenciaEjemploDto
    {
        public long MovimientoId { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Texto { get; set; }
        public decimal Importe { get; set; }
        public string Cuenta { get; set; }
    }
}
