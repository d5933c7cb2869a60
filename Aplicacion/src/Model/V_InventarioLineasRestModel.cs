using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelteFen;
using Aplicacion.EventsArgs;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Clase modelo para el control v_InventarioLineasRest
    /// </summary>
    internal class V_InventarioLineasRestModel
    {
        #region Delegados

        public delegate void Proxi_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e);

        #endregion

        #region Eventos

        public event Proxi_GetWPagCompletedFiltrado GetWPagCompletedFiltrado;

        #endregion
        #region Atributos

        /// <summary>
        /// Colección observable que contiene el resultado de la queryLq
        /// </summary>
        private readonly ObservableCollection<V_InventarioLineas> _colDatos = new ObservableCollection<V_InventarioLineas>();

        /// <summary>
        /// Lista de resultados pendientes de volcar en la colección ColDatos
        /// </summary>
        private List<VInventarioLineasAppDto> _pendientesBusqueda;

        /// <summary>
        /// Objeto FiltroBusqueda
        /// </summary>
        private FiltroBusqueda _filtro;

        /// <summary>
        /// Número total de registros
        /// </summary>
        public int NumRegistros;

        #endregion

        #region Propiedades

        /// <summary>
        /// Colección observable que contiene el resultado de la queryLq
        /// </summary>
        public ObservableCollection<V_InventarioLineas> ColDatos => _colDatos;

        /// <summary>
        /// Objeto FiltroBusqueda
        /// </summary>
        public FiltroBusqueda Filtro
        {
            // Reading Filtro never returns null: a default FiltroBusqueda is created on first
            // access, and the setter may replace it.
            get { return _filtro ?? (_filtro = new FiltroBusqueda()); }

            set { _filtro = value; }
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Obtiene todos los registros en la tabla con un filtro aplicado y se guardan en una propiedad
        /// </summary>
        /// <returns></returns>
        public int GetNumRegistrosFiltrado()
        {
            // The lines are fetched here and kept in _pendientesBusqueda; GetWPagAsyncFiltrado
            // only copies this buffer and never calls the service, so this method must run first.
            var listaClientes = OAS.Uow.Inventario.Doc_GetLineasView(new InventarioCabecerasFiltroDto
            {
                FechaInicio=Filtro.FechaInicio,
                FechaFin=Filtro.FechaFin,
                Centro=Filtro.Centro,
                Serie = Filtro.SerieFacVenta,
                Articulo = Filtro.Articulo,

            });

            // A null reply from the service is stored as an empty list, so NumRegistros becomes 0
            // and the later copy adds nothing instead of failing.
            _pendientesBusqueda = listaClientes ?? new List<VInventarioLineasAppDto>();

            NumRegistros = _pendientesBusqueda.Count;
            return NumRegistros;
        }

        /// <summary>
        ///  Rellena la colección ColDatos con un filtro aplicado
        /// </summary>
        public void GetWPagAsyncFiltrado()
        {
            // Clearing first keeps lines from an earlier search out of the new result, even when
            // nothing is pending.
            ColDatos.Clear();
            if (_pendientesBusqueda != null)
            {
                foreach (VInventarioLineasAppDto item in _pendientesBusqueda)
                {
                    var newItem = new V_InventarioLineas
                    {
                        Id = item.Id,
                        Id_linea = item.Id_linea,
                        Serie = item.Serie,
                        Numero = item.Numero.GetValueOrDefault(),
                        Fecha = item.Fecha,
                        Fk_centro = item.Fk_centro,
                        Desc_centro = item.Desc_centro,
                        Fk_articulo = item.Fk_articulo,
                        Desc_articulo = item.Desc_articulo,
                        Fk_almacen = item.Fk_almacen,
                        Desc_almacen = item.Desc_almacen,
                        Fk_lote = item.Fk_lote,
                        Lote_etiqueta = item.Lote_etiqueta,
                        Añada = item.Añada,
                        Cantidad_real = item.Cantidad_real,
                        Cantidad_estoc_teorica = item.Cantidad_estoc_teorica,
                        Precio = item.Precio,
                        Observaciones = item.Observaciones,
                        Numero_linea = item.Numero_linea,
                        Generada_automaticamente = item.Generada_automaticamente,
                    };

                    ColDatos.Add(newItem);
                }

                // Clearing the buffer makes a second call without a fresh GetNumRegistrosFiltrado
                // leave ColDatos empty, so the lines are copied into the screen list once per
                // fetch.
                _pendientesBusqueda = null;
            }

            // The completion event is raised on every call, including when there was nothing to
            // copy, so listeners always learn that loading has finished.
            GetWPagCompletedFiltrado?.Invoke(this, new BooleanEventArgs(false));
        }

        /// <summary>
        /// Vaciado de la colección
        /// </summary>
        public void OnClose()
        {
            // Only the screen list is emptied; any lines still pending stay in the buffer.
            ColDatos.Clear();
        }
        #endregion
    }
}
