/*
 * Keeps one transfer document (a Traspaso) in memory, along with a dictionary of distribution rows
 * (repartos) keyed by line. It moves the transfer through states 0 (proposed), 1 (sent) and 2
 * (received). The transfer must first be created by NuevoDato or loaded by one of the Refresh
 * methods, because most members dereference _Entitat without a check. Loading replaces the entity
 * and rebuilds the repartos from OAS.Uow, and saving goes through gnu. After a successful save,
 * the repartos are stored and the document's price is recalculated. Validation runs a local check
 * first, then the server check, then a confirmation for future dates.
 */
using Aplicacion.Extensions;
using Aplicacion.Utils;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Entities = CalreNix;

namespace Aplicacion.Model
{
    class TraspasosModelLegacy : BaseModel< Entities.Traspaso, Entities.V_Traspasos>
    {
        #region Fields

        /// <summary>
        /// Backing list for ColDatos, the grid rows that DoGetFechaBeforeFiltro reads its earliest
        /// date from.
        /// </summary>
        ObservableCollection<Entities.V_Traspasos> _colDatos = new ObservableCollection<Entities.V_Traspasos>();
        /// <summary>
        /// The transfer being edited. It is null until NuevoDato or a Refresh method runs, and
        /// again after OnClose.
        /// </summary>
        Entities.Traspaso _Entitat;
        /// <summary>
        /// Maps a line Id to that line's distribution rows. CargaRepartos rebuilds it, NuevoDato
        /// empties it, and GuardarRepartos writes it out.
        /// </summary>
        Dictionary<Guid, List<Traspasos_lineas_repartosDto>> _RepartosLineas = new Dictionary<Guid, List<Traspasos_lineas_repartosDto>>();

        public ushort _nPag;
        public string _busqueda { get; set; }
        public string sqlAnd { get; set; }
        Traspasos_lineas _LineaActiva = new Traspasos_lineas();
        public Traspasos_lineas LineaActiva
        {
            get { return _LineaActiva; }
            set { _LineaActiva = value; }
        }
        #endregion

        #region Properties

