/*
 * Holds one copage document being edited (a header plus lines marked "S" or "E" in E_S) and the
 * operations around it: creating a new one, loading it by id, by series and number or from a given
 * object, validating lines and the whole document, saving, and deleting. Each time _Doc is
 * replaced by a create, load or successful save, MarcaLineasGuardadas rebuilds IdsLineasGuardadas
 * from the lines present at that moment. Origenes and Destinos split the lines by E_S. Messages go
 * to LiteralManager.LiteralList; BorrarDato is the only method here that rethrows an exception.
 * After a successful save or delete, the PDF export records for type "CP" with the document's
 * series and number are deleted.
 */
namespace Aplicacion.Model
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using Aplicacion.Extensions;
    using Aplicacion.Mensajes;
    using BelteFen;

    #endregion

    public class CopagesModel
    {
        #region Public Fields
        /// <summary>
        /// The document being edited. It is null until one is created or loaded, after a load that
        /// finds nothing, and after OnClose. Several methods use it without a null check, so a
        /// document must be loaded before calling them.
        /// </summary>
        private CopageDoc _Doc;
        public CopageDoc Doc => _Doc;
        #endregion

        /// <summary>
        /// Marca como guardadas todas las líneas con y sin Id presente en el
        /// doc cargado.
        /// </summary>
        private void MarcaLineasGuardadas()
        {
            // Rebuilds the set from scratch from the current lines; with no document or no lines
            // it ends up empty. Lines added later through NuevaLinea are not in it until the next
            // rebuild.
            IdsLineasGuardadas =
                new HashSet<Guid>(
                    _Doc?.Lineas?.Select(l => l.Id) ?? Enumerable.Empty<Guid>());
        }

        /// <summary>
        /// Ids of the lines present when the document was last created, loaded or saved, so a line
        /// whose id is missing here was added since then.
        /// </summary>
        public HashSet<Guid> IdsLineasGuardadas { get; private set; } = new HashSet<Guid>();

        #region Properties

        /// <summary>
        /// A single readonly instance that GetListArticuloSalidaArticulosEntrada clears and
        /// refills, so anything bound to it keeps observing the same collection.
        /// </summary>
        private readonly ObservableCollection<DTO_Copage_articulos_salida_articulos_entrada>
            _ListArticuloSalidaArticulosEntrada =
                new ObservableCollection<DTO_Copage_articulos_salida_articulos_entrada>();

        public ObservableCollection<DTO_Copage_articulos_salida_articulos_entrada> ListArticuloSalidaArticulosEntrada =>
            _ListArticuloSalidaArticulosEntrada;

        /// <summary>
        /// Builds a new collection of the "S" lines on each get, so adding to or removing from the
        /// result does not change _Doc.Lineas. Returns null with no document or no lines.
        /// </summary>
        public ObservableCollection<Copages_lineasDto> Origenes
        {
            get
            {
                if (_Doc?.Lineas != null)
                    return new ObservableCollection<Copages_lineasDto>(
                        _Doc.Lineas.Where(x => x.E_S == "S"));

                return null;
            }
        }

        /// <summary>
        /// Same as Origenes, but for the "E" lines.
        /// </summary>
        public ObservableCollection<Copages_lineasDto> Destinos
        {
            get
            {
                if (_Doc?.Lineas != null)
                    return new ObservableCollection<Copages_lineasDto>(
                        _Doc.Lineas.Where(x => x.E_S == "E"));

                return null;
            }
        }

        #endregion

        #region Métodos

        public DataSet GetDataSetCopage(string Tmov, long numero)
        {
            return null;
        }

        /// <summary>
        /// True when the repository finds a copage with that series and number; any exception from
        /// the lookup is swallowed and reported as false.
        /// </summary>
        public bool Existe(string serie, int numero)
        {
            try
            {
                return OAS.Uow.Copages.GetShortCopage(serie, numero) != null;
            }
            catch
            {
                return false;
            }
        }

        public bool ValidaLineaParaAñadir(Copages_lineasDto lin)
        {
            return ValidaLineaParaAnadir(lin);
        }

        /// <summary>
        /// Obtiene un nuevo número que lo vaya a emplear para la serie del albarán que ya se ha creado.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="tipoSerie"></param>
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            // tipoSerie is not used; the number comes from the series-only overload.
            GetNumeroLibreSeries(serie);
        }

        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
            // Captured before _Doc is replaced, because the new document starts without a series.
            string serie = "";

            if (_Doc != null)
                if (_Doc.Fk_serie != null)
                    serie = _Doc.Fk_serie;

            // Estado takes the general default and falls back to 0 when that default is null.
            // Fecha is the current time.
            _Doc = new CopageDoc
            {
                Id = Guid.NewGuid(),
                Estado = OAS.ParametrosGenerales.Estado_copage_defecto != null
                    ? OAS.ParametrosGenerales.Estado_copage_defecto
                    : (byte)0,
                Fecha = DateTime.Now,
            };
            MarcaLineasGuardadas();

            // The previous series is carried over only when mantenerSerie is true, and a free
            // number is requested only if DarNuevoNumeroSiMantieneSerie is also true. For example,
            // with previous series "A", NuevoDato(true, false) gives a document in series "A" with
            // no number assigned.
            if (mantenerSerie)
            {
                _Doc.Fk_serie = serie;

                if (DarNuevoNumeroSiMantieneSerie)
                    GetNumeroLibreSeries(_Doc.Fk_serie);
            }

        }

        public void RefreshDocById(Guid id)
        {
            // A lookup that finds nothing leaves the model with no document at all.
            CopageDoc doc = OAS.Uow.Copages.GetByIdFull(id);
            if (doc == null)
            {
                _Doc = null;
                return;
            }

            _Doc = doc;
            MarcaLineasGuardadas();

            // Raises the document date to the latest Fecha_hora among the "S" lines but never
            // lowers it. For example, with a document date of 10:00 and lines at 09:00 and 11:30,
            // the date becomes 11:30. If Fecha is null, the lifted comparison is false and the
            // date stays null.
            if (_Doc.Lineas.Any(x => x.E_S == "S" && x.Fecha_hora != null))
            {
                // Fecha del documento = fecha/hora MAX de sus líneas de Origen (salidas).
                DateTime? fechaMax = _Doc.Lineas.Where(x => x.E_S == "S").Max(x => x.Fecha_hora);
                if (fechaMax.HasValue && fechaMax > _Doc.Fecha)
                    _Doc.Fecha = fechaMax;
            }
        }

        public void RefreshDocBySerieNumero(string serie, long numero)
        {
            // Unlike RefreshDocById, this load does not adjust the date from the lines.
            CopageDoc doc = OAS.Uow.Copages.GetByserieNumero(serie, numero);
            if (doc == null)
            {
                _Doc = null;
                return;
            }

            _Doc = doc;
            MarcaLineasGuardadas();
        }

        public void RefreshDocByDoc(CopageDoc doc)
        {
            // Takes the given object as it is, with no reload. Passing null leaves the model with
            // no document.
            _Doc = doc;
            MarcaLineasGuardadas();
        }

        public void Guardar()
        {

            try
            {
                // The same options object and retry counter are passed to Resolver on every pass,
                // so each new attempt is sent with whatever Resolver left in them.
                OpcionesGuardadoCopageDto ops = new OpcionesGuardadoCopageDto();
                int reintentos = 0;
                ApiResp<CopageDoc> resp;
                do
                {
                    resp = OAS.Uow.Copages.GuardarConOpciones(_Doc, ops);
                }
                // The loop repeats only while the response is a warning and Resolver returns true.
                // When Resolver declines, the warning response falls through to the checks below.
                while (AutorizacionBucleTrazabilidad.EsAviso(resp)
                       && AutorizacionBucleTrazabilidad.Resolver(resp, ops, ref reintentos, System.Windows.Application.Current?.MainWindow));
                if (!resp.Error)
                {
                    LiteralManager.LiteralList.Add($"Guardado correctamente");
                    // The document returned by the server replaces the local copy when present, so
                    // the saved-line ids and the PDF purge below use the saved version.
                    if (resp.Value != null)
                        _Doc = resp.Value;

                    MarcaLineasGuardadas();

                    // Borra los PDF emitidos del documento: al guardar algo nuevo o
                    // modificado sus PDFs ya no son válidos.
                    OAS.Uow.Exportaciones_pdf_docs.DeleteByEntity(new Exportaciones_pdf_docsDto
                    {
                        Serie_tipo_doc = "CP",
                        Serie_doc = _Doc.Fk_serie,
                        Numero_doc = _Doc.Numero
                    });
                }
                else if (resp.Codigo == "BUCLE_TRAZABILIDAD")
                {
                    // Two error codes get fixed messages; any other error shows the response's own
                    // literals.
                    LiteralManager.LiteralList.Add("No se ha guardado el copage: cierra un bucle en la trazabilidad de lotes.", TypeLiteralEnum.Error);
                }
                else if (resp.Codigo == "PRODUCCION_MAYOR")
                {
                    LiteralManager.LiteralList.Add("No se ha guardado el copage: produce más de lo que consume.", TypeLiteralEnum.Error);
                }
                else
                {
                    foreach (var litt in resp.LiteralList)
                        LiteralManager.LiteralList.Add(litt.LiteralMessage, litt.Type);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported to the user and not propagated, so callers cannot tell a
                // failed save from a successful one by the return.
                LiteralManager.LiteralList.Add(ex.Message, TypeLiteralEnum.Error);
                return;
            }
            return;
        }

        public void BorrarDato()
        {
            try
            {
                // Deletes by series and number. The response's literals are shown whether or not
                // it failed.
                var resp = OAS.Uow.Copages.Delete(_Doc.Fk_serie, _Doc.Numero);
                foreach (var literal in resp.LiteralList)
                    LiteralManager.LiteralList.Add(literal.LiteralMessage, literal.Type);
                if (!resp.Error)
                {
                    // Idem al guardar: tras borrar copage se purgan sus PDF emitidos.
                    OAS.Uow.Exportaciones_pdf_docs.DeleteByEntity(new Exportaciones_pdf_docsDto
                    {
                        Serie_tipo_doc = "CP",
                        Serie_doc = _Doc.Fk_serie,
                        Numero_doc = _Doc.Numero
                    });
                    // After a successful delete, the model moves on to a fresh document with no
                    // series.
                    this.NuevoDato();
                }

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message, TypeLiteralEnum.Error);
                // The message is shown and the exception is still rethrown to the caller.
                throw;
            }
        }

        public void GetNumeroLibreSeries(string serie)
        {
            // Does nothing without a document. Otherwise it overwrites Numero with a free number
            // for the given series, which may differ from the document's own series.
            if (_Doc == null)
                return;

            _Doc.Numero = OAS.Uow.Copages.GetNumeroLibre(serie);
        }

        public bool ValidaLocal()
        {
            if (_Doc == null)
                return false;

            // Lots are trimmed first, so the rest of the validation and a later save see the
            // trimmed values.
            LimpiaLotesEspacios();
            var ok = true;

            // The quantity check runs only when the series is found in the cached list and its
            // Tipo_proceso is not 1.
            Series_copagesDto serieCopages = OAS.colSeriesCopages.FirstOrDefault(x => x.Serie == _Doc.Fk_serie);
            if (serieCopages != null && serieCopages.Tipo_proceso != 1)
            {
                // sumEntradas totals the "S" lines and sumSalidas the "E" lines, with null
                // quantities counted as 0. For example, "S" lines of 100 and 50 against one "E"
                // line of 120 give 150 > 120, so the user is asked. Equal or smaller totals pass
                // silently.
                var sumEntradas = _Doc.Lineas.Where(x => x.E_S == "S").Sum(x => x.Cantidad ?? 0);
                var sumSalidas = _Doc.Lineas.Where(x => x.E_S == "E").Sum(x => x.Cantidad ?? 0);

                // Any result other than MessageBoxResult.Yes fails the validation. Both questions
                // can be shown in one call.
                if (sumEntradas > sumSalidas && Dialogos.Preguntar("Validación",
                    "La cantidad de salida y de entrada no coinciden. ¿Es correcto?", OpcionPregunta.Verde("Continuar"),
                    OpcionPregunta.Gris("Revisar"), null, IconoPregunta.Aviso) != MessageBoxResult.Yes)
                    ok = false;
            }

            // Independent of the series: any "E" line with a negative quantity triggers the
            // question. A null Cantidad compares as false and is not counted.
            if (_Doc.Lineas.Any(x => x.E_S == "E" && x.Cantidad < 0)
                && Dialogos.Preguntar("Validación",
                    "Hay líneas de entrada con cantidades en negativo. ¿Es correcto?",
                    OpcionPregunta.Verde("Continuar"), OpcionPregunta.Gris("Revisar"), null,
                    IconoPregunta.Aviso) != MessageBoxResult.Yes)
                ok = false;

            return ok;
        }

        /// <summary>
        /// valida el empleo de cada línea al añadir
        /// </summary>
        /// <param name="linea"></param>
        /// <returns></returns>
        public bool ValidaLineaParaAnadir(Copages_lineasDto linea)
        {
            //validacion de dg de salida o entrada
            if (string.IsNullOrWhiteSpace(linea.E_S))
            {
                // The first four checks stop at the first failure. The lot date and lot checks
                // only add errors.
                LiteralManager.LiteralList.AddError("Debe especificar si es Entrada o Salida");
                return false;
            }
            //validacion de dg de articulo existente
            if (!OAS.ExisteArticuloLocal(linea.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Debe especificar artículo");
                return false;
            }

            // Reads _Doc.Fk_serie, so a document must be loaded. The warehouse check is skipped
            // when the series is not found or its Tipo_proceso is 6.
            Series_copagesDto serieCopages = OAS.colSeriesCopages.FirstOrDefault(x => x.Serie == _Doc.Fk_serie);

            //validacion de existencia de almacen
            if (serieCopages != null && serieCopages.Tipo_proceso != 6)
            {
                if (!OAS.ExisteAlmacenLocal(linea.Fk_almacen))
                {
                    LiteralManager.LiteralList.AddError("Almacén inexistente");
                    return false;
                }
            }

            //validacion de existencia de cantidad
            if ((linea.Cantidad ?? 0) == 0)
            {
                LiteralManager.LiteralList.AddError("Falta la cantidad");
                return false;
            }

            if (!string.IsNullOrEmpty(linea.E_S) && linea.E_S == "E")
            {
                // Only "E" lines need a lot entry date.
                if (!linea.Fecha_alta_lote.HasValue)
                {
                    LiteralManager.LiteralList.AddError("Introduzca la fecha de alta del lote");
                }
            }
            
            // A lot that is empty or only spaces is rejected for both directions.
            if (string.IsNullOrWhiteSpace(linea.Lote))
            {
                LiteralManager.LiteralList.AddError("El lote no puede estar en blanco");
            }

            // The result comes from the global error list, so errors already in LiteralManager
            // from earlier calls also make this false.
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// validaciones globales al guardar
        /// </summary>
        /// <returns></returns>
        public ValidacionResult ValidaObjeto()
        {
            return new ValidacionResult();
        }

        public ValidacionResult ValidaObjetoBorrar()
        {
            return new ValidacionResult();
        }

        public void DeleteLinea(Guid id)
        {
            // Removes the first line with that id. An unknown id or a missing document does
            // nothing. IdsLineasGuardadas is left as it is.
            if (_Doc?.Lineas == null)
                return;

            Copages_lineasDto linea = _Doc.Lineas.FirstOrDefault(x => x.Id == id);
            if (linea != null)
                _Doc.Lineas.Remove(linea);
        }

        /// <summary>
        /// Appends the line to the document and returns it. With no document, the line is still
        /// returned with a null Fk_cabecera but is not attached anywhere.
        /// </summary>
        public Copages_lineasDto NuevaLinea(string E_S = null)
        {
            var linea = new Copages_lineasDto
            {
                Id = Guid.NewGuid(),
                Fk_cabecera = _Doc?.Id,
                E_S = E_S
            };

            _Doc?.Lineas.Add(linea);
            return linea;
        }

        /// <summary>
        /// Quita espacios iniciales y finales del campo lote de cada línea del
        /// copage en curso.
        /// </summary>
        public void LimpiaLotesEspacios()
        {
            // Trims both Lote and Lote_etiqueta, leaving null values as null.
            if (_Doc?.Lineas == null)
                return;

            foreach (var línea in _Doc.Lineas)
            {
                if (línea.Lote != null)
                    línea.Lote = línea.Lote.Trim();
                if (línea.Lote_etiqueta != null)
                    línea.Lote_etiqueta = línea.Lote_etiqueta.Trim();
            }
        }

        
        public void OnClose()
        {
            // Only the document is dropped; IdsLineasGuardadas keeps its last contents.
            _Doc = null;
        }


        #region Funciones especiales que no aplican en este dominio -Implementación para evitar errores en compilación-
        public void GetListArticuloSalidaArticulosEntrada(Condicion cond)
        {
            // Cleared first, so after an error or a null result the list stays empty. Errors are
            // reported, not thrown.
            _ListArticuloSalidaArticulosEntrada.Clear();

            try
            {
                List<DTO_Copage_articulos_salida_articulos_entrada> aux =
                    OAS.Uow.Copages.GetArticulosSalidaArticulosEntrada(cond);

                if (aux != null)
                {
                    foreach (var item in aux)
                    {
                        _ListArticuloSalidaArticulosEntrada.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error consultando artículos salida/entrada: " + ex.Message);
            }
        }
        public decimal? GetLitrosDeSalidas()
        {
            // Returns 0 with no document. Otherwise it sends each "S" line's article and quantity
            // (null counted as 0) and returns whatever OperacionesEspeciales computes from that
            // list.
            if (_Doc == null)
                return 0;

            var articulosCantidades = _Doc.Lineas.Where(x => x.E_S=="S").Select(x => new ArticuloCantidadDTO()
            {
                Articulo = x.Fk_articulo,
                Cantidad = x.Cantidad ?? 0
            }).ToList();

            return OAS.Uow.OperacionesEspeciales.GetLitrosDeListaArticulosCantidad(articulosCantidades);
        }

        public void GenerarLineas(System.Collections.Generic.List<System.Guid> idsPedidos,
            System.Collections.Generic.Dictionary<System.Guid, decimal> cantidades)
        {
        }
        #endregion

        #endregion
    }

}
