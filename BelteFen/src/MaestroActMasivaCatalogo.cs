using static BelteFen.TablaMaestroActMasiva;
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Catálogo de las columnas comunes a Articulos y Personas que el maestro especial en masa puede actualizar.</summary>
    public static class MaestroActMasivaCatalogo
    {
        /// <summary>
        /// (tabla física, columna de código, tiene columna Activo).
        /// </summary>
        public static (string Tabla, string ColumnaCodigo, bool TieneActivo) Destino(TablaMaestroActMasiva tabla) => tabla switch
        {
            Articulos            => ("Articulos", "Codigo", false),
            Personas             => ("Personas", "Codigo", false),
            PersonasDirecciones  => ("Personas_direcciones", "Codigo", true),
            _                    => throw new ArgumentOutOfRangeException(nameof(tabla)),
        };

        /// <summary>Columnas que nunca aparecen en el selector.</summary>
        public static readonly IReadOnlyDictionary<TablaMaestroActMasiva, ISet<string>> ExcluidasPorTabla =
            new Dictionary<TablaMaestroActMasiva, ISet<string>>
            {
                [Articulos] = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                {
                    "Fecha_creacion",
                    "Usuario_creacion",
                },
                [Personas] = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                {
                    "Fecha_creacion",
                    "Usuario_creacion",
                },
                [PersonasDirecciones] = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                {
                    "Codigo_persona",
                    "Fk_persona",
                },
            };
    }
}
