/*
 * Builds the production control dashboard. It checks the screen fields, then turns the date
 * pickers, the filter text, the forecast version and the selected order types into one request. It
 * sends that request to the service and fills three grids from the reply: one row per article,
 * then totals by secondary code, then totals by grouping article. The two summary grids are
 * computed on the client from the per-article list, so they always match the rows shown in the
 * first grid. A separate property returns the ticked rows from one of two needs lists, depending
 * on the "group without centre" checkbox.
 */
using System.Linq;
using Globales;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using CalreNix;

namespace Aplicacion.Views
{
    public partial class ctlEstadisticasNecesidades : IImportacionesIncidencias
    {

        #region ControlProducción


        #region Acciones
        /// <summary>
        /// Runs the whole dashboard refresh on the UI thread: validate, disable input, query, bind
        /// the three grids, then re-enable input.
        /// </summary>
        public void OpcionGeneraCuadroMandoProduccion()
        {
            // The main grid is cleared before validation, so if the fields fail validation it
            // stays empty instead of showing results from an earlier filter.
            DataGridCuadroMandoProduccion.DataContext = null;
            if (validateCamposPantallaCuadroMandoProduccion())
            {
                // DoEvents on both sides of disabling the button and setting the wait cursor lets
                // the window repaint before the blocking service call below. The button and cursor
                // are reset only at the end of this branch, after all three grids are bound.
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = false;
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                Funciones.DoEvents();


                // Every date picker becomes a nullable DateTime field. TiposOp starts as an empty
                // list, not null, so it is never null even when no order type is chosen.
                CuadroMandoProduccionRequest oFiltro = new CuadroMandoProduccionRequest()
                {
                    Fecha_estoc_actual = dateFechaEstocActual.Fecha.ToDateTimeNullable(),
                    Op_fecha_desde = dateFechaDesdeOpControlProd.Fecha.ToDateTimeNullable(),
                    Op_fecha_hasta = dateFechaHastaOpControlProd.Fecha.ToDateTimeNullable(),
                    Alb_venta_fecha_desde = dateFechaDesdeAlbVentaControlProd.Fecha.ToDateTimeNullable(),
                    Alb_venta_fecha_hasta = dateFechaHastaAlbVentaControlProd.Fecha.ToDateTimeNullable(),
                    Previsiones_fecha_desde = dateFechaDesdePrevisionesControlProd.Fecha.ToDateTimeNullable(),
                    Contratos_venta_fecha_desde = dateFechaDesdeContratosVentaControlProd.Fecha.ToDateTimeNullable(),
                    Contratos_compra_fecha_desde = dateFechaDesdeContratosCompraControlProd.Fecha.ToDateTimeNullable(),
                    CampoFiltroOP = txtCampoFiltroOpControlMando.Text,
                    Fk_version = VersionPrevisionSeleccionada(),
                    TiposOp = new List<byte>()
                };

                // When nothing is selected in the combo, TiposOp stays the empty list created
                // above.
                if (cboTipoOp.SelectedItems.OfType<object>().Any())
                {
                    foreach (var oItemFiltroTipoOp in cboTipoOp.SelectedItems)
                    {
                        // Only ColCombo items add a code. Any other kind of selected item is
                        // skipped without notice.
                        if (oItemFiltroTipoOp is ColCombo)
                        {
                            oFiltro.TiposOp.Add((oItemFiltroTipoOp as ColCombo).byteCodigo.ToByte());
                        }
                    }
                }


                // This is the single round trip to the service. All three grids are derived from
                // this one list.
                List<CuadroMandoProduccionDto> listRespuesta = OAS.Uow.Necesidades.CuadroMandoProduccion(oFiltro);

                ObservableCollection<CuadroMandoProduccionDto> listMostrar = new ObservableCollection<CuadroMandoProduccionDto>();

                // Each returned row is copied field by field into a new DTO, so the grid is bound
                // to copies rather than to the objects the service returned. A property left out
                // of this list keeps its default value in the grid.
                listMostrar.AddRange(listRespuesta.Select(x => new CuadroMandoProduccionDto
                {
                    Fk_articulo = x.Fk_articulo
                  , Desc_articulo = x.Desc_articulo
                  , Desc_unidad = x.Desc_unidad
                  , Desc_unidad_breve = x.Desc_unidad_breve
                  , Codigo_secundario = x.Codigo_secundario
                  , Tipo_articulo = x.Tipo_articulo
                  , Desc_tipo_articulo = x.Desc_tipo_articulo
                  , Fk_articulo_agrupacion = x.Fk_articulo_agrupacion
                  , Desc_articulo_agrupacion = x.Desc_articulo_agrupacion
                  , Capacidad = x.Capacidad
                  , Peso_neto = x.Peso_neto
                  , Cantidad_estoc = x.Cantidad_estoc
                  , Litros_estoc = x.Litros_estoc
                  , Kilos_estoc = x.Kilos_estoc
                  , Op_cantidad = x.Op_cantidad
                  , Op_litros = x.Op_litros
                  , Op_kilos = x.Op_kilos
                  , Cantidad_usada_en_op = x.Cantidad_usada_en_op
                  , Litros_usada_en_op = x.Litros_usada_en_op
                  , Kilos_usada_en_op = x.Kilos_usada_en_op
                  , Alb_venta_cantidad = x.Alb_venta_cantidad
                  , Alb_venta_litros = x.Alb_venta_litros
                  , Alb_venta_kilos = x.Alb_venta_kilos
                  , Prevision_cantidad = x.Prevision_cantidad
                  , Prevision_litros = x.Prevision_litros
                  , Prevision_kilos = x.Prevision_kilos
                  , Contrato_compra_disponible_litros = x.Contrato_compra_disponible_litros
                  , Contrato_compra_disponible_kilos = x.Contrato_compra_disponible_kilos
                  , Contrato_venta_pendiente_litros = x.Contrato_venta_pendiente_litros
                  , Contrato_venta_pendiente_kilos = x.Contrato_venta_pendiente_kilos
                  , Dif_cantidad_prev_op = x.Dif_cantidad_prev_op
                  , Dif_litros_prev_op = x.Dif_litros_prev_op
                  , Dif_kilos_prev_op = x.Dif_kilos_prev_op
                  , Previsión_cantidad_segun_acabado_lista = x.Previsión_cantidad_segun_acabado_lista

                }).ToList());
                DataGridCuadroMandoProduccion.DataContext = listMostrar;

                //Generación del datagridPorCodSecundario
                ObservableCollection<CuadroMandoProduccionDto> OCListPorCodigoSecintario = new ObservableCollection<CuadroMandoProduccionDto>();
                // Rows that share a Codigo_secundario collapse into one total row. For example,
                // two articles with code A and Cantidad_estoc 10 and 5 give one row A with 15.
                // Descriptive fields and Previsión_cantidad_segun_acabado_lista are not set here,
                // so those columns keep their defaults in this grid. Rows with no code form their
                // own group.
                OCListPorCodigoSecintario.AddRange(listMostrar.GroupBy(x => x.Codigo_secundario).Select(x => new CuadroMandoProduccionDto()
                {
                    Codigo_secundario = x.Key
                  , Cantidad_estoc = x.Sum(y => y.Cantidad_estoc)
                  , Kilos_estoc = x.Sum(y => y.Kilos_estoc)
                  , Litros_estoc = x.Sum(y => y.Litros_estoc)
                  , Op_cantidad = x.Sum(y => y.Op_cantidad)
                  , Op_kilos = x.Sum(y => y.Op_kilos)
                  , Op_litros = x.Sum(y => y.Op_litros)
                  , Cantidad_usada_en_op = x.Sum(y => y.Cantidad_usada_en_op)
                  , Litros_usada_en_op = x.Sum(y => y.Litros_usada_en_op)
                  , Kilos_usada_en_op = x.Sum(y => y.Kilos_usada_en_op)
                  , Alb_venta_cantidad = x.Sum(y => y.Alb_venta_cantidad)
                  , Alb_venta_litros = x.Sum(y => y.Alb_venta_litros)
                  , Alb_venta_kilos = x.Sum(y => y.Alb_venta_kilos)
                  , Prevision_cantidad = x.Sum(y => y.Prevision_cantidad)
                  , Prevision_kilos = x.Sum(y => y.Prevision_kilos)
                  , Prevision_litros = x.Sum(y => y.Prevision_litros)
                  , Contrato_compra_disponible_kilos = x.Sum(y => y.Contrato_compra_disponible_kilos)
                  , Contrato_compra_disponible_litros = x.Sum(y => y.Contrato_compra_disponible_litros)
                  , Contrato_venta_pendiente_kilos = x.Sum(y => y.Contrato_venta_pendiente_kilos)
                  , Contrato_venta_pendiente_litros = x.Sum(y => y.Contrato_venta_pendiente_litros)
                  , Dif_cantidad_prev_op = x.Sum(y => y.Dif_cantidad_prev_op)
                  , Dif_kilos_prev_op = x.Sum(y => y.Dif_kilos_prev_op)
                  , Dif_litros_prev_op = x.Sum(y => y.Dif_litros_prev_op)
                }).ToList());
                DataGridCuadroMandoProduccionPorCodSecundario.DataContext = OCListPorCodigoSecintario;

                //Generación del datagridPorCodAgrupacion

                ObservableCollection<CuadroMandoProduccionDto> OCListPorCodAgrupacion = new ObservableCollection<CuadroMandoProduccionDto>();
                // Rows are grouped by grouping article and summed the same way as the
                // secondary-code grid. The grouping description is taken from the first row of
                // each group. Unlike the secondary-code grid, this one also sums
                // Previsión_cantidad_segun_acabado_lista.
                OCListPorCodAgrupacion.AddRange(listMostrar.GroupBy(x => x.Fk_articulo_agrupacion).Select(x => new CuadroMandoProduccionDto()
                {
                    Fk_articulo_agrupacion = x.Key
                  , Desc_articulo_agrupacion = x.First().Desc_articulo_agrupacion
                  , Cantidad_estoc = x.Sum(y => y.Cantidad_estoc)
                  , Kilos_estoc = x.Sum(y => y.Kilos_estoc)
                  , Litros_estoc = x.Sum(y => y.Litros_estoc)
                  , Op_cantidad = x.Sum(y => y.Op_cantidad)
                  , Op_kilos = x.Sum(y => y.Op_kilos)
                  , Op_litros = x.Sum(y => y.Op_litros)
                  , Cantidad_usada_en_op = x.Sum(y => y.Cantidad_usada_en_op)
                  , Litros_usada_en_op = x.Sum(y => y.Litros_usada_en_op)
                  , Kilos_usada_en_op = x.Sum(y => y.Kilos_usada_en_op)
                  , Alb_venta_cantidad = x.Sum(y => y.Alb_venta_cantidad)
                  , Alb_venta_litros = x.Sum(y => y.Alb_venta_litros)
                  , Alb_venta_kilos = x.Sum(y => y.Alb_venta_kilos)
                  , Prevision_cantidad = x.Sum(y => y.Prevision_cantidad)
                  , Prevision_kilos = x.Sum(y => y.Prevision_kilos)
                  , Prevision_litros = x.Sum(y => y.Prevision_litros)
                  , Contrato_compra_disponible_kilos = x.Sum(y => y.Contrato_compra_disponible_kilos)
                  , Contrato_compra_disponible_litros = x.Sum(y => y.Contrato_compra_disponible_litros)
                  , Contrato_venta_pendiente_kilos = x.Sum(y => y.Contrato_venta_pendiente_kilos)
                  , Contrato_venta_pendiente_litros = x.Sum(y => y.Contrato_venta_pendiente_litros)
                  , Dif_cantidad_prev_op = x.Sum(y => y.Dif_cantidad_prev_op)
                  , Dif_kilos_prev_op = x.Sum(y => y.Dif_kilos_prev_op)
                  , Dif_litros_prev_op = x.Sum(y => y.Dif_litros_prev_op)
                  , Previsión_cantidad_segun_acabado_lista = x.Sum(y => y.Previsión_cantidad_segun_acabado_lista)
                }).ToList());
                DataGridCuadroMandoProduccionPorCodAgrupacion.DataContext = OCListPorCodAgrupacion;

                // Finish runs only after all three grids are bound. After it, the button and
                // cursor go back to their normal state.
                Finish();
                Globales.Funciones.DoEvents();
                btnSiguiente.IsEnabled = true;
                System.Windows.Input.Mouse.OverrideCursor = null;
                Funciones.DoEvents();
            }
            else
            {
                // Validation failed, so the collected messages are shown and the main grid is left
                // with a null DataContext.
                MyAppCommands.ShowAllMessages();
            }
        }



