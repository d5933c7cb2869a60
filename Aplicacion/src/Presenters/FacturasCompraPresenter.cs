/*
 * Exposes the purchase-invoice model to an IFacturas view. The presenter builds its own
 * FacturasCompraModel and re-exposes the model's current invoice, listing and address collections
 * as properties. It forwards every command and lookup to the model with the arguments unchanged.
 * Its only logic of its own is the filtered-paging callback, which passes the model's boolean
 * result to the view. Set the filter with SetFiltroModel before GetWPagAsyncFiltrado starts a
 * load. OnClose must be the last call, because it releases the model that every property and
 * public method reads.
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
    class FacturasCompraPresenter : BaseControlPresenter<IFacturas>
    {
        /// <summary>
        /// Created once in the constructor and set to null by OnClose. After that, every property
        /// and public method here throws NullReferenceException, including a second call to
        /// OnClose.
        /// </summary>
        private FacturasCompraModel _model;

        /// <summary>
        /// Reads the model's Entitat on each access instead of keeping its own copy, so callers see
        /// whatever entity the model holds at that moment.
        /// </summary>
        public Fac_compra FacturaCompra 
        {
            get { return _model.Entitat; }
        }

        /// <summary>
        /// Returns the collection the model exposes, so items added or cleared through this
        /// property change the model's list.
        /// </summary>
        public ObservableCollection<FacturasCompra> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return _model.ListDirecciones; }
        }

        
        public DataSet DS = new DataSet();
        
        public FacturasCompraPresenter(IFacturas view)
            :
            base(view)
        {
            _model = new FacturasCompraModel();
            // Hooks the filtered page-load completion. OnClose removes it with a new delegate for
            // the same method on the same instance; C# treats that delegate as equal, so the
            // unsubscription matches.
            _model.GetWPagCompletedFiltrado += new BaseModel<CalreNix.Fac_compra, CalreNix.FacturasCompra>.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompleted);
        }

        public void CompruebaPlantillaRepartos(Fac_compra_lineas lineaActiva)
        {
            _model.CompruebaPlantillaRepartos(lineaActiva);
        }

        /// <summary>
        /// Called with no arguments this becomes NuevoDato(false, true); both flags reach the model
        /// as given.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
            _model.NuevoDato(mantenerSerie, DarNuevoNumeroSiMantieneSerie);
        }

        /// <summary>
        /// Only stores the filter on the model; no query runs until GetWPagAsyncFiltrado or
        /// GetNumRegistrosFiltrado is called.
        /// </summary>
        public void SetFiltroModel(FiltroBusqueda filtro)
        {
            _model.Filtro = filtro;
        }

        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();
        }
        public int GetNumRegistrosFiltrado()
        {
            return _model .GetNumRegistrosFiltrado();
        }

        /// <summary>
        /// Runs when the model raises GetWPagCompletedFiltrado and sends the event's boolean to
        /// SetBBValue. Unlike the series presenters, it sends no page number.
        /// </summary>
        void _model_GetWPagCompleted(object sender, BooleanEventArgs e)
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

        /// <summary>
        /// abono defaults to false and is passed on unchanged. numero is a long here, while
        /// RefreshEntitatByIdIncludes takes an int.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(string serie, long numero, bool abono = false)
        {
            _model.RefreshNewEntitatByIdIncludes(serie, numero, abono);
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

        public Series_facturas_compra GetSeriesFacturasCompraById(string id)
        {
            return _model.GetSeriesFacturasCompraById(id);
        }

        public Articulo GetArticuloById(string id)
        {
            return _model.GetArticuloById(id);
        }
        public Almacene GetAlmacenById(string id)
        {
            return _model.GetAlmacenById(id);
        }

        /// <summary>
        /// The public name differs from the model method it calls, GetFormaDePagoById; the id goes
        /// through unchanged.
        /// </summary>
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
		
		public List<Fac_compra_lineas> GetVentaLineasByFactura(string serie, int numero)
        {
            return _model.GetVentaLineasByFactura(serie, numero); 
        }

        

        /// <summary>
        /// Both id lists and the quantity map keyed by Guid are passed as references, so any change
        /// the model makes to them is visible to the caller.
        /// </summary>
        public void GenerarLineas(List<Guid> idsPedidos, List<Guid> idsAlbaranes, Dictionary<Guid, decimal> cantidades)
        {
            _model.GenerarLineas(idsPedidos, idsAlbaranes, cantidades);
        }


        public void DeleteLinea(Guid id)
        {
            _model.DeleteLinea(id);
        }
         public bool ValidaLineaParaAñadir(Fac_compra_lineas lin)
        {
            return _model.ValidaLineaParaAñadir(lin);
        }

        /// <summary>
        /// Unsubscribes first, then lets the model close, then drops it. The presenter can't be
        /// used again afterwards.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompletedFiltrado -= new BaseModel<CalreNix.Fac_compra, CalreNix.FacturasCompra>.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }


        public ObjGlobal ValidaFactura()
        {
            return _model.ValidaFactura();
        }

        public ObjGlobal ValidaFacturaBorrar()
        {
            return _model.ValidaFacturaBorrar();
        }

        public bool ExisteFactura(string serie, int numero)
        {
            return _model.ExisteFactura(serie, numero);
        }

        public ObjGlobal Movimientos_temporales_Update(Movimientos_temporales mt)
        {
            return _model.Movimientos_temporales_Update(mt);
        }

        public void RefreshEntitatByEntitat(Fac_compra factura)
        {
            _model.RefreshEntitatByEntitat(factura);
        }

        public void RefrescaEntidadArticulo(Fac_compra_lineas lin)
        {
            _model.RefrescaEntidadArticulo(lin);
        }

        public void RefrescaCambioDirecciones()
        {
            _model.RefrescaCambioDirecciones();
        }

        public void CargaDatosPersona()
        {
            _model.CargaDatosPersona();
        }

        public void GetPersonasDireccionesPorDefecto()
        {
            _model.GetPersonasDireccionesPorDefecto();
        }

        public void RefrescaListaDirecciones()
        {
            _model.RefrescaListaDirecciones();
        }

        public void RefrescaEntidades()
        {
            _model.RefrescaEntidades();
        }

    }
}
