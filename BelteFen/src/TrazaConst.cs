/*
 * String codes for the traceability graph, grouped as node kinds, roles, direction, edge kinds,
 * warnings, inconsistencies and lot situations. Because they are const, the strings are compiled
 * into the code that uses them. Some values repeat across groups: "Bucle" is a warning, an
 * inconsistency and a lot situation. A bare string therefore does not show which group it came
 * from.
 */
namespace BelteFen
{
    public static class TrazaConst
    {
        // Nodos típicos
        public const string NodoLote     = "Lote";
        public const string NodoProceso  = "Proceso";

        // Papeles / roles
        public const string PapelLote       = "Lote";
        /// <summary>
        /// These roles repeat the node values "Lote" and "Proceso", so a value alone does not tell
        /// a node kind from a role.
        /// </summary>
        public const string PapelProceso    = "Proceso";
        public const string PapelOrigenPrimero = "OrigenPrimero";
        public const string PapelDestinoFinal  = "DestinoFinal";
        public const string PapelAjuste        = "Ajuste";
        public const string PapelNoClasificado = "NoClasificado";

        // Sentido
        public const string SentidoOrigen = "Origen";
        public const string SentidoDestino = "Destino";
        public const string SentidoAmbos  = "Ambos";

        // Tipos de arista (clasificación del enlace)
        public const string AristaConsumo     = "Consumo";
        public const string AristaProduccion  = "Produccion";
        public const string AristaTraslado    = "Traslado";

        // Avisos
        public const string AvisoBucle                   = "Bucle";
        /// <summary>
        /// The value is longer than the member name, so code must compare against the constant, not
        /// the name.
        /// </summary>
        public const string AvisoConsumoPosterior        = "ConsumoPosteriorAProduccion";
        public const string AvisoOrigenDesconocido       = "OrigenDesconocido";
        /// <summary>
        /// Same text as PapelAjuste, so only the context tells the warning apart from the role.
        /// </summary>
        public const string AvisoAjuste                  = "Ajuste";
        public const string AvisoTipoNoClasificado       = "TipoNoClasificado";
        public const string AvisoTope                    = "Tope";
        public const string AvisoConsumoAnteriorEntrada  = "ConsumoAnteriorEntrada";
        public const string AvisoConsumoSinEntrada       = "ConsumoSinEntrada";
        public const string AvisoProduccionMayorConsumo  = "ProduccionMayorConsumo";

        // Incoherencias
        public const string IncoherenciaBucle            = "Bucle";
        /// <summary>
        /// These two use upper-case values with underscores, unlike the others. "PRODUCCION_MAYOR"
        /// is not the same string as AvisoProduccionMayorConsumo, so a check against one does not
        /// match the other.
        /// </summary>
        public const string ErrorBucleTrazabilidad = "BUCLE_TRAZABILIDAD";
        public const string AvisoProduccionMayor   = "PRODUCCION_MAYOR";

        // Situación de un lote en la pestaña de trazabilidad
        public const string SituacionBucle = "Bucle";
        public const string SituacionFaltaClave = "FaltaClave";
        public const string SituacionClaveIncorrecta = "ClaveIncorrecta";
        public const string SituacionSinClaveEnParametros = "SinClaveEnParametros";

    }

}
