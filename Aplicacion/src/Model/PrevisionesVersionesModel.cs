    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    namespace Aplicacion.Model
    {
        /// <summary>
        /// Modelo de la pantalla de previsiones por versiones: lista de versiones,
        /// la versión seleccionada y sus líneas (en una colección observable para
        /// enlazarla con el grid).
        /// </summary>
        public class PrevisionesVersionesModel
        {
            /// <summary>Tipo de previsión (pagos o cobros).</summary>
            public PrevisionTipoEnum Tipo { get; set; }

        /// <summary>Lista de versiones.</summary>
        public ObservableCollection<Previsiones_versionesDto> Versiones { get; } = new ObservableCollection<Previsiones_versionesDto>();

            /// <summary>Versión cargada y sus líneas.</summary>
            public Previsiones_versionesDto VersionActual { get; set; }
            /// <summary>
            /// Bound to the grid, so changes must go through this collection and not replace it.
            /// </summary>
            public ObservableCollection<PrevisionLineaGuardarDto> Lineas { get; } = new ObservableCollection<PrevisionLineaGuardarDto>();

            /// <summary>Marca de referencia para refresco (BigInt hex de 18 caracteres).</summary>
            public string BloqueoLectura { get; set; } = "0x0000000000000000";

            /// <summary>True si la versión actual existe y no es definitiva.</summary>
            public bool VersionEditable => VersionActual != null && VersionActual.Estado != 2;

            /// <summary>Recarga la lista de versiones con el filtro indicado.</summary>
            public void CargarVersiones(FiltroBusqueda filtro)
            {
                Versiones.Clear();
                foreach (var v in OAS.Uow.PrevisionesVersiones.Versiones(Tipo, filtro?.Ejercicio,
                    filtro?.ClasePrevision != null ? (PrevisionClaseEnum)filtro.ClasePrevision.Value : default(PrevisionClaseEnum?)))
                    Versiones.Add(v);
            }

        /// <summary>Carga una versión con sus líneas completas.</summary>
        public void CargarVersion(Guid id)
            {
            // The lines are cleared before the null check, so a missing version still leaves the
            // screen empty and not editable.
            var completa = OAS.Uow.PrevisionesVersiones.Completa(id);
            Lineas.Clear();

            if (completa == null)
                {
                VersionActual = null;
                // The mark is reset along with the version so that a later refresh never mixes
                // marks from different versions.
                BloqueoLectura = "0x0000000000000000";
                return;
                }

            VersionActual = completa.Version;
            BloqueoLectura = completa.BloqueoLectura;
            foreach (var l in completa.Lineas)
                Lineas.Add(l);
            }

        /// <summary>Cierra la versión activa.</summary>
        public void CerrarVersion()
            {
            VersionActual = null;
            Lineas.Clear();
            BloqueoLectura = "0x0000000000000000";
            }

            /// <summary>
            /// Trae del servidor los cambios desde la marca de referencia y los
            /// funde sobre la versión actual, en la propia colección observable
            /// (sin refrescar la grid entera). Devuelve descripciones humanas
            /// de lo que han borrado los demás.
            /// </summary>
            /// <param name="lineaEnEdicion">Línea que no se actualiza (la está editando el usuario local).</param>
            public List<string> RefrescarCambios(Guid? lineaEnEdicion = null)
            {
                var avisos = new List<string>();
                if (VersionActual == null)
                    return avisos;

                // The server returns changes newer than the stored mark. After a load this is the
                // mark of that load; after closing, the all-zero mark is used.
                var cambios = OAS.Uow.PrevisionesVersiones.CambiosDesde(VersionActual.Id, BloqueoLectura);
                var omitida = false;

                foreach (var borrada in cambios.Borradas)
                {
                    // Skipping the line being edited, even when another user deleted it, keeps the
                    // local edit from vanishing under the user; no notice is added for that
                    // deletion.
                    if (lineaEnEdicion == borrada.Id)
                    {
                        omitida = true;
                        continue;
                    }
                    var local = Lineas.FirstOrDefault(l => l.Id == borrada.Id);
                    // A deletion only produces a notice if the line was still present locally, so
                    // deletions already applied here or never loaded give no message.
                    if (local != null)
                    {
                        Lineas.Remove(local);
                        avisos.Add((borrada.Usuario ?? "Otro usuario") + " ha borrado una línea.");
                    }
                }

                // Deletions are applied before updates. A line that appears in both lists is
                // removed first and then added again at the end.
                foreach (var linea in cambios.Lineas)
                {
                    if (lineaEnEdicion == linea.Id)
                    {
                        omitida = true;
                        continue;
                    }
                    var i = IndiceDe(linea.Id);
                    // Replacing by index raises a single Replace notification, so the grid changes
                    // only that row and keeps its position and selection.
                    if (i >= 0)
                        Lineas[i] = linea;      // cambia solo esa fila de la grid
                    else
                        Lineas.Add(linea);      // línea nueva: se añade al final
                }

                // The mark only advances after both lists have been merged and no change was
                // skipped. The next call then asks only for changes after this point.
                if (!omitida)
                    BloqueoLectura = cambios.BloqueoLectura;
                return avisos;
            }

        /// <summary>Actualiza una línea local tras guardarla (sin recargar la versión entera).</summary>
        public void FusionarLinea(PrevisionLineaGuardarDto linea)
            {
                // A null line from a save is ignored rather than added as an empty row.
                if (linea == null)
                    return;
                var i = IndiceDe(linea.Id);
                if (i >= 0)
                    Lineas[i] = linea;
                else
                    Lineas.Add(linea);
            }

            /// <summary>Quita una línea local tras borrarla.</summary>
            public void QuitarLinea(Guid id)
            {
                var linea = Lineas.FirstOrDefault(l => l.Id == id);
                if (linea != null)
                    Lineas.Remove(linea);
            }

        private int IndiceDe(Guid id)
            {
                for (var i = 0; i < Lineas.Count; i++)
                {
                    if (Lineas[i].Id == id)
                        return i;
                }
                // Returns -1 when the id is absent, which callers treat as a new line to append.
                return -1;
            }

        /// <summary>Suma de los importes de las líneas.</summary>
        public decimal TotalImporte => Lineas.Sum(l => l.Importe ?? 0m);

        /// <summary>Suma de las cantidades de las líneas.</summary>
        public decimal TotalCantidad => Lineas.Sum(l => l.Cantidad ?? 0m);
        }
    }
