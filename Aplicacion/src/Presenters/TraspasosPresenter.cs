/*
 * Gives a stock-transfer editing view a single object to work through. Every property and method
 * hands straight on to a TraspasosModel, which owns the document, the active line and the
 * operation results. Each Resultado comes back from the model unchanged, so callers must check it
 * themselves. Nothing here enforces any order or state between calls. The model is created with
 * the presenter and set to null in OnClose, after which any member would throw
 * NullReferenceException.
 */
using System.Collections.Generic;
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using BelteFen;
using System;
using CalreNix;
using Globales;

namespace Aplicacion.Presenters
{
    internal class TraspasosPresenter : BaseControlPresenter<IMantenimientosPagFiltrado>
    {
        TraspasosModel _model;
        public TraspasoDoc Doc { get { return _model.Doc; } }
        /// <summary>
        /// The setter writes straight into the model instead of keeping a copy here, so later reads
        /// return whatever the model then holds.
        /// </summary>
        public Traspasos_lineasDto LineaActiva { get { return _model.LineaActiva; } set { _model.LineaActiva = value; } }
        public string Clave { get { return _model.Clave; } }

        /// <summary>
        /// No model events are subscribed, so OnClose has no handler to detach.
        /// </summary>
        public TraspasosPresenter(IMantenimientosPagFiltrado view) : base(view) { _model = new TraspasosModel(); }
        public void NuevoDato() { _model.NuevoDato(); }
        public DecaEstadoDto UltimoDecaEstado { get { return _model.UltimoDecaEstado; } }

        public Resultado Guardar() { return _model.Guardar(); }
        public Resultado Borrar() { return _model.Borrar(); }
        public Resultado Cargar(Guid id) { return _model.Cargar(id); }
        /// <summary>
        /// Overload that loads by series and number instead of by Guid.
        /// </summary>
        public Resultado Cargar(string serie, long numero) { return _model.Cargar(serie, numero); }
        public Resultado NumeroLibre(string serie) { return _model.NumeroLibre(serie); }
        public Resultado Enviar() { return _model.Enviar(); }
        public Resultado Recibir() { return _model.Recibir(); }
        public Resultado DeshacerRecepcion() { return _model.DeshacerRecepcion(); }
        public Resultado Validar() { return _model.Validar(); }
        public Resultado PreguntasAntesDeGuardar() { return _model.PreguntasAntesDeGuardar(); }
        public Resultado ValidaLinea(Traspasos_lineasDto lin) { return _model.ValidaLinea(lin); }
        public Resultado RefrescaFechasLotes() { return _model.RefrescaFechasLotes(); }
        public string GetLoteEtiquetaLotExistente(string articulo, string lote) { return _model.GetLoteEtiquetaLotExistente(articulo, lote);    }
        public decimal? GetPmpLoteOArticuloAFecha(ArticuloLoteCantidadDTO aux) { return _model.GetPmpLoteOArticuloAFecha(aux); }
        public List<LoteExistenciaTraspasoDto> GetLotesConExistenciasParaTraspaso(int centro, string almacen, string articulo, DateTime? fecha) { return _model.GetLotesConExistenciasParaTraspaso(centro, almacen, articulo, fecha); }
        
        /// <summary>
        /// After this, Doc, LineaActiva, Clave and every method dereference a null model.
        /// </summary>
        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
    }
}