        public override Entities.Traspaso Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.V_Traspasos; }
        }

        public override ObservableCollection<Entities.V_Traspasos> ColDatos
        {
            get { return _colDatos; }
        }

        #endregion

        #region Constructor

        public TraspasosModelLegacy()
        {

        }
        #endregion

        #region Base methods
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Takes the earliest Fecha among the rows currently shown in ColDatos.
            return _colDatos.Min(x => x.Fecha);
        }
        public void EnviarMercancia()
        {
            try
            {
                // Both departure date and time are required. If either is missing, an error is
                // added and the transfer state is not touched.
                if (Entitat.Fecha_salida == null || Entitat.Hora_salida == null)
                {
                    LiteralManager.LiteralList.AddError("Fecha salida y Hora salida no pueden estar vacíos");
                    return;
                }
                // The transfer is marked as sent (1) before validation, so validation and the save
                // both see it in its new state. A failed save reverts only the state and leaves
                // the sending user and timestamp set, whereas a validation failure reverts all
                // four fields.
                _Entitat.EstadoNuevo = 1;
                Entitat.Estado = 1;
                Entitat.Usuario_envio = OAS.Usuari.Id_usuario;
                Entitat.Fecha_interna_envio = DateTime.Now;
                // ValidaObjeto can show dialogs, so the user's answer can cancel the send.
                Globales.ObjGlobal objG = ValidaObjeto();
                if (objG.Estado)
                {
                    if (!Guardar())
                    {
                        _Entitat.EstadoNuevo = 0;
                        Entitat.Estado = 0;
                    }

                }
                else
                {
                    LiteralManager.LiteralList.AddList(objG.LiteralList);
                    _Entitat.EstadoNuevo = 0;
                    Entitat.Estado = 0;
                    Entitat.Usuario_envio = "";
                    Entitat.Fecha_interna_envio = null;
                }
            }
            catch (Exception) { throw; }
        }
        public void RecibirMercancia()
        {
            // Arrival date and time are both required before the transfer can be marked as
            // received.
            if (Entitat.Fecha_llegada == null || Entitat.Hora_llegada == null)
            {
                LiteralManager.LiteralList.AddError("Fecha llegada y Hora llegada no pueden estar vacíos");
                return;
            }
            _Entitat.EstadoNuevo = 2;
            Entitat.Estado = 2;
            Entitat.Usuario_recepcion = OAS.Usuari.Id_usuario;
            // As with sending, the transfer is validated and saved as already received with state
            // 2. A failed save returns it to state 1. A validation failure also returns it to
            // state 1 and clears the receiving user and the timestamp.
            Entitat.Fecha_interna_recepcion = DateTime.Now;
            Globales.ObjGlobal objG = ValidaObjeto();
            if (objG.Estado)
            {
                if (!Guardar())
                {
                    _Entitat.EstadoNuevo = 1;
                    Entitat.Estado = 1;
                }

            }
            else
            {
                LiteralManager.LiteralList.AddList(objG.LiteralList);
                _Entitat.EstadoNuevo = 1;
                Entitat.Estado = 1;
                Entitat.Usuario_recepcion = "";
                Entitat.Fecha_interna_recepcion = null;
            }
        }

        /// <summary>
        /// Sends the whole entity through ProxiUpdateObjetoGlobal. The repartos and the price
        /// update run only after that save succeeds. The returned Estado is what EnviarMercancia
        /// and RecibirMercancia use to decide whether to roll back the state.
        /// </summary>
        public bool Guardar()
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            Globales.ObjGlobal result = gnu.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Traspasos, objG);
            if (result.Estado)
            {
                // Errors from saving the repartos are added to the literal list but do not change
                // what Guardar returns.
                GuardarRepartos();

                // Actualiza precio medio del documento
                OAS.PonderaPrecioDocumento(new SerieNumero { SerieTipoDoc = "TC", Serie = Entitat.Fk_serie, Numero = Entitat.Numero});

                LiteralManager.LiteralList.Add(result.Mensaje);
            } else
            { 
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }

            return result.Estado;
        }

        public void NuevoDato()
        {
            // A new Id and the current date are assigned, and the repartos dictionary is replaced
            // so distributions from a previously loaded transfer do not carry over.
            _Entitat = new Entities.Traspaso();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Fecha = DateTime.Now;
            _RepartosLineas = new Dictionary<Guid, List<Traspasos_lineas_repartosDto>>();
        }

        public void BorrarDato()
        {

            // The inventory-closing-date check is run with the arrival date before the delete
            // call. Its result is not inspected here.
            OAS.ValidaFechaCierreInventario(Entitat.Fecha_llegada, null);

            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            // Goes through ProxiDeleteObjetoGlobal, unlike DeleteObjecto, which marks the entity
            // as deleted and sends it through the update call.
            Globales.ObjGlobal result = gnu.ProxiDeleteObjetoGlobal(Globales.TipoObjeto.Traspasos, objG);
            if (result.Estado)
                LiteralManager.LiteralList.Add(result.Mensaje);
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                LiteralManager.LiteralList.AddList(result.LiteralList);
            }
        }

        #endregion


        /// <summary>
        /// Validacion a nivel local 
        /// </summary> 
        Globales.ObjGlobal validateLocal()
        {
            Globales.ObjGlobal nObjG = new Globales.ObjGlobal();
            nObjG.Estado = true;

            // A missing lot is tolerated only while the transfer is proposed. Answering No to the
            // dialog makes validation fail. For other states, ValidaLinea reports a missing lot as
            // an error instead.
            if (Entitat.Estado == 0 /*Propuesto*/)
            {
                if (Entitat.Traspasos_lineas.Any(x => x.Fk_lote.IsNullOrEmptyOrWhiteSpace()))
                {
                    const string message = "Aviso Importante!!! Recuerde:\r\n\r\nSi no indica lote, el sistema permite proponer el traspaso, pero eso no presupone que hayan de haber existencias actuales o en el momento del traspaso.\r\n\r\nPara reservar existencias, debe indicar un lote, que evidentemente debe existir en el momento de la propuesta.\r\n\r\n¿Quiere continuar?\r\n";
                    const string caption = "Aviso";
                    // Yes is the default button, so pressing Enter continues with the proposal.
                    var result = System.Windows.MessageBox.Show(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Information, MessageBoxResult.Yes);
                    if (result == MessageBoxResult.No)
                    {
                        nObjG.Estado = false;
                    }
                }
            }

            return nObjG;
        }

        /// <summary>
        /// Verifica que la linea sea correcta
        /// </summary>
        /// <param name="lin">Linea del traspaso</param>
        /// <returns>Si no es correcta retorna falso</returns>
        public bool ValidaLinea(Entities.Traspasos_lineas lin)
        {
            // Each check adds an error instead of returning early, so one call can report several
            // problems. The result comes from LiteralManager.HasErrors, so errors already in the
            // list from earlier calls also make it return false.
            if (lin == null)
                return false;

            if (!lin.Fk_articulo.HasValue() || OAS.colArticulos.All(x => x.Codigo != lin.Fk_articulo))
                LiteralManager.LiteralList.AddError("Indique una artículo existente");

            if (string.IsNullOrWhiteSpace(lin.Fk_almacen) || OAS.colAlmacenes.All(x => x.Codigo != lin.Fk_almacen))
                LiteralManager.LiteralList.AddError("Indique una almacén existente");

            if (string.IsNullOrWhiteSpace(lin.Fk_almacen_destino) || OAS.colAlmacenes.All(x => x.Codigo != lin.Fk_almacen_destino))
                LiteralManager.LiteralList.AddError("Indique una almacén destino existente");

            // The destination warehouse must belong to the transfer's destination centre. If the
            // code is not in colAlmacenes, the lookup yields null and the comparison is made
            // against null, which can add this error on top of the "existente" one.
            if (string.IsNullOrWhiteSpace(lin.Fk_almacen_destino) == false
                    && OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == lin.Fk_almacen_destino)?.Fk_centro != this._Entitat.Fk_centro_destino)
                LiteralManager.LiteralList.AddError("El almacen destino no pertenece al centro destino");

            // Null, zero and negative quantities are all rejected; for example, 0 fails and 0.5
            // passes.
            if (lin.Cantidad == null || lin.Cantidad <= 0)
                LiteralManager.LiteralList.AddError("Indique cantidad mayor que 0");

            // A lot is required in every state except proposed (0).
            if(string.IsNullOrWhiteSpace(lin.Fk_lote) && _Entitat.Estado != 0 /*propuesto*/)

                LiteralManager.LiteralList.AddError("Indique un lote");

            return !LiteralManager.HasErrors();
        }

        public void OnClose()
        {
            // The proxy is closed only when it is open. The entity is then dropped, so the model
            // needs NuevoDato or a Refresh call before further use.
            if (gnu.Proxi.State == System.ServiceModel.CommunicationState.Opened)
            {
                gnu.Close();
            }

            _Entitat = null;
        }

        public bool ExisteTraspaso(string serie, int numero)
        {
            return true;

        }

        public void RefreshEntitatById(Guid id)
        {
            // A stub carrying only the Id serves as the lookup key. The loaded transfer replaces
            // the current one, then its repartos and lot dates are reloaded.
            var entitat = new Entities.Traspaso { Id = id };
            var resp = gnu.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Traspasos, new Globales.ObjGlobal(entitat));

            _Entitat = resp.DeSerializa<Traspaso>();

            CargaRepartos();
            RefrescaFechasLotes();
        }

        /// <summary>
        /// Refresca las fechas de caducidad y consumo preferente
        /// </summary>
        public void RefrescaFechasLotes()
        {
            // One request item is built per line, including lines with no lot.
            var lista = _Entitat.Traspasos_lineas.Select(x => new LoteDTO { Fk_articulo = x.Fk_articulo, Lote = x.Fk_lote }).ToList();

            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            objG.Serializa(lista);

            Globales.ObjGlobal resultado = gnu.ProxiOperacionesEspeciales(Globales.OperacionEspecial.GetFechasCaducidadConsumoPreferenteLotes, objG);
            if (resultado.Estado)
            {
                foreach (var item in resultado.DeSerializa<List<LoteDTO>>())
                {

                    // Results are matched back to lines by article and lot. Only the first
                    // matching line receives the dates, so a second line with the same article and
                    // lot keeps its previous values.
                    var obj = _Entitat.Traspasos_lineas.FirstOrDefault(x => x.Fk_articulo == item.Fk_articulo && x.Fk_lote == item.Lote);
                    if (obj != null)
                    {
                        obj.Aux_fecha_caducidad = item.Fecha_caducidad;
                        obj.Aux_fecha_consumo_preferente = item.Fecha_consumo_preferente;

                    }
                }
            }
        }

        public void RefreshEntitatBySerieNumero(string serie, long numero)
        {
            // Same as RefreshEntitatById but keyed by series and number. It does not refresh the
            // lot dates.
            var entitat = new Entities.Traspaso { Fk_serie = serie, Numero = numero };
            var resp = gnu.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Traspasos, new Globales.ObjGlobal(entitat));

            _Entitat = resp.DeSerializa<Traspaso>();

            CargaRepartos();

        }

        public List<Traspasos_lineas_repartosDto> GetRepartosLinea(Guid idLinea)
        {

            // For an unknown line, a new empty list is returned without being stored, so rows
            // added to it are lost. Use SetRepartosLinea to keep them.
            if (!_RepartosLineas.TryGetValue(idLinea, out var repartos))
            {
                return new List<Traspasos_lineas_repartosDto>();
            }

            return repartos;
        }

        public void SetRepartosLinea(Guid idLinea, List<Traspasos_lineas_repartosDto> repartos)
        {
            // Replaces any existing rows for that line. A null argument is stored as an empty
            // list.
            _RepartosLineas[idLinea] = repartos ?? new List<Traspasos_lineas_repartosDto>();
        }

        private void CargaRepartos()
        {

            // With no transfer loaded, the dictionary becomes empty.
            var lista = (_Entitat == null) ? new List<Traspasos_lineas_repartosDto> { } : OAS.Uow.Traspasos.GetRepartos(_Entitat.Id);
            _RepartosLineas = lista
                .GroupBy(r => r.fk_linea)
                .ToDictionary(g => g.Key, g => g.ToList());
        }

        private void GuardarRepartos()
        {
            var lista = new List<Traspasos_lineas_repartosDto>();

            // Only the transfer's current lines are walked, and each row's fk_linea is reset to
            // its line's Id. Entries kept under Ids of lines no longer in the transfer are left
            // out of the list sent to GuardarRepartos.
            foreach (var lin in _Entitat.Traspasos_lineas)
            {
                foreach (var rep in GetRepartosLinea(lin.Id))
                {
                    rep.fk_linea = lin.Id;
                    lista.Add(rep);
                }
            }

            var resp = OAS.Uow.Traspasos.GuardarRepartos(_Entitat.Id, lista);

            // Each error literal is copied with its own type. Nothing is thrown, so the caller
            // carries on.
            if (resp.Error)
                foreach (var r in resp.LiteralList)
                    Aplicacion.Extensions.LiteralManager.LiteralList.Add(r.LiteralMessage, r.Type);
        }





        public void DeleteObjecto()
        {
            try
            {
                // The entity is marked as deleted and sent through the update call rather than the
                // delete call.
                this._Entitat.MarkAsDeleted();
                Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
                Globales.ObjGlobal result = gnu.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Traspasos, objG);
                if (result.Estado)
                {
                    LiteralManager.LiteralList.Add(new Literal(result.Mensaje));
                }
                else
                {
                    LiteralManager.LiteralList.Add(new Literal(result.Mensaje, TypeLiteralEnum.Error));
                }
            }
            catch (Exception) { throw; }
        }

        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            // Writes the free number returned for the series straight into the loaded transfer.
            this.Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        /// <summary>
        /// Declared with new, so it hides the base ValidaObjeto, and a call made through a
        /// base-typed reference does not reach this version.
        /// </summary>
        public new Globales.ObjGlobal ValidaObjeto()
        {
            Globales.ObjGlobal nObjG = new Globales.ObjGlobal();

            nObjG = validateLocal();
            if (nObjG.Estado)
            {
                // The server result replaces the local one. The future-date prompt below runs even
                // if server validation failed, and answering No there forces Estado to false.
                nObjG = gnu.ProxiValidaObjetoGlobal(Globales.TipoObjeto.Traspasos, new Globales.ObjGlobal(Entitat));
                // Only the date parts are compared, so a date of today passes. A departure date of
                // tomorrow triggers the prompt.
                if ((Entitat.Fecha.EsFechaValida() && Entitat.Fecha.ToDateTime().Date > DateTime.Now.Date) ||
                    (Entitat.Fecha_salida.EsFechaValida() && Entitat.Fecha_salida.ToDateTime().Date > DateTime.Now.Date) ||
                    (Entitat.Fecha_llegada.EsFechaValida() && Entitat.Fecha_llegada.ToDateTime().Date > DateTime.Now.Date))
                {
                    MessageBoxResult messageBoxResult = MessageBox.Show("Hay fechas posteriores al dia actual.¿Está seguro de continuar?", "Confirmación", MessageBoxButton.YesNo);
                    if (messageBoxResult == MessageBoxResult.No)
                        nObjG.Estado = false;
                }
            }

            return nObjG;
        }




        public List<LoteExistenciaTraspasoDto> GetLotesConExistenciasParaTraspaso(int centro, string almacen, string articulo, DateTime? fecha)
        {
            // The current user's Id is sent together with the centre, warehouse, article and date
            // filters.
            var request = new LotesExistenciasTraspasoRequestDto
            {
                Centro = centro,
                Almacen = almacen,
                Articulo = articulo,
                Usuario = OAS.Usuari.Id_usuario,
                Fecha = fecha
            };

            return OAS.Uow.OperacionesEspeciales.GetLotesConExistenciasParaTraspaso(request);

        }


        public string GetLoteEtiquetaLotExistente(int centro, string almacen, string articulo, string lote)
        {
            try
            {
                var dto = new ArticuloLoteCantidadDTO();

                dto.Centro = centro;
                dto.Almacen = almacen;
                dto.Articulo = articulo;
                dto.Lote = lote;

                var obj = gnu.ProxiOperacionesEspeciales(OperacionEspecial.GetLoteExist, new ObjGlobal(dto));

                // Returns the label of the existing lot. Any exception, including one from
                // deserializing the reply, yields null.
                return obj.DeSerializa<Lote>().Lote_etiqueta;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
