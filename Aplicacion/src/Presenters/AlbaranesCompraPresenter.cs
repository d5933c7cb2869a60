using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;

using Aplicacion.EventsArgs;
using Aplicacion.Interfaces;
using Aplicacion.Model;

using BelteFen;
using CalreNix;

using Globales;


namespace Aplicacion.Presenters
{
    /// <summary>
    /// Thin presenter for the purchase delivery-note screen: every public action is handed straight
    /// to AlbaranesCompraModel, and the only state kept here is the model, the event subscription
    /// and DS.
    /// </summary>
    internal class AlbaranesCompraPresenter : BaseControlPresenter<IFacturas>
    {
        
        #region Variables

        private AlbaranesCompraModel _model;

        #endregion

        #region Propiedades        

        /// <summary>
        /// Reads through to the model on every access, so after a refresh or a new record the view
        /// sees the model's current entity, not a copy kept here.
        /// </summary>
        public Alb_compra AlbaranCompra
        {
            get { return _model.Entitat; }
        }

        /// <summary>
        /// Returns the model's collection instance itself, so a view bound to it sees changes the
        /// model makes in place.
        /// </summary>
        public ObservableCollection<AlbaranesCompra> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public ObservableCollection<CalreNix.Personas_direcciones> ListDirecciones
        {
            get { return _model.ListDirecciones; }                
        }
                
        #endregion

        #region DataSet

        /// <summary>
        /// Public field created empty with the presenter; nothing in this class fills or reads it.
        /// </summary>
        public DataSet DS = new DataSet();

       #endregion

        #region Constructor

        public AlbaranesCompraPresenter(IFacturas view) : base(view)
        {
            _model = new AlbaranesCompraModel();
            // Page loads finish asynchronously; the model raises this event when done and the
            // presenter forwards the result to the view. It is detached again in OnClose.
            _model.GetWPagCompletedFiltrado +=new AlbaranesCompraModel.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompletedFiltrado);
        }

        #endregion

        #region Métodos Públicos        

        public void GetPersonasDireccionesPorDefecto()
        {
            _model.GetPersonasDireccionesPorDefecto();
        }
        /// <summary>
        /// Lista de direcciones de la persona. Se puede llamar cuando cambiamos de persona o de tipo de dirección
        /// </summary>
        public void RefrescaListaDirecciones()
        {            
            _model.RefrescaListaDirecciones();
        }

        public void SetFiltroModel(FiltroBusqueda filtro)
        {
            _model.Filtro = filtro;
        }

        #region Nuevo Dato
        /// <summary>
        /// mantenerSerie is passed unchanged to the model; with the default false the model is not
        /// asked to keep the current series.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false)
        {
            _model.NuevoDato(mantenerSerie);            
        }
        #endregion

        #region Estados