        #endregion
        /// <summary>
        /// Returns a new collection holding the ticked rows from the list that matches how rows are
        /// grouped. Because the result is a fresh collection, adding to it or removing from it does
        /// not change the source list.
        /// </summary>
        private ObservableCollection<DTO_Necesidades_Modelo_3> ListaMod3Selecteds
        {
            get
            {
                // Each read of this getter copies the main checkbox state into the auxiliary
                // checkbox. Reading the property therefore has a visible side effect on the
                // screen.
                chkAgruparSinCentroAUX.IsChecked = chkAgruparSinCentro.IsChecked;

                ObservableCollection<DTO_Necesidades_Modelo_3> oListRetorno = null;
                // Si se marca o se desmarca el check de ordenar c/s centro accediendo a la lista subyacente correcta:
                if (chkAgruparSinCentro.IsChecked == true)
                {
                    // This list is used only when the checkbox is explicitly true. Both a null
                    // state and false fall through to the list that is grouped with centre.
                    oListRetorno = ListaNecesidadesModelo3SinCentro.Where(x => x.IsChecked).ToObservableCollection();
                }
                else
                {
                    // Only rows whose IsChecked is true are returned. If none are ticked, the
                    // result is an empty collection rather than null.
                    oListRetorno = ListaNecesidadesModelo3.Where(x => x.IsChecked).ToObservableCollection();
                }
                return oListRetorno;
            }
        }

        #endregion
    }
}
