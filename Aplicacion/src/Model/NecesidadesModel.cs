/*
 * Loads read-only result sets from the server through fhw.ProxiOperacionesEspeciales, each
 * selected by an OperacionEspecial value. The sets are needs lines for sales, purchases,
 * production and minimum stock, plus three view lists. Each Refresca method clears its own
 * collection and refills it in place, so anything bound to the collection keeps the same instance.
 * RefrescaNecesidadesVentas is the only one that checks objRes.Estado before reading the result.
 * The minimum-stock call is the only one that sends parameters; the others pass null. The methods
 * share no state and can be called in any order.
 */
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// Derives from the non-generic BaseModel, since it has no single entity to edit.
    /// </summary>
    class NecesidadesModel : BaseModel
    {
        #region Variables
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesVenta = new ObservableCollection<NecesidadesProductosLinea>();
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesCompra = new ObservableCollection<NecesidadesProductosLinea>();
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesProduccion = new ObservableCollection<NecesidadesProductosLinea>();
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesEstocsMinimos = new ObservableCollection<NecesidadesProductosLinea>();
        private ObservableCollection<V_Excel_Produccion> _ListaV_Excel_Produccion = new ObservableCollection<V_Excel_Produccion>();
        private ObservableCollection<V_Op_pendientes> _ListaV_Op_pendientes = new ObservableCollection<V_Op_pendientes>();
        private ObservableCollection<V_Articulos_Grupos_CentrosDto> _ListaV_Articulos_Grupos_Centros = new ObservableCollection<V_Articulos_Grupos_CentrosDto>();
        #endregion

        #region Propiedades

        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesVenta => _ListaNecesidadesVenta;
        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesCompra => _ListaNecesidadesCompra;
        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesProduccion => _ListaNecesidadesProduccion;
        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesEstocsMinimos => _ListaNecesidadesEstocsMinimos;
        public ObservableCollection<V_Excel_Produccion> ListaV_Excel_Produccion => _ListaV_Excel_Produccion;
        public ObservableCollection<V_Op_pendientes> ListaV_Op_pendientes => _ListaV_Op_pendientes;
        public ObservableCollection<V_Articulos_Grupos_CentrosDto> ListaV_Articulos_Grupos_Centros => _ListaV_Articulos_Grupos_Centros;

        #endregion

        #region Constructores
        #endregion

        #region Metodos
        public void RefrescaNecesidadesVentas()
        {
            // A null argument means the operation is called without parameters.
            ObjGlobal objRes = (fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetNecesidadesProductosLineaVenta, null));
            // On failure the previous list contents stay, and the error is shown at once through
            // ShowAllMessages instead of waiting for the caller.
            if (objRes.Estado)
            {
                _ListaNecesidadesVenta.Clear();
                _ListaNecesidadesVenta.AddRange(objRes.DeSerializa<List<NecesidadesProductosLinea>>());
            }
            else
            {
                LiteralManager.LiteralList.AddError(objRes.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
        }

        public void RefrescaV_Excel_Produccion()
        {
            ObjGlobal objRes = (fhw.ProxiOperacionesEspeciales(OperacionEspecial.V_Excel_Produccion, null));
            // The list is cleared before the result is read. If reading the result fails, the list
            // stays empty.
            _ListaV_Excel_Produccion.Clear();
            _ListaV_Excel_Produccion.AddRange(objRes.DeSerializa<List<V_Excel_Produccion>>());
        }

        public void RefrescaV_Op_pendientes()
        {
            // Same clear-then-fill pattern with no Estado check.
            ObjGlobal objRes = (fhw.ProxiOperacionesEspeciales(OperacionEspecial.V_Op_pendientes, null));
            _ListaV_Op_pendientes.Clear();
            _ListaV_Op_pendientes.AddRange(objRes.DeSerializa<List<V_Op_pendientes>>());
        }

        public void RefrescaV_Articulos_Grupos_Centros()
        {
            // The result is deserialized into the Dto type, not into a view entity.
            ObjGlobal objRes = (fhw.ProxiOperacionesEspeciales(OperacionEspecial.V_Articulos_Grupos_Centros, null));
            _ListaV_Articulos_Grupos_Centros.Clear();
            _ListaV_Articulos_Grupos_Centros.AddRange(objRes.DeSerializa<List<V_Articulos_Grupos_CentrosDto>>());
        }
        public void RefrescaNecesidadesCompras()
        {
            // Purchase needs use the same line type as sales, from a different operation.
            ObjGlobal objRes = (fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetNecesidadesProductosLineaCompra, null));
            _ListaNecesidadesCompra.Clear();
            _ListaNecesidadesCompra.AddRange(objRes.DeSerializa<List<NecesidadesProductosLinea>>());
        }

        public void RefrescaNecesidadesProduccion()
        {
            // Production needs, refilled in place like the others.
            ObjGlobal objRes = (fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetNecesidadesProductosLineaProduccion, null));
            _ListaNecesidadesProduccion.Clear();
            _ListaNecesidadesProduccion.AddRange(objRes.DeSerializa<List<NecesidadesProductosLinea>>());
        }

        /// <summary>
        /// The chosen option is wrapped by the ObjGlobal constructor, and the warehouse string
        /// travels in string1.
        /// </summary>
        public void RefrescaNecesidadesEstocsMinimos(OpcionesEstocMinimoCantidadEnum opcion, string almacenHabitual)
        {
            ObjGlobal objG = new ObjGlobal(opcion);
            objG.string1 = almacenHabitual;
            // objG is reused to hold the server response, which is then deserialized.
            objG = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetNecesidadesProductosLineaEstocMinimo, objG);
            _ListaNecesidadesEstocsMinimos.Clear();
            _ListaNecesidadesEstocsMinimos.AddRange(objG.DeSerializa<List<NecesidadesProductosLinea>>());
        }

        /// <summary>
        /// Hides the base OnClose without calling it. Only the sales list is cleared and set to
        /// null; the other collections are kept.
        /// </summary>
        public new void OnClose()
        {
            ListaNecesidadesVenta.Clear();
            _ListaNecesidadesVenta = null;
        }
        #endregion
    }
}