        #region GetWPagAsyncFiltrado
        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();   
        }

        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();        
        }

        #endregion

        #endregion

        #region Guardar de la BBDD

        /// <summary>
        /// Runs when the model reports that a filtered page load has finished; the view only
        /// receives the boolean flag carried by the event.
        /// </summary>
        private void _model_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
        {
            View.SetBBValue(e.VariableBooleana);
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        #endregion

        #region Borrar de la BBDD

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        #endregion

        #region Initializa

        /// <summary>
        /// Iniciliza las propiedades que son colecciones.
        /// Si no es nulo es que ya están inicializadas
        /// </summary>
        public void InitializeCollections()
        {
            _model.InitializeCollections();
        }

        #endregion

        #region ForzarActualizacion

        /// <summary>
        /// Actualiza toda la entidad que tenemos actualmente en memoria.
        /// Utilizada principalmente para forzar un cambio de estado en la barra de estados.
        /// </summary>
        public void ForzarActualizacion()
        {
            _model.ForzarActualizacion();
        }
        #endregion

        #region Refrescar datos

        /// <summary>
        /// Both flags, abono and ClearInfoDocAsociado, are forwarded untouched; their effect on the
        /// refreshed entity is decided by the model.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(string serie, long numero, bool abono, bool ClearInfoDocAsociado)
        {
            _model.RefreshNewEntitatByIdIncludes(serie, numero, abono, ClearInfoDocAsociado);
        }

        public void RefreshEntitatById(string serie, long numero)
        {
            _model.RefreshEntitatById(serie, numero);
        }

        /// <summary>
        /// This overload takes the number as int while RefreshEntitatById takes a long; values
        /// above Int32.MaxValue cannot be passed through here.
        /// </summary>
        public void RefreshEntitatByIdIncludes(string serie, int numero)
        {            
            _model.RefreshEntitatByIdIncludes(serie, numero);
        }

        #endregion

        #region GetById

        public CalreNix.Persona GetPersonaById(string codigo)
        {
            return _model.GetPersonaById(codigo);
        }

        public CalreNix.Series_albaranes_compra GetSeriesAlbaranesCompraById(string id)
        {
            return _model.GetSerieById(id);
        }

        public CalreNix.Articulo GetArticuloById(string id)
        {
            return _model.GetArticuloById(id);
        }

        public CalreNix.Almacene GetAlmacenById(string id)
        {
            return _model.GetAlmacenById(id);
        }

        /// <summary>
        /// Forwards to the model's GetFormaDePagoById; the presenter adds no lookup or caching of
        /// its own.
        /// </summary>
        public CalreNix.Formas_de_pago GetFormaDePagoyId(int id)
        {
            return _model.GetFormaDePagoById(id);
        }

        public CalreNix.Formas_envio GetFormaDeEnvioById(int id)
        {
            return _model.GetFormaDeEnvioById(id);
        }

        public CalreNix.Porte GetPorteById(string id)
        {
            return _model.GetPorteById(id);
        }

        /// <summary>
        /// Returns nothing; any free number found is left in the model for the view to read.
        /// </summary>
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            _model.GetNumeroLibreSeries(serie, tipoSerie);
        }

        #endregion        

        #region GetLineas

        /// <summary>
        /// Despite the name, returns the purchase delivery-note lines the model finds for this
        /// series and number.
        /// </summary>
        public List<CalreNix.Alb_compra_lineas> GetVentaLineasByFactura(string serie, int numero)
        {
            return _model.GetLineas(serie, numero);
        }
        #endregion

        #region Stock

        /// <summary>
        /// Función que pide la lista de stock temporal operando con las líneas de la factura actual
        /// </summary>
        public void RefrescaEstocTemporal()
        {            
            _model.RefrescaEstocTemporal();            
        }

        #endregion

        #endregion

        #region Métodos Privados        

        /// <summary>
        /// Genera en la factura líneas a partir de los ids de los pedidos
        /// </summary>
        /// <param name="idsPedidos">Lista de los ids de los pedidos</param>
        /// <param name="cantidades">Cantidades a facturar por pedido indicadas en la vista GenerarLineas</param>
        public void GenerarLineas(List<Guid> idsPedidos, Dictionary<Guid, decimal> cantidades)
        {
            _model.GenerarLineas(idsPedidos, cantidades);
        } 

        /// <summary>
        /// Genera en la factura líneas a partir de los ids de los contratos
        /// </summary>
        /// <param name="idsPedidos">Lista de los ids de los contratos</param>
        /// <param name="cantidades">Cantidades a facturar por pedido indicadas en la vista GenerarLineas</param>
        public void GenerarLineasContratos(List<Guid> idsPedidos, Dictionary<Guid, decimal> cantidades)
        {
            _model.GenerarLineasContratos(idsPedidos, cantidades);
        }

        public void DeleteLinea(Guid id)
        {
            _model.DeleteLinea(id);
        }

        public void OnClose()
        {
            // The handler is removed before the model is released so the model no longer holds a
            // reference to this presenter; a new delegate instance built from the same method
            // still matches the one added in the constructor.
            _model.GetWPagCompletedFiltrado -= new AlbaranesCompraModel.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompletedFiltrado);
            _model.OnClose();
            // After OnClose the presenter has no model, so any later call on this presenter throws
            // NullReferenceException; OnClose must be the last call made.
            _model = null;
        }

        /// <summary>
        /// Se encarga de validar el objeto que estamos modificando
        /// </summary>
        public ObjGlobal ValidaFactura(bool NoValidarEstoc = false)
        {
            return _model.ValidaObjeto(NoValidarEstoc);
        }

        public ObjGlobal ValidaObjetoBorrar()
        {
            return _model.ValidaObjetoBorrar();
        }

        public void BuscaLotes(Alb_compra_lineas linea)
        {
            _model.BuscaLotes(linea);
        }

        /// <summary>
        /// Obtiene la forma de pago marcada para la persona que se está llamando
        /// </summary>
        public void CargaFormaPago(string persona)
        {
            _model.CargaFormaPago(persona);
        }

        /// <summary>
        /// Comprueba que si el lote necesita repartos, no se haya metido a mano sin una plantilla asociada
        /// </summary>
        public void CompruebaPlantillaRepartos(Alb_compra_lineas lineaActiva)
        {
            _model.CompruebaPlantillaRepartos(lineaActiva);
        }

        /// <summary>
        /// Función que pregunta si ya existe alguna factura con esta numeración
        /// </summary>
        public bool ExisteFactura(string serie, int numero)
        {
            return _model.Existe(serie, numero);
        }

        /// <summary>
        /// Si en la linea que estamos introduciendo en la factura no encontramos el tratamiento, 
        /// preguntamos la periodo que coincide con la fecha, para lanzar la ventan de tratamientos informando que es 
        /// obligtatorio meter un tratamiento en el campo de texto.
        /// </summary>
        public bool ValidaLineaParaAñadir(Alb_compra_lineas lin)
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

        public void RefrescaCambioArticulo(Alb_compra_lineas lineaActiva,bool entraEnLinea)
        {
            _model.RefrescaCambioArticulo(lineaActiva, entraEnLinea);
        }

        /// <summary>
        /// Al introducir la serie del sello del lote lo buscamos y completamos el formulario, tam como lote como almacén.
        /// En caso de que no lo encontremos, solamente devolverá el nº máximo para proponer un nuevo número en lote
        /// </summary>
        public int CompletarLoteSello(string articulo, string serieSello, Guid idLinea)
        {
            return _model.CompletarLoteSello(articulo, serieSello, idLinea);  
        }

        public object GenerateDocumentoFromDatoActivo(TipoDocumentoEnum tipoDestino)
        {
            return _model.GenerateDocumentoFromDatoActivo(tipoDestino);            
        }

        /// <summary>
        /// Función que refresca la entidad que se pasa como parámetro utilizando el metodo del Entity con FindFor.
        /// Si en el parámetro hay NewEntity lo tiene en cuenta en la búsqueda. En el customizado cada entidad debe modificar el método Search
        /// para que lo tenga en cuenta, en el caso de Alb_compra es el caso en que se ponen como key serie y número, para esto el NewEntity es obligatorio.
        /// 
        /// </summary>
        /// <param name="albaran">Entidad que se quiere refrescar</param>
        public void RefreshEntitatByEntitat(Alb_compra albaran)
        {
            _model.RefreshEntitatByEntitat(albaran);            
        }

        /// <summary>
        /// Esta función solamente viene acompañada del evento LostFocus de los textbox en los que queriamos que al salir 
        /// del campo un valor se calculara otro.
        /// 
        /// </summary>
        public void RefrescaEntidadArticulo(Alb_compra_lineas lin)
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
        
        /// <summary>
        /// Función que las cantidades que hemos pedido pero que no se han servido.
        /// </summary>
        public Boolean AnularRestante(string serie, long numero)
        {
            return _model.AnularRestante(serie, numero);
        }
        #endregion
    }
}
