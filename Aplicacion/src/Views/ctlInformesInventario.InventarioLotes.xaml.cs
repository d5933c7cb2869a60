/*
 * Prints the lot-level inventory report from the lines held in the model's lot inventory,
 * gathering the report options from the form's controls into one InventarioParametros object. When
 * the lots grid shows fewer records than the model holds, the user is asked whether to print only
 * the visible rows, print all rows, or cancel. Every printing path passes the parameters and data
 * to ImpresionInventarioBehavior.GetDictionary and prints through an ImpresorDocumentos set up for
 * InventarioLotes.
 */
using Aplicacion.Controls;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Infragistics.Documents.Excel;
using BelteFen;
using System.Windows.Controls;
using Aplicacion.Clases;
using Infragistics.Windows.DataPresenter;
using GlobalesClientes;

namespace Aplicacion.Views {
    public partial class ctlInformesInventario : UserControl, IFormControlBarraPrincipal, IMenuAccesosDirectos {
        private void ImprimirInventarioLotes(TipoInformeInventarioEnum tipoinventario) {
            var dtLotes = Model.InventarioCamposLotes.Lineas.ToDataSet();
            // Only the first table is renamed, and this same dataset is passed as both data
            // arguments of GetDictionary on the unfiltered paths.
            dtLotes.Tables[0].TableName = "InventarioLineasDetail";

            // If the combo's value is null or not a byte, the grouping falls back to 0; unchecked
            // or indeterminate check boxes count as false.
            var TipoGrupo = (cboTipoAgrupacion.Value as Byte?) ?? 0;
            var SaltoHoja = chkSaltoHojaCentro.IsChecked.GetValueOrDefault(false);
            var Titulo = txtTitulo.Text;
            var ImprimirUsuario = chkImprimirUsuario.IsChecked.GetValueOrDefault(false);
            var ImprimirFecha = chkImprimirFecha.IsChecked.GetValueOrDefault(false);
            // A grid filter is detected only by comparing counts: with 10 model lines and 7
            // viewable records, anyFilter is true, and equal counts skip the prompt.
            var anyFilter = xamDataGridInventarioLotes.ViewableRecords.Count < Model.InventarioCamposLotes.Lineas.Count;

            var InventarioValoracion = (cboInventarioValoracion.SelectedItem as ColCombo).byteCodigo;

            var parametro = new InventarioParametros()
            {
                TipoGrupo = TipoGrupo,
                SaltoHoja = SaltoHoja,
                Titulo = Titulo,
                ImprimirUsuario = ImprimirUsuario,
                ImprimirFecha = ImprimirFecha,
                FechaInicioString = Model.InventarioCamposLotes.FechaInicio == DateTime.MinValue ? "" : Model.InventarioCamposLotes.FechaInicio.ToShortDateString(),
                FechaFinString = Model.InventarioCamposLotes.FechaFin == DateTime.MinValue ? "" : Model.InventarioCamposLotes.FechaFin.ToShortDateString(),
                SaldoInicial = Model.SaldoInicial,
                TipoInforme = tipoinventario,
                IncluirLotes = true,
                InventarioValoracion = InventarioValoracion
            };

            if (anyFilter)
            {
                var messageBoxResult = MessageBox.Show("¿Mostrar sólo la información filtrada en el grid?", "Información", MessageBoxButton.YesNoCancel);
                // Choosing Cancel returns without printing anything.
                if (messageBoxResult != MessageBoxResult.Cancel)
                {
                    // Only DataRecord entries whose item is an InventarioLineaDetailDtoCli are
                    // kept, so other record kinds in the view are left out.
                    var allFilteredLotes = xamDataGridInventarioLotes.ViewableRecords
                        .OfType<DataRecord>()
                        .Select(dataRecord => dataRecord.DataItem)
                        .OfType<InventarioLineaDetailDtoCli>()
                        .ToList();
                    if (messageBoxResult == MessageBoxResult.Yes)
                    {
                        var impresorDocumentoslotesFiltered = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InventarioLotes, ImpresionInventarioBehavior.GetDictionary(parametro, allFilteredLotes, allFilteredLotes));

                        impresorDocumentoslotesFiltered.Imprimir(false, false, false, "");
                        return;
                    }

                    // Answering No prints every line from the dataset, ignoring the grid filter.
                    var impresorDocumentosLotesAll = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InventarioLotes, ImpresionInventarioBehavior.GetDictionary(parametro, dtLotes, dtLotes));
                    impresorDocumentosLotesAll.Imprimir(false, false, false, "");
                    return;
                }
                return;
            }

            // With no filter, the full dataset is printed without asking.
            var impresorDocumentos = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InventarioLotes, ImpresionInventarioBehavior.GetDictionary(parametro, dtLotes, dtLotes));

            impresorDocumentos.Imprimir(false, false, false, "");
        }

    }
}
