/*
 * Exposes the purchase-order model to an IFacturas view, the same view contract the
 * purchase-invoice presenter uses. The presenter owns a PedidosCompraModel, re-exposes its current
 * order, listing and address collections, and forwards commands and lookups to it. Several public
 * names match the invoice presenter but call differently named model methods: ValidaFactura calls
 * ValidaObjeto, ExisteFactura calls Existe, and GetVentaLineasByFactura calls GetLineas. Filtered
 * loads report a boolean back through SetBBValue. Set the filter before a filtered load, and call
 * OnClose last because it unhooks the callback and nulls the model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;

using Aplicacion.Interfaces;
using Aplicacion.BaseClasses;
using Aplicacion.Model;

using Globales;
using CalreNix;
using BelteFen;
using Aplicacion.EventsArgs;

namespace Aplicacion.Presenters
{
    class PedidosCompraPresenter : BaseControlPresenter<IFacturas>
    {
        /// <summary>
        /// Null after OnClose. Every property, including the setter, and every public method
        /// dereferences it, so any use after closing throws NullReferenceException.
        /// </summary>
        private PedidosCompraModel _model;

        /// <summary>
        /// The getter reads the model's Entitat property, while the setter writes the model's
        /// _Entitat member directly.
        /// </summary>
        public Ped_compra PedidoCompra
        {
            get { return _model.Entitat; }
            set { _model._Entitat = value; }
        }

        public ObservableCollection<PedidosCompra> ColDatos
        {
            get { return _model.ColDatos;}
        }

        public ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return _model.ListDirecciones; }
        }

        
        public DataSet DS = new DataSet();
        
        public PedidosCompraPresenter(IFacturas view)
            :
            base(view)
        {
            _model = new PedidosCompraModel();
            // OnClose removes this with an equal delegate (same method, same instance), which is
            // what lets the unsubscription match.
            _model.GetWPagCompletedFiltrado += new BaseModel<Ped_compra, PedidosCompra>.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompletedFiltrado);
        }

        public void SetFiltroModel(FiltroBusqueda filtro)
        {
            _model.Filtro = filtro;
        }

        /// <summary>
        /// There is only the mantenerSerie flag here; the invoice presenter's second flag for
        /// issuing a new number does not exist on this path.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false)
        {
            _model.NuevoDato(mantenerSerie);
        }

        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();
        }
        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();
        }

        /// <summary>
        /// Forwards the event's boolean to the view; no page index is involved in the filtered
        /// path.
        /// </summary>
        void _model_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
        {
            View.SetBBValue(e.VariableBooleana);
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        public void InitializeCollections()
        {
            _model.InitializeCollections();
        }

        public void ForzarActualizacion()
        {
            _model.ForzarActualizacion();
        }

        public void RefreshNewEntitatByIdIncludes(string serie, long numero)
        {
            _model.RefreshNewEntitatByIdIncludes(serie, numero);
        }

        public void RefreshEntitatById(string serie, long numero)
        {
            _model.RefreshEntitatById(serie, numero);
        }

        public void RefreshEntitatByIdIncludes(string serie, int numero)
        {
            _model.RefreshEntitatByIdIncludes(serie, numero);
        }

        public Persona GetPersonaById(string codigo)
        {
            return _model.GetPersonaById(codigo);
        }

        /// <summary>
        /// The public name is order-specific, but it calls the model's GetSerieById.
        /// </summary>
        public Series_pedidos_compra GetSeriesPedidosCompraById(string id)
        {
            return _model.GetSerieById(id);
        }

        public Articulo GetArticuloById(string id)
        {
            return _model.GetArticuloById(id);
        }
        public Almacene GetAlmacenById(string id)
        {
            return _model.GetAlmacenById(id);
        }

        public Formas_de_pago GetFormaDePagoyId(int id)
        {
            return _model.GetFormaDePagoById(id);
        }
        public Formas_envio GetFormaDeEnvioById(int id)
        {
            return _model.GetFormaDeEnvioById(id);
        }
        public Porte GetPorteById(string id)
        {
            return _model.GetPorteById(id);
        }

        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            _model.GetNumeroLibreSeries(serie, tipoSerie);
        }
		
		/// <summary>
		/// Keeps the invoice-style name. It returns the model's GetLineas result for the given
		/// series and number.
		/// </summary>
		public List<Ped_compra_lineas> GetVentaLineasByFactura(string serie, int numero)
        {
            return _model.GetLineas(serie, numero); 
        }

        public void DeleteLinea(Guid id)
        {
            _model.DeleteLinea(id);
        }
        /// <summary>
        /// Unhooks the callback before the model closes, then drops the model. The presenter can't
        /// be reused afterwards.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompletedFiltrado -= new BaseModel<Ped_compra, PedidosCompra>.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompletedFiltrado);
            _model.OnClose();
            _model = null;
        }


        /// <summary>
        /// Despite the name, the result comes from the model's ValidaObjeto for the active order.
        /// </summary>
        public ObjGlobal ValidaFactura()
        {
            return _model.ValidaObjeto();
        }

        
        
        public void CargaFormaPago(string persona)
        {
            _model.CargaFormaPago(persona);
        }


        /// <summary>
        /// Forwards the series and number to the model's Existe.
        /// </summary>
        public bool ExisteFactura(string serie, int numero)
        {
            return _model.Existe(serie, numero);
        }

        public bool ValidaLineaParaAñadir(Ped_compra_lineas lin)
        {
            return _model.ValidaLineaParaAñadir(lin);
        }

        public ObjGlobal UpdateMovimientoTemporal(Movimientos_temporales mt)
        {
            return _model.UpdateMovimientoTemporal(mt);
        }

        public void CancelarBusqueda()
        {
            _model.CancelarBusqueda();
        }

        /// <summary>
        /// The line is passed by reference, so any change the model makes to it shows in the
        /// caller's line object; entraEnLinea is passed as given.
        /// </summary>
        public void RefrescaCambioArticulo(Ped_compra_lineas lineaActiva, bool entraEnLinea)
        {
            _model.RefrescaCambioArticulo(lineaActiva, entraEnLinea);
        }

        public void RefreshEntitatByEntitat(Ped_compra pedido)
        {
            _model.RefreshEntitatByEntitat(pedido);
        }

        /// <summary>
        /// The model's second argument is always null from here; only the target document type
        /// varies between calls.
        /// </summary>
        public Object GenerateDocumentoFromDatoActivo(TipoDocumentoEnum tipoDestino)
        {
            return _model.GenerateDocumentoFromDatoActivo(tipoDestino, null);
        }

        public void RefrescaCambioDirecciones()
        {
            _model.RefrescaCambioDirecciones();
        }

        public void CargaDatosPersona()
        {
            _model.CargaDatosPersona();
        }

        public void RefrescaListaDirecciones()
        {
            _model.RefrescaListaDirecciones();
        }
        public void GetPersonasDireccionesPorDefecto()
        {
            _model.GetPersonasDireccionesPorDefecto();
        }
        public bool AnularRestante(String serie, Int64 numero)
        {
            return _model.AnularRestante(serie, numero);
        }

    }
}
