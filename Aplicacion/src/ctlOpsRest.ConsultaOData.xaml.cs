/*
 * Part of the ctlOpsRest control that reads pages of OData query results keyed by Id, opens the
 * related order when a query grid row is double-clicked, and drives the load progress display.
 * PaginaPorId takes its filter from FiltroDe for the tab and adds an Id bound when a last item is
 * passed, so each call fed the previous page's last item moves forward through the set. The
 * progress methods share pbCarga, txtEstado, btnCancelarCarga and filtros.Ocupado: MostrarBuscando
 * marks the filters busy, MostrarProgreso updates the counts, and CerrarProgreso hides the
 * controls and frees the filters.
 */
using Aplicacion.Interfaces;
using BelteFen;
using MilaRo.DataModel.Repository;
using Aplicacion.Model;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Globales;
namespace Aplicacion
{
    public partial class ctlOpsRest :
        UserControl,
        IOps,
        IMantenimientosPagFiltrado,
        IFormDatos,
        IFormControlBarraPrincipal,
        IFormControl,
        IMenuAccesosDirectos,
        IBotonPowerBI,
        IFirmar,
        IFirmarDigitalmente,
        IExportarPdftoPath,
        IProgresoConsulta,
        IFormLayoutCampos
    {
        #region Conjuntos de datos (OData)

        /// <summary>
        /// Lee una página de un endpoint OData paginando por el Id (clave) en lugar de
        /// por $skip: el filtro excluye todo lo ya cargado (Id gt &lt;último&gt;) y el
        /// resultado se ordena por Id. El filtro y sus parámetros los aporta FiltroDe(pestana).
        /// </summary>
        private async System.Threading.Tasks.Task<IEnumerable<T>> PaginaPorId<T>(string entitySet, int pestana, int top, T ultimo,
                                                                                  Func<T, Guid> id)
            where T : class
        {
            FiltroOData filtro = FiltroDe(pestana);
            String filter = filtro.Filter;
            // A null ultimo means the first page, so the tab's filter is used as is; otherwise the
            // Id bound is passed to Y together with it.
            if (ultimo != null)
            {
                String filtroEntero = "Id gt " + id(ultimo).ToString();
                filter = Y(filter, filtroEntero);
            }
            // Tab 1 picks the components grid, tab 2 the lots grid, and any other value the
            // closings grid; the five key fields are passed along with the grid and the type.
            String select = SelectDe(pestana == 1 ? DataGridConsComponentes :
                                     pestana == 2 ? DataGridConsLotes :
                                     DataGridConsCierres,
                                     typeof(T),
                                     new String[] { "Id", "Fk_op", "Fk_serie", "Numero", "Estado" });
            // Ordering by "Id" is what lets "Id gt last" work as a page cursor; unordered results
            // could repeat or skip rows between pages.
            return (await OAS.Uow.ODataConsultaAsync<T>(entitySet,
                                                        filter,
                                                        "Id",
                                                        select,
                                                        top,
                                                        null,
                                                        false,
                                                        filtro.Parametros)).Valor;
        }

        #endregion

        #region Eventos XAML

        private void GridConsulta_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A sender that is not a XamDataGrid, or an active record that is not a DataRecord,
            // gives null and the double-click is ignored.
            DataRecord dataRecord = (sender as XamDataGrid)?.ActiveRecord as DataRecord;
            if (dataRecord == null)
            {
                return;
            }

            Guid? fk_op = null;
            // All three DTO types carry Fk_op; any other item type leaves fk_op null and nothing
            // opens.
            if (dataRecord.DataItem is V_OpConsultaComponentesDto consComponentes)
            {
                fk_op = consComponentes.Fk_op;
            }
            else if (dataRecord.DataItem is V_OpConsultaLotesRealesDto consLotesReales)
            {
                fk_op = consLotesReales.Fk_op;
            }
            else if (dataRecord.DataItem is V_OpConsultaCierresDto consCierres)
            {
                fk_op = consCierres.Fk_op;
            }

            if (!fk_op.HasValue || fk_op == Guid.Empty)
            {
                return;
            }

            // The event is marked handled only when an order is actually opened.
            e.Handled = true;
            EditarPorCodigo(fk_op.Value);
        }

        private void GridConsulta_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
        }

        #endregion

        #region Progreso (Aplicacion.Model.IProgresoConsulta)

        void IProgresoConsulta.MostrarBuscando()
        {
            pbCarga.Visibility = Visibility.Visible;
            // Maximum 1 with Value 0 shows an empty bar until the total is known.
            pbCarga.Maximum = 1;
            pbCarga.Value = 0;
            txtEstado.Text = "Buscando…";
            txtNumReg.Text = string.Empty;
            btnCancelarCarga.Visibility = Visibility.Visible;
            filtros.Ocupado = true;
        }

        void IProgresoConsulta.MostrarProgreso(Int32 cargados, Int64 total)
        {
            // Math.Max keeps Maximum at least 1 when total is 0, and Value is capped at total:
            // with 1200 loaded of 1000, the status reads 1,000 of 1,000 while txtNumReg still
            // shows 1,200.
            pbCarga.Maximum = Math.Max(total, 1);
            pbCarga.Value = Math.Min(cargados, total);
            txtEstado.Text = total == 0 ?
                             "Sin registros" :
                             String.Format("{0:N0} de {1:N0}", Math.Min(cargados, total), total);
            txtNumReg.Text = total == 0 ? string.Empty : String.Format("{0:N0} registros", cargados);
        }

        void IProgresoConsulta.CerrarProgreso()
        {
            pbCarga.Visibility = Visibility.Collapsed;
            btnCancelarCarga.Visibility = Visibility.Collapsed;
            filtros.Ocupado = false;
            // "Sin registros" stays visible after closing so an empty result is still reported;
            // any other status is cleared.
            if (txtEstado.Text != "Sin registros")
            {
                txtEstado.Text = string.Empty;
            }
        }
        #endregion
    }
}
