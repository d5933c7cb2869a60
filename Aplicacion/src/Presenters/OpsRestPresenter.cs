/*
 * Gives a production-order screen access to its operations by forwarding nearly every property and
 * method to one OpsRestModel created in the constructor. Almacen is the exception: it calls a
 * static model method instead. The presenter's members read no state of their own, so the
 * collections, active order, closing and lot data all come from the model's current objects. Its
 * only logic is re-raising the model's Duplicated event and choosing between two lot-creation
 * routines when an order is closed. OnClose releases the model, so it must be the last call made
 * on an instance.
 */
using System;
using System.Collections.ObjectModel;
using BelteFen;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// The view goes to BaseControlPresenter, and the IOps type argument ties this presenter to
    /// that view interface.
    /// </summary>
    class OpsRestPresenter : BaseControlPresenter<IOps>
    {
        /// <summary>
        /// Created once in the constructor and set to null by OnClose; after that, any member that
        /// uses it throws NullReferenceException.
        /// </summary>
        private OpsRestModel _model;
        private String SqlFiltro = "";
        private String _Busqueda = "";
        public OpsRestPresenter(IOps view) : base(view) 
        {
            _model = new OpsRestModel();
            //Lanza el que lo invoca, se procesa
            _model.Duplicated += new DuplicatedEventHandler(() =>
            {
                // Duplicated is null while nothing has subscribed to the presenter, so this check
                // stops the forwarded notification from throwing.
                if (Duplicated != null)
                    Duplicated();
            });
        }
        public ObservableCollection<Op_componentes_lotes_realDto> OpComponentesLotesRealesActivos
        {
            get { return _model.OpComponentesLotesRealesActivos; }
            set { _model.OpComponentesLotesRealesActivos = value; }
        }
        public Op_cierresDto CierreActivo
        {
            get { return _model.CierreActivo; }
            set { _model.CierreActivo = value; }
        }

        public String SqlTipo
        {
            get { return _model.SqlTipo; }
            set { _model.SqlTipo = value; }
        }
        /// <summary>
        /// The getter reads the model's Entitat, but the setter assigns the model's _Entitat member
        /// directly.
        /// </summary>
        public OpDoc Op
        {
            get { return _model.Entitat; }
            set { _model._Entitat = value; }
        }

        public Op_componentes_lotesDto LoteToAdd
        {
            get { return _model.LoteToAdd; }
            set { _model.LoteToAdd = value; }
        }
        public ArticulosDto Articulo(string codigo)
        {
            return _model.Articulo(codigo);
        }

        /// <summary>
        /// Because this is a static call on OpsRestModel, it does not touch _model and still runs
        /// after OnClose.
        /// </summary>
        public AlmacenesDto Almacen(string codigo)
        {
            return OpsRestModel.Almacen(codigo);
        }

        public void CargaFechasCaducidadYPreferenteEnGrids()
        {
            _model.CargaFechasCaducidadYPreferenteEnGrids();
        }
        public ObservableCollection<V_OpConsultaDto> ColDatos
        {
            get { return _model.ColDatos; }
            set { _model.ColDatos = value; }
        }

        /// <summary>
        /// Raised with no arguments from the handler the constructor attaches to the model's own
        /// Duplicated event.
        /// </summary>
        public event DuplicatedEventHandler Duplicated;

        /// <summary>
        /// Has no setter here, unlike ListaPlanificacionBruta below, so the view can only read this
        /// collection through the presenter.
        /// </summary>
        public ObservableCollection<OpPlanificacionDto> ListaPlanificacion
        {
            get
            {
                return _model.ListaPlanificacion;
            }
        }

        public ObservableCollection<OpPlanificacionDto> ListaPlanificacionBruta
        {
            get { return _model.ListaPlanificacionBruta; }
            set { _model.ListaPlanificacionBruta = value; }
        }
        public void BorrarDato()
        {
            _model.BorrarDato();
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

        public void RefreshEntitatBySerienumero(String serie, long numero)
        {
            _model.RefreshEntitatBySerieNumero(serie, numero);
        }
        public void ForzarActualizacion()
        {
            _model.ForzarActualizacion();
        }
        public void Update()
        {
            _model.UpdateObjeto();
        }
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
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
        public void CargarLotesTablaTemporal(DateTime fechaCierre, decimal cantidadCierre)
        {
            _model.CargarLotesTablaTemporal(fechaCierre, cantidadCierre);
        }
        /// <summary>
        /// Uses CrearLotesReales only when the general parameter
        /// Comprobar_lotes_al_mostrar_cierre_op is on and the quantity is zero or more; otherwise
        /// it falls back to CrearLotesReales_OLD. For example, with the parameter on, a quantity of
        /// 0 takes the first path and -5 takes the second; with the parameter off, every quantity
        /// takes the second.
        /// </summary>
        public void CrearComponentesLotesReales(DateTime fechaCierre, decimal cantidadCierre)
        {
            if (OAS.ParametrosGenerales.Comprobar_lotes_al_mostrar_cierre_op && cantidadCierre >= 0)
            {
                _model.CrearLotesReales(fechaCierre, cantidadCierre);
            }
            else
            {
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

        public void CerrarOp(Guid IdCierre, bool Definitivo)
        {
            _model.CerrarOp(IdCierre, Definitivo);
        }

        public void AnularRestanteOp(OpDoc obj)
        {
            _model.AnularRestanteOp(obj);
        }

        /// <summary>
        /// Always passes false as the model's flag, so callers cannot choose the other mode from
        /// here.
        /// </summary>
        public bool ValidaOpCrear()
        {
            return _model.ValidaOpParaCrear(false);
        }

        /// <summary>
        /// Unlike the other validators, this returns the model's ObjGlobal result rather than a
        /// bool.
        /// </summary>
        public ObjGlobal ValidaOpBorrar()
        {
            return _model.ValidaOpBorrar();
        }
        public bool ValidaOpLanzar()
        {
            return _model.ValidaOpParaLanzar();
        }
        
        public bool ValidaOpParaCerrarFinal(DateTime fechaCierre, decimal cantidadCierre)
        {
            return _model.ValidaOpParaCierreFinal(fechaCierre, cantidadCierre);
        }
        public bool ValidaOpParaCerrarParcial(DateTime fechaCierre, decimal cantidadCierre)
        {
            // The model's third argument is fixed at false here, while the final-close check takes
            // only date and quantity.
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
        /// The model's own OnClose runs before the reference is cleared, because clearing it first
        /// would leave nothing to call.
        /// </summary>
        public void OnClose()
        {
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
        /// Passes null for both of the model's arguments.
        /// </summary>
        public void RevisionCantidadesTeoricas()
        {
            _model.RevisionCantidadesTeoricas(null, null);
        }
        /// <summary>
        /// The identifier is optional; without it, null reaches the model along with the component
        /// article.
        /// </summary>
        public void RevisarComponentesLotesReales(String articulo_componente, Guid? IdCompLot = null)
        {
            _model.RevisarComponentesLotesReales(articulo_componente, IdCompLot);
        }        
        public void CompruebaLoteExistenteLoteEtiqueta()
        {
            _model.CompruebaLoteExistenteLoteEtiqueta();
        }

        /// <summary>
        /// Passes all six values through and returns the model's result unchanged.
        /// </summary>
        public bool ActualizarPrioridades(String serie, long numero, byte prioridadNueva, DateTime fechaInicioNueva, DateTime fechaFinNueva, DateTime fechaInicioSiguiente)
        {
            return _model.ActualizarPrioridades(serie, numero, prioridadNueva, fechaInicioNueva, fechaFinNueva, fechaInicioSiguiente);
        }

        /// <summary>
        /// Internal, so only code in this assembly can duplicate an order by id; it maps to the
        /// model's DuplicarPorIdNuevo.
        /// </summary>
        internal void DuplicarById(Guid id)
        {
            _model.DuplicarPorIdNuevo(id);
        }

        public void RefrescaEntidadFichaTecnica()
        {
            _model.RefrescaEntidadFichaTecnica();
        }

        public bool ValidaBorreCierre(Guid idCierre)
        {
            return _model.ValidaBorreCierre(idCierre);
        }

        public bool BorrarCierre(Guid idCierre)
        {
            return _model.BorrarCierre(idCierre);
        }
        /// <summary>
        /// Fills the model's planning data from the given condition; the results are read
        /// afterwards through ListaPlanificacion and ListaPlanificacionBruta.
        /// </summary>
        public void GetDatosGridPlanificacion(OpPlanificacionCondicionDto cond)
        {
            _model.GetDatosGridPlanificacion(cond);
        }
        /// <summary>
        /// Rebuilds the tree grid data from ListaPlanificacionBruta after that list changes,
        /// passing resetModificado through to the model.
        /// </summary>
        public void RefrescaTreeGridPorCambioListaPlanificacionBruta(bool resetModificado)
        {
            _model.RefrescaTreeGridPorCambioListaPlanificacionBruta(resetModificado);
        }
        public int Id_planif
        {
            get
            {
                return _model.Id_planif;
            }
            set
            {
                _model.Id_planif = value;
            }
        }
    }
}
