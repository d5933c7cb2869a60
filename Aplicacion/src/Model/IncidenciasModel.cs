/*
 * Backs an incidence screen. It holds one incidence being edited together with its action lines,
 * and it saves, deletes, duplicates and reloads them through OAS.Uow.Incidencias, reporting the
 * results to LiteralManager.LiteralList. It also runs a paged OData search over the
 * V_IncidenciasDescripciones view through ConsultaODataColModel. BuscarAsync freezes the filter in
 * _filtroEnCurso, and the count and page callbacks then read that frozen filter. Separately, it
 * loads the open board cards into Tarjetas for a selector when the boards feature is contracted.
 * _entitat and Acciones are always replaced together, and OnClose empties both.
 */
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Aplicacion.Model
{
    public class IncidenciasModel
    {
        /// <summary>
        /// NuevoDato, Duplicar and RefreshEntity assign a new instance here rather than editing the
        /// current one, so a caller holding a reference from Entitat keeps the old object.
        /// </summary>
        private IncidenciaDto _entitat = new IncidenciaDto();

        public IncidenciaDto Entitat
        {
            get { return _entitat; }
        }

        /// <summary>
        /// Action lines of the current incidence; Guardar sends them with it in one request.
        /// </summary>
        public ObservableCollection<Incidencia_accionesDto> Acciones { get; } = new();

        public ConsultaODataColModel<V_IncidenciasDescripcionesDto> Consulta { get; }

        public ObservableCollection<V_IncidenciasDescripcionesDto> ColDatos => Consulta.ColDatos;

        public FiltroBusqueda Filtro { get; set; } = new FiltroBusqueda();

        public ColsDto<V_ProyectosDto> ListProyectos => OAS.colProyectos;

        public ColsDto<Tipo_incidenciaDto> ListTipoIncidencia => OAS.colTiposIncidencia;

        /// <summary>
        /// Stays null unless the logged-in user maps to a user with a non-empty Fk_persona.
        /// </summary>
        public Parametros_app_visitasDto ParametrosAppVisitas { get; private set; }

        public ObservableCollection<TarjetaOpcion> Tarjetas { get; } = new();

        private const string EntitySet = "V_IncidenciasDescripciones";

        public const string MensajeServidorSinRest = "El servidor no tiene todavía el guardado de incidencias por REST: actualice el servidor.";

        /// <summary>
        /// The filter text taken when BuscarAsync starts. Edits to Filtro after that do not reach
        /// the count or the later pages of the running search.
        /// </summary>
        private string _filtroEnCurso;

        public IncidenciasModel(IProgresoConsulta progreso)
        {
            // The paging callback ignores skip and passes the last loaded row instead, so
            // PaginaAsync pages by key rather than by offset.
            Consulta = new ConsultaODataColModel<V_IncidenciasDescripcionesDto>(
                progreso,
                ContarAsync,
                (skip, top, ultimo) => PaginaAsync(top, ultimo),
                "incidencias");

            UsersDto usuario = OAS.colUsuarios.FirstOrDefault(x => x.Usuario_beldedex == OAS.Usuari.Id_usuario);
            if (usuario != null && !string.IsNullOrEmpty(usuario.Fk_persona))
            {
                ParametrosAppVisitas = OAS.Uow.Incidencias.GetParametrosAppVisitas();
            }
        }

        public void NuevoDato()
        {
            // Id 0 together with EsNuevo true makes Guardar send the record as a new one.
            _entitat = new IncidenciaDto { Id = 0, EsNuevo = true };
            Acciones.Clear();
        }

        private static IncidenciaDto Copiar(IncidenciaDto origen)
        {
            IncidenciaDto copia = new();
            // Shallow copy by reflection of every public read-write property except EsNuevo, which
            // keeps its default in the copy. Reference-type values are assigned, not cloned, so
            // the copy shares them with the source.
            foreach (PropertyInfo prop in typeof(IncidenciaDto).GetProperties().Where(p => p.CanRead && p.CanWrite && p.Name != nameof(DtoBase.EsNuevo)))
            {
                prop.SetValue(copia, prop.GetValue(origen));
            }
            return copia;
        }

        public static LiteralList GenerarIncidenciasMasivo(List<string> personas, IncidenciaDto incidenciaBase)
        {
            LiteralList register = new();
            try
            {
                // The project's cost code is written into incidenciaBase itself, so the caller's
                // object changes and every copy inherits it. For example, if the project yields 5,
                // all copies get 5 and no per-person lookup runs.
                short? cargoProyecto = OAS.Uow.Incidencias.GetCargoByProyecto(incidenciaBase.Fk_proyecto);
                if (cargoProyecto != null)
                {
                    incidenciaBase.Fk_codigo_reparto = cargoProyecto;
                }

                List<IncidenciaDto> incidencias = new();
                foreach (string codigo in personas)
                {
                    IncidenciaDto incidencia = Copiar(incidenciaBase);
                    incidencia.Fk_cliente = codigo;
                    // Only when neither the project nor the base set a code is it looked up per
                    // person; a person with no code leaves the value null.
                    if (incidencia.Fk_codigo_reparto == null)
                    {
                        short? cargo = OAS.Uow.Incidencias.GetCargoByPersona(codigo);
                        incidencia.Fk_codigo_reparto = cargo != null ? cargo : incidencia.Fk_codigo_reparto;
                    }
                    incidencias.Add(incidencia);
                }

                // All copies go in one batch call. Errors go into the returned list rather than
                // the global LiteralManager list, and exceptions are caught into it too.
                IncidenciaGuardadoResultadoDto resultado = OAS.Uow.Incidencias.CrearLote(incidencias);
                if (resultado == null)
                {
                    register.AddError(MensajeServidorSinRest);
                }
                else if (!resultado.Estado)
                {
                    register.AddError("No se han creado las acciones " + resultado.Mensaje);
                }
                else
                {
                    register.Add("Guardado correctamente");
                }
            }
            catch (Exception ex)
            {
                register.AddError(ex.Message);
            }
            return register;
        }

        public void Duplicar()
        {
            // The copy keeps the data but loses Id, Hora and the audit fields, so saving it
            // creates a new incidence.
            IncidenciaDto copia = Copiar(_entitat);
            copia.Id = 0;
            copia.Hora = null;
            copia.Usuario_creacion = null;
            copia.Fecha_creacion = null;
            copia.Usuario_modificacion = null;
            copia.Fecha_ultima_modificacion = null;
            copia.EsNuevo = true;

            // ToList materializes the new lines before Acciones.Clear runs; a deferred Select
            // would enumerate the already cleared collection and yield nothing. Each line gets a
            // fresh Guid and Fk_incidencia 0 and keeps only its type.
            List<Incidencia_accionesDto> entonces = Acciones.Select(a => new Incidencia_accionesDto
            {
                Id = Guid.NewGuid(),
                Fk_incidencia = 0,
                Fk_tipo_incidencia = a.Fk_tipo_incidencia
            }).ToList();

            _entitat = copia;
            Acciones.Clear();
            foreach (Incidencia_accionesDto a in entonces)
            {
                Acciones.Add(a);
            }
        }

        public bool RefreshEntity(long id)
        {
            // When the server returns no record, the current entity and actions are left as they
            // were and false is returned.
            IncidenciaFichaDto ficha = OAS.Uow.Incidencias.GetFicha(id);
            if (ficha == null)
            {
                LiteralManager.LiteralList.AddError("La incidencia ya no existe: puede que la haya borrado otro usuario.");
                return false;
            }
            _entitat = ficha.Incidencia;
            Acciones.Clear();
            foreach (Incidencia_accionesDto a in ficha.Acciones)
            {
                Acciones.Add(a);
            }
            return true;
        }

        public void Guardar()
        {
            try
            {
                // The record counts as new when either EsNuevo is set or Id is still 0.
                IncidenciaFichaDto envio = new()
                {
                    Incidencia = _entitat,
                    Acciones = Acciones.ToList(),
                    EsAlta = _entitat.EsNuevo || _entitat.Id == 0
                };

                IncidenciaGuardadoResultadoDto resultado = OAS.Uow.Incidencias.Guardar(envio);
                // A null result is taken to mean the server has no REST save, so the specific
                // message is shown.
                if (resultado == null)
                {
                    LiteralManager.LiteralList.AddError(MensajeServidorSinRest);
                    return;
                }
                if (!resultado.Estado)
                {
                    // The per-field error list is preferred; Mensaje is used only when that list
                    // is null or empty.
                    if (resultado.Errores != null && resultado.Errores.Count > 0)
                    {
                        foreach (string e in resultado.Errores)
                        {
                            LiteralManager.LiteralList.AddError(e);
                        }
                    }
                    else
                    {
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
                    }
                    return;
                }

                // The list is updated locally instead of searching again. Every row with the saved
                // Id is removed, the single returned row is added, and the list is rebuilt sorted
                // by Fecha_inicio descending. OrderByDescending is stable, so rows with equal
                // dates keep their previous relative order.
                if (resultado.Fila != null)
                {
                    QuitarDeLaLista(resultado.Fila.Id);
                    List<V_IncidenciasDescripcionesDto> nuevo = ColDatos.Concat(new[] { resultado.Fila })
                        .OrderByDescending(x => x.Fecha_inicio)
                        .ToList();
                    ColDatos.Clear();
                    foreach (V_IncidenciasDescripcionesDto x in nuevo)
                    {
                        ColDatos.Add(x);
                    }
                }
                LiteralManager.LiteralList.Add("Guardado correctamente");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
        }

        public void Borrar()
        {
            try
            {
                // Deletion sends Hora along with Id. On success the rows are dropped from the
                // result list, but _entitat is left as it was.
                IncidenciaGuardadoResultadoDto resultado = OAS.Uow.Incidencias.Borrar(_entitat.Id, _entitat.Hora);
                if (resultado == null)
                {
                    LiteralManager.LiteralList.AddError(MensajeServidorSinRest);
                    return;
                }
                if (resultado.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                    QuitarDeLaLista(_entitat.Id);
                }
                else if (resultado.Errores != null && resultado.Errores.Count > 0)
                {
                    foreach (string e in resultado.Errores)
                    {
                        LiteralManager.LiteralList.AddError(e);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError(resultado.Mensaje);
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
        }

        private void QuitarDeLaLista(long id)
        {
            // ToList snapshots the matches first, because removing from ColDatos while enumerating
            // it directly would throw.
            foreach (V_IncidenciasDescripcionesDto enLista in ColDatos.Where(x => x.Id == id).ToList())
            {
                ColDatos.Remove(enLista);
            }
        }

        public void AplicarTipo()
        {
            Tipo_incidenciaDto tipo = string.IsNullOrEmpty(_entitat.Fk_tipo_incidencia)
                ? null
                : OAS.colTiposIncidencia.FirstOrDefault(x => x.Codigo == _entitat.Fk_tipo_incidencia);

            // An empty type clears No_mostrar_en_calendario. A code not found in
            // colTiposIncidencia leaves the field untouched and adds no action.
            if (tipo == null)
            {
                if (string.IsNullOrEmpty(_entitat.Fk_tipo_incidencia))
                {
                    _entitat.No_mostrar_en_calendario = null;
                }
                return;
            }

            _entitat.No_mostrar_en_calendario = tipo.No_mostrar_en_calendario;
            InsertaAccionSiNoExiste(tipo.Codigo);
        }

        public void InsertaAccionSiNoExiste(string tipoIncidencia)
        {
            // Adds a line only for a known type not already present, so lines added this way stay
            // one per type. Fk_incidencia takes the current Id, which is 0 for a new incidence.
            bool existeTipo = OAS.colTiposIncidencia.Any(x => x.Codigo == tipoIncidencia);
            bool existeAccion = Acciones.Any(x => x.Fk_tipo_incidencia == tipoIncidencia);
            if (existeTipo && !existeAccion)
            {
                Acciones.Add(new Incidencia_accionesDto
                {
                    Id = Guid.NewGuid(),
                    Fk_incidencia = _entitat.Id,
                    Fk_tipo_incidencia = tipoIncidencia
                });
            }
        }

        public void QuitarAccion(Incidencia_accionesDto accion)
        {
            if (accion != null)
            {
                Acciones.Remove(accion);
            }
        }

        public List<string> GetListTagsDescripciones()
        {
            return OAS.Uow.Incidencias.GetTagsDescripciones() ?? new List<string>();
        }

        public void GetCargoPersona(string codigoPersona)
        {
            // Overwrites the code unconditionally, including with null when the person has none.
            Entitat.Fk_codigo_reparto = OAS.Uow.AsientosCodigosReparto.GetByPersona(codigoPersona);
        }

        public void GetCargoProyecto(string proyectoCodigo)
        {
            // Only the empty string returns early; a null code still reaches the lookup.
            if (proyectoCodigo == string.Empty) return;

            short? cargoProyecto = OAS.Uow.AsientosCodigosReparto.GetByProyecto(proyectoCodigo);
            if (cargoProyecto != null)
            {
                // Both sides are compared as int?, and the entity is written only when they
                // differ. For example, project 3 with entity null sets 3; a null project code
                // leaves the entity's value as is.
                int? cargoProyectoInt = cargoProyecto != null ? (int?)cargoProyecto : null;
                int? cargoEntitatInt = Entitat.Fk_codigo_reparto != null ? (int?)Entitat.Fk_codigo_reparto : null;
                if (cargoProyectoInt != cargoEntitatInt)
                {
                    Entitat.Fk_codigo_reparto = cargoProyecto;
                }
            }
        }

        public bool TablerosActivo { get; private set; }

        public void CargarTarjetas()
        {
            Tarjetas.Clear();
            try
            {
                TablerosEstadoDto estado = OAS.Uow.Incidencias.GetTablerosEstado();
                // The feature counts as active only when the server reports it contracted;
                // otherwise Tarjetas stays empty.
                TablerosActivo = estado != null && estado.Contratado;
                if (!TablerosActivo)
                {
                    return;
                }

                List<TarjetaConsultaDto> todas = new();
                // Key-based pages of 1000 ordered by Id, each asking for Id greater than the last
                // one read. With 2500 open cards the pages are 1000, 1000 and 500, and the short
                // page ends the loop. Exactly 1000 cards costs one extra, empty query.
                int ultimoId = 0;
                while (true)
                {
                    List<TarjetaConsultaDto> pagina = OAS.Uow.ODataQuery<TarjetaConsultaDto>(
                        "TarjetasConsulta",
                        filter: "Fecha_cierre eq null and Archivada eq false and Id gt " + ultimoId.ToString(CultureInfo.InvariantCulture),
                        orderby: "Id",
                        top: 1000).ToList();
                    todas.AddRange(pagina);
                    if (pagina.Count < 1000)
                    {
                        break;
                    }
                    ultimoId = pagina[pagina.Count - 1].Id;
                }

                // Id 0 is the "no card" choice and is listed first; the rest are sorted by board,
                // then title.
                Tarjetas.Add(new TarjetaOpcion { Id = 0, Tablero = "", Titulo = "(sin tarjeta)" });
                foreach (TarjetaConsultaDto t in todas.OrderBy(t => t.Tablero).ThenBy(t => t.Titulo))
                {
                    Tarjetas.Add(new TarjetaOpcion { Id = t.Id, Tablero = t.Tablero, Titulo = t.Titulo });
                }
            }
            catch (Exception)
            {
                // Any failure turns the feature off and leaves the list fully empty, including the
                // placeholder.
                TablerosActivo = false;
                Tarjetas.Clear();
            }
        }

        /// <summary>
        /// La tarjeta de la incidencia puede estar ya archivada o cerrada, y entonces no aparece en la
        /// lista de las abiertas: se le añade para poder verla y para que el combo no se quede vacío.
        /// </summary>
        public void AsegurarTarjetaActual()
        {
            int? actual = _entitat?.Fk_tarjeta;
            // Id 0 means no card, matching the placeholder, so nothing needs adding.
            if (!TablerosActivo || !actual.HasValue || actual.Value == 0
                || Tarjetas.Any(t => t.Id == actual.Value))
            {
                return;
            }
            TarjetaConsultaDto tarjeta = OAS.Uow.ODataQuery<TarjetaConsultaDto>(
                "TarjetasConsulta",
                filter: "Id eq " + actual.Value.ToString(CultureInfo.InvariantCulture),
                top: 1).FirstOrDefault();
            // If the query finds nothing, a numbered title is used so the selector still shows
            // something; a closed or archived card gets a suffix.
            Tarjetas.Add(tarjeta == null
                ? new TarjetaOpcion { Id = actual.Value, Tablero = "", Titulo = "Tarjeta " + actual.Value.ToString(CultureInfo.InvariantCulture) }
                : new TarjetaOpcion { Id = tarjeta.Id, Tablero = tarjeta.Tablero, Titulo = tarjeta.Titulo + (tarjeta.Fecha_cierre != null || tarjeta.Archivada ? " (cerrada)" : "") });
        }

        // ---------- Búsquedas ----------

        public string FiltroOData()
        {
            // Null Fecha_inicio is always excluded, which PaginaAsync relies on to use any row as
            // a cursor.
            List<string> partes = new() { "Fecha_inicio ne null" };
            if (Filtro.FechaInicio.HasValue)
            {
                partes.Add("Fecha_inicio ge " + LiteralFechaHora(Filtro.FechaInicio.Value.Date));
            }
            if (Filtro.FechaFin.HasValue)
            {
                // The end date is inclusive: a given FechaFin becomes up to 23:59:59.000 of that
                // day in local time.
                partes.Add("Fecha_inicio le " + LiteralFechaHora(Filtro.FechaFin.Value.Date.AddDays(1).AddSeconds(-1)));
            }
            if (!string.IsNullOrEmpty(Filtro.Articulo))
            {
                partes.Add("Fk_articulo eq " + FiltroOData_Literal(Filtro.Articulo));
            }
            if (!string.IsNullOrEmpty(Filtro.Persona))
            {
                partes.Add("Fk_cliente eq " + FiltroOData_Literal(Filtro.Persona));
            }
            // A value that does not parse as an integer is ignored rather than rejected.
            if (!string.IsNullOrWhiteSpace(Filtro.Usuario_incidencias) && int.TryParse(Filtro.Usuario_incidencias.Trim(), out int usuario))
            {
                partes.Add("Fk_usuario eq " + usuario.ToString(CultureInfo.InvariantCulture));
            }
            if (Filtro.Aux_byte != null)
            {
                partes.Add("Tipo_registro eq " + Filtro.Aux_byte.Value.ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(" and ", partes);
        }

        private static string FiltroOData_Literal(string texto)
        {
            return BelteFen.FiltroOData.Literal(texto);
        }

        private static string LiteralFechaHora(DateTime fecha)
        {
            // The value is taken as local wall time and given the local offset in force on that
            // date, so daylight-saving dates get their own offset, for example a +01:00 suffix
            // when the offset is one hour.
            DateTime sinTipo = DateTime.SpecifyKind(fecha, DateTimeKind.Unspecified);
            TimeSpan desfase = TimeZoneInfo.Local.GetUtcOffset(sinTipo);
            return new DateTimeOffset(sinTipo, desfase).ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
        }

        public Task BuscarAsync(XamDataGrid grid)
        {
            _filtroEnCurso = FiltroOData();
            // The filter is fixed before the refresh so that the count and every page use the same
            // text.
            return Consulta.RefrescarAsync(grid, 5000);
        }

        public void CancelarBusqueda()
        {
            Consulta.Cancelar();
        }

        private async Task<long> ContarAsync()
        {
            MilaRo.DataModel.Repository.ODataResultado<V_IncidenciasDescripcionesDto> respuesta = await OAS.Uow.ODataConsultaAsync<V_IncidenciasDescripcionesDto>(EntitySet, _filtroEnCurso, null, "Id", 0, null, true, null);
            // A response with no Total counts as zero rows.
            return respuesta.Total ?? 0L;
        }

        /// <summary>
        /// La vista trae una fila por cada línea de acción de la incidencia, así que el corte
        /// por Id filtraría líneas de la misma incidencia en el borde: se filtra por una clausula que
        /// recorre por la fecha y, dentro de la misma fecha, por el Id.
        /// </summary>
        private async Task<IEnumerable<V_IncidenciasDescripcionesDto>> PaginaAsync(int top, V_IncidenciasDescripcionesDto ultimo)
        {
            // Keyset paging on the pair (Fecha_inicio desc, Id desc). If the last row shown was at
            // time T with Id 40, the next page takes rows before T, or rows at T with Id 40 or
            // below, skipping the rows of Id 40 already shown. The other action lines of that
            // incidence are then neither skipped nor repeated. The base filter excludes a null
            // Fecha_inicio, so every row can act as a cursor.
            string filtro = _filtroEnCurso;
            int? saltar = null;
            if (ultimo != null && ultimo.Fecha_inicio != null)
            {
                string fecha = LiteralFechaHora(ultimo.Fecha_inicio.Value);
                string id = ultimo.Id.ToString(CultureInfo.InvariantCulture);
                filtro = "(" + filtro + ") and ((Fecha_inicio lt " + fecha + ") or (Fecha_inicio eq " + fecha + " and Id le " + id + "))";
                // Counts the rows with this Id and date already in ColDatos, which are the ones
                // the Id le clause would return first. If 3 of 5 lines of Id 40 are loaded, saltar
                // is 3 and the page starts at the fourth.
                saltar = ColDatos.Count(x => x.Id == ultimo.Id && x.Fecha_inicio == ultimo.Fecha_inicio);
            }
            // This sort order has to match the pair used in the cursor clause, or pages would
            // overlap or leave gaps.
            MilaRo.DataModel.Repository.ODataResultado<V_IncidenciasDescripcionesDto> respuesta = await OAS.Uow.ODataConsultaAsync<V_IncidenciasDescripcionesDto>(EntitySet, filtro, "Fecha_inicio desc,Id desc", null, top, saltar, false, null);
            return respuesta.Valor;
        }

        public void OnClose()
        {
            Consulta.Cancelar();
            Acciones.Clear();
            ColDatos.Clear();
            // After this, Entitat returns null until NuevoDato or RefreshEntity assigns a record.
            _entitat = null;
        }
    }

    /// <summary>
    /// A card choice shown in the selector, built from TarjetaConsultaDto or as a placeholder.
    /// </summary>
    public class TarjetaOpcion
    {
        public int Id { get; set; }

        public string Tablero { get; set; }

        public string Titulo { get; set; }

        public string Texto
        {
            // Without a board only the title shows, so the placeholder reads "(sin tarjeta)".
            get { return string.IsNullOrEmpty(Tablero) ? Titulo : Tablero + " · " + Titulo; }
        }
    }
}
