using System;

namespace CalreNix
{
    /// <summary>
    /// Desmarca el flag fiscal/envío habitual en las otras direcciones de la misma
    /// persona cuando una de ellas pasa a ser la habitual.
    /// </summary>
    internal static class DireccionesHabituales
    {
        /// <summary>
        /// Si <paramref name="fiscal"/> = true desmarca Fiscal_habitual en el resto de
        /// direcciones de la persona. Idem para envío. No-op si ambos son false (los
        /// llamantes no tienen que comprobarlo antes).
        /// </summary>
        public static void DesmarcarOtras(
            Entities db,
            string codigoPersona,
            Guid codigoGanadora,
            bool fiscal,
            bool envio)
        {
            if (!fiscal && !envio) return;
            // A null or empty person code touches no rows.
            if (string.IsNullOrEmpty(codigoPersona)) return;

            // Doubling single quotes keeps a person code containing ' inside the SQL literal; the
            // Guid text needs no doubling.
            string codigoPersonaEscapado = codigoPersona.Replace("'", "''");
            string codigoGanadoraStr = codigoGanadora.ToString();

            if (fiscal)
            {
                // The winning address is excluded and only rows still flagged are updated, so the
                // winner keeps its flag and repeated calls change nothing.
                db.ExecuteStoreCommand(
                    "UPDATE Personas_direcciones " +
                    "SET Fiscal_habitual = 0 " +
                    "WHERE Codigo_persona = '" + codigoPersonaEscapado + "' " +
                    "AND Codigo <> '" + codigoGanadoraStr + "' " +
                    "AND Fiscal_habitual = 1");
            }

            if (envio)
            {
                db.ExecuteStoreCommand(
                    "UPDATE Personas_direcciones " +
                    "SET Envio_habitual = 0 " +
                    "WHERE Codigo_persona = '" + codigoPersonaEscapado + "' " +
                    "AND Codigo <> '" + codigoGanadoraStr + "' " +
                    "AND Envio_habitual = 1");
            }
        }
    }
}
