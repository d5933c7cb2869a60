/*
 * Connects the production order screen to an OpsModel created in the constructor, forwarding
 * nearly every call to it. This covers paged and general search, loading an order by id or by
 * serie and numero, and creating, launching, closing and deleting orders with their validations.
 * It also handles components and lots, closure records and planning data. Most properties read and
 * write the model's own state, so view and model share one copy. Two model events are relayed:
 * paged-load completion sets a boolean on the view, and Duplicated is re-raised here.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.EventsArgs;
using CalreNix;
using Aplicacion.Utilidades;
using BelteFen;
using Globales;
using System.Runtime.CompilerServices;

namespace Aplicacion.Presenters
{
    internal class OpsPresenter : BaseControlPresenter<IOps>
    {
        #region Variables privadas
        /// <summary>
        /// Single model for the presenter's lifetime until OnClose sets it to null.
        /// </summary>
        private OpsModel _model;
        #endregion Variables privadas

        #region Variables privadas
        /// <summary>
        /// Extra condition joined onto SqlTipo by TornaDataSetBusquedaGeneral when it is not empty.
        /// </summary>
        private String SqlFiltro = "";
        private String _Busqueda = "";
        #endregion Variables privadas

        #region Properties

        public ObservableCollection<Op_componentes_lotes_real> OpComponentesLotesRealesActivos
        {
            get { return _model.OpComponentesLotesRealesActivos; }
            set { _model.OpComponentesLotesRealesActivos = value; }
        }

        public Op_cierres CierreActivo
        {
            get { return _model.CierreActivo; }
            set { _model.CierreActivo = value; }
        }

        public String SqlTipo
        {
            get { return _model.SqlTipo; }
            set { _model.SqlTipo = value; }
        }

        public FiltroBusqueda Filtro
        {
            get { return _model.Filtro; }
            set { _model.Filtro = value; }
        }

        public Op Op
        {
            get { return _model.Entitat; }
            set { _model._Entitat = value; }
        }
        
        public Op_componentes_lotes LoteToAdd
        {
            get { return _model.LoteToAdd; }
            set { _model.LoteToAdd = value; }
        }

        /// <summary>
        /// Raised whenever the model raises its own Duplicated event. The null-conditional invoke
        /// makes it a no-op when nothing is subscribed.
        /// </summary>
        public event DuplicatedEventHandler Duplicated;


        
        #endregion Properties


        #region Constructores

        public OpsPresenter(IOps view)
            : base(view)
        {
            _model = new OpsModel();
            // Paired with the -= in OnClose.
            _model.GetWPagCompletedFiltrado += _model_GetPagFiltradoCompleted;
            _model.Duplicated += () => Duplicated?.Invoke();
        }

       
        #endregion

        #region Methods

        public void CargaFechasCaducidadYPreferenteEnGrids()
        {
            _model.CargaFechasCaducidadYPreferenteEnGrids();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        public ObservableCollection<V_Op> ColDatos
        {
            get { return _model.ColDatos; }            
        }

        public ObservableCollection<DTO_Op_planificacion> ListaPlanificacion
        {
            get { return _model.ListaPlanificacion; }
        }
        
        public ObservableCollection<DTO_Op_planificacion> ListaPlanificacionBruta
        {
            get { return _model.ListaPlanificacionBruta; }
            set { _model.ListaPlanificacionBruta = value; }
        }
       

        /// <summary>
        /// Same effect as setting the Filtro property: both assign the model's Filtro.
        /// </summary>
        public void SetFiltroModel(FiltroBusqueda filtro)
        {
            _model.Filtro = filtro;
        }

        /// <summary>
        /// Starts the model's paged filtered load. Its completion arrives through
        /// GetWPagCompletedFiltrado and is handled by _model_GetPagFiltradoCompleted.
        /// </summary>
        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();            
        }

        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();
        }

        /// <summary>
        /// Passes the boolean carried by the completion event to the view's SetBBValue.
        /// </summary>
        private void _model_GetPagFiltradoCompleted(object sender, BooleanEventArgs e)
        {
            View.SetBBValue(e.VariableBooleana);
        }

        public void NuevoObjeto()
        {
            _model.NuevoObjeto();
        }

        public void DeleteObjeto()
        {
            _model.DeleteObjecto();
        }
               
        public void RefreshEntitatById(Guid codigo)
        {
            _model.RefreshEntitatById(codigo);
        }

        public void RefreshEntitatBySerienumero(string serie, long numero)
        {
            _model.RefreshEntitatBySerieNumero(serie, numero);
        }

        public System.Data.DataSet TornaDataSetBusquedaGeneral(string tabla)
        {
            // The assignment goes through the SqlTipo property, so the AND-joined clause is
            // written to the model's SqlTipo and is also what the search below receives.
            if (SqlFiltro != "")
                SqlTipo = SqlTipo + " AND " + SqlFiltro;

            System.Data.DataSet ds = _model.TornaDataSetBusquedaGeneral(_Busqueda, tabla, SqlTipo);
            // Renames the first table to Op. The model must return a non-null DataSet with at
            // least one table, or this line throws.
            ds.Tables[0].TableName = "Op";
            return ds;
        }

        public void ForzarActualizacion()
        {
            _model.ForzarActualizacion();
        }
               

        public void Update()
        {
            _model.UpdateObjeto();
        }

        public void GetNumeroLibreSeries(String serie, TipoSerie tipoSerie)
        {            
            _model.GetNumeroLibreSeries(serie, tipoSerie);
        }

        public void CreaComponentes(bool forzar = false)
        {
            _model.CreaComponentes(forzar);
        }
        
        public void CrearPreseleccionLotes(bool No_Mat_prima_ni_eno = false)
        {
            _model.CrearPreseleccionLotes(No_Mat_prima_ni_eno);
        }

        public void BorrarPreseleccionLotes(bool No_Mat_prima_ni_eno = false)
        {
            _model.BorrarPreseleccionLotes(No_Mat_prima_ni_eno);
        }

        /// <summary>
        /// Este método se llama a la hora inicial de la recepcion de un botón de cierre. Precarga la información necesaria.
        /// </summary>
        /// <param name="fechaCierre">El valor de la fecha de cierre</param>
        /// <param name="cantidadCierre">El valor de la cantidad de cierre</param>
        public void CargarLotesTablaTemporal(DateTime fechaCierre, decimal cantidadCierre)
        {
            _model.CargarLotesTablaTemporal(fechaCierre, cantidadCierre);            
        }

        
        /// <summary>
        /// Chooses how the closure's real lots are created. With
        /// Comprobar_lotes_al_mostrar_cierre_op true and a non-negative quantity, for example 0 or
        /// 12.5, CrearLotesReales runs. A negative quantity such as -3, or the flag false with any
        /// quantity, goes to CrearLotesReales_OLD.
        /// </summary>
        public void CrearComponentesLotesReales(DateTime fechaCierre, decimal cantidadCierre)
        {
            //Campo de comprobación a true, cantidad de cierre mayor o igual a 0
            if (OAS.ParametrosGenerales.Comprobar_lotes_al_mostrar_cierre_op && cantidadCierre >= 0)            
            {
                //Creación del cierre con los lotes ya asociados
                _model.CrearLotesReales(fechaCierre, cantidadCierre);
            }
            else
            {
                //Creación del cierre de forma manual
                _model.CrearLotesReales_OLD(fechaCierre, cantidadCierre);
            }
        }
        

        public void TraerDescripcionesAlmacenes()
        {
            _model.TraerDescripcionesAlmacenes();
        }

        public void LanzarOp()
        {
            _model.LanzarOp();
        }

        public void CrearOp()
        {
            _model.CrearOp();
        }

        /// <summary>
        /// Metodo para poner una OP en un estado cerrado
        /// </summary>
        public void CerrarOp(Guid IdCierre, bool Definitivo)
        {
            _model.CerrarOp(IdCierre, Definitivo);
        }

        public void AnularRestanteOp(Op obj)
        {
            _model.AnularRestanteOp(obj);
        }

        /// <summary>
        /// Calls the model's creation check with its boolean argument fixed to false.
        /// </summary>
        public bool ValidaOpCrear()
        {
            return _model.ValidaOpParaCrear(false);            
        }

        /// <summary>
        /// Unlike the other validations, it returns the model's ObjGlobal rather than a bool.
        /// </summary>
        public ObjGlobal ValidaOpBorrar()
        {
            return _model.ValidaOpBorrar();            
        }

        public bool ValidaOpLanzar()
        {
            return _model.ValidaOpParaLanzar();            
        }

        /// <summary>
        /// The final and partial closure checks take the same date and quantity. The partial one
        /// also passes a fixed false to the model.
        /// </summary>
        public bool ValidaOpParaCerrarFinal(DateTime fechaCierre, decimal cantidadCierre)
        {
            return _model.ValidaOpParaCierreFinal(fechaCierre, cantidadCierre);
        }

        public bool ValidaOpParaCerrarParcial(DateTime fechaCierre, decimal cantidadCierre)
        {
            return _model.ValidaOpParaCierreParcial(fechaCierre, cantidadCierre, false);                       
        }

        public bool ValidaOpDesviacionCantidades(decimal cantidadCierre)
        {
            return _model.ValidaOpDesviacionCantidades(cantidadCierre);
        }

        public bool ExisteOp(string Serie, long numero)
        {
            return _model.ExisteOp(Serie, numero);
        }

        /// <summary>
        /// Only the paging handler is detached before the model closes. Once _model is null, every
        /// other method throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompletedFiltrado -= _model_GetPagFiltradoCompleted;
            _model.OnClose();
            _model = null;
        }

        public void RevisarComponentesLotes()
        {
            _model.RevisarComponentesLotes();            
        }

        public void RevisarComponentesLotesReales()
        {
            _model.RevisarComponentesLotesReales();
        }

        /// <summary>
        /// Calls the model's revision with both arguments null.
        /// </summary>
        public void RevisionCantidadesTeoricas()
        {
            _model.RevisionCantidadesTeoricas(null, null);
        }

        /// <summary>
        /// Overload that forwards a component article and an optional id, null by default, instead
        /// of using the parameterless version.
        /// </summary>
        public void RevisarComponentesLotesReales(string articulo_componente, Guid? IdCompLot = null)
        {
            _model.RevisarComponentesLotesReales(articulo_componente, IdCompLot);
        }

        public void CompruebaLoteExistenteLoteEtiqueta()
        {
            _model.CompruebaLoteExistenteLoteEtiqueta();
        }

        /// <summary>
        /// Returns the model's result for the order identified by serie and numero, with the new
        /// priority and dates. fechaInicioSiguiente is passed through unchanged.
        /// </summary>
        public bool ActualizarPrioridades(string serie, long numero, byte prioridadNueva, DateTime fechaInicioNueva, DateTime fechaFinNueva, DateTime fechaInicioSiguiente)
        {
            return _model.ActualizarPrioridades(serie, numero, prioridadNueva, fechaInicioNueva, fechaFinNueva, fechaInicioSiguiente);
        }
        #endregion

        /// <summary>
        /// Asks the model to duplicate the order with this id. Subscribers hear about it through
        /// Duplicated only if the model raises that event.
        /// </summary>
        internal void DuplicarById(Guid id)
        {
            _model.DuplicarPorIdNuevo(id);
        }

     
        #region Cabecera para pesos

        internal void CrearCabeceraPesos()
        {
            _model.CrearCabeceraPesos();
        }

        public void RefrescaEntidadFichaTecnica()
        {
            _model.RefrescaEntidadFichaTecnica();
        }

        #endregion
        
        #region GestionCierres

        /// <summary>
        /// Both closure methods take the closure id and return the model's boolean unchanged.
        /// </summary>
        public bool ValidaBorreCierre(Guid idCierre)
        {
            return _model.ValidaBorreCierre(idCierre);
        }

        public bool BorrarCierre(Guid idCierre)
        {
            return _model.BorrarCierre(idCierre);
        }
        #endregion GestionCierres

        #region Planificacion

        public void GetDatosGridPlanificacion(Op_PlanificacionCondicion cond)
        {
            _model.GetDatosGridPlanificacion(cond);
        }

        /// <summary>
        /// The flag is handed to the model unchanged.
        /// </summary>
        public void RefrescaTreeGridPorCambioListaPlanificacionBruta(bool resetModificado)
        {
            _model.RefrescaTreeGridPorCambioListaPlanificacionBruta(resetModificado);
        }

        /// <summary>
        /// Backed by the model, like the other planning properties, so reads and writes act on the
        /// model's value.
        /// </summary>
        public int Id_planif
        {
            get { return _model.Id_planif; }
            set { _model.Id_planif = value; }
        }
        #endregion
    }
}
