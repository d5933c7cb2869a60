/*
 * Part of the settlement screen control that builds summary totals for settlements of class 3 and
 * class 4, checks the screen's settings before processing, and gathers the chosen persons and
 * ticked settlements. The two totals methods read Model.ListLiquidaciones and also show or hide
 * their summary panes as a side effect. The validation method adds every problem found to the
 * shared LiteralManager error list and asks the user to confirm two optional settings. The check
 * handler keeps the price options exclusive.
 */
using Infragistics.Windows.Editors;
using Aplicacion.Model;
using Aplicacion.Models;
using Aplicacion.Repository;
using Infragistics.Documents.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Extensions;
using Aplicacion.Models.Dto;
using Globales;
using Infragistics.Controls.Grids;
using Aplicacion.Views.NoUsados;
using Infragistics.Documents.Excel;
using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Reflection.Emit;
using GlobalesClientes;
using Aplicacion.Controls;
using CalreNix;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlLiqAlbaranes.xaml
    /// </summary>
    public partial class ctlLiqAlbaranes : UserControl, IFormControlBarraPrincipal, IMenuAccesosDirectos
    {
        /// <summary>
        /// Holds ListLiquidaciones, which both totals methods read, so it must be set before either
        /// is called.
        /// </summary>
        private LiquidacionAlbaranesModel Model;
        /// <summary>
        /// These series and book codes are valid only if they match a Serie in the OAS collections
        /// that validateCamposPantalla checks them against.
        /// </summary>
        public string SerieRegGeneral {get; set;}
        public string SerieRectifRegGeneral {get; set;}
        public string SerieRegAgrario {get; set;}
        public string LibroRegAgrario {get; set;}
        public string LibroRegGeneral {get; set;}
        /// <summary>
        /// Required: a null value makes validation record an error.
        /// </summary>
        public int? Seccion {get; set;}
        /// <summary>
        /// Optional: a null value only triggers a yes/no confirmation during validation.
        /// </summary>
        public int? FormaPago { get; set; }

        /// <summary>
        /// Filters the class 3 settlements, shows the pane only if any exist, and sums their line
        /// quantities and header amounts. With no matches every Sum returns 0, so a zero summary
        /// comes back and the pane is hidden. The *_original line values fill Cantidad_bruta and
        /// Cantidad_neta, and the current values fill the *_corregida fields. Numero_albaranes
        /// counts distinct "serie-numero" strings, so lines A-1, A-1 and B-2 give 2.
        /// </summary>
        private Globales.ImportesResumen getImportesTotalRectificativas()
        {
            // ToList runs the filter once, so the many Sum and SelectMany passes below reuse the
            // same list.
            var aux = Model.ListLiquidaciones.Where(x => x.Clase_liquidacion == 3).ToList();
            if (!aux.Any())
            {
                paneGridTotalRectificativas.Visibility = Visibility.Collapsed;
            }
            else
            {
                paneGridTotalRectificativas.Visibility = Visibility.Visible;
            }
            return new Globales.ImportesResumen() {
                Cantidad_bruta = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_bruta_original).ToDecimal() ,
                Cantidad_neta = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_neta_original).ToDecimal() ,
                Cantidad_bruta_corregida = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_bruta).ToDecimal() ,
                Cantidad_neta_corregida = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_neta).ToDecimal() ,
                Numero_albaranes = aux.SelectMany(x => x.Liquidaciones_lineas).Select(x => x.Albaran_serie + "-" + x.Albaran_numero.ToString()).Distinct().Count(),

                Importe_antes_penal = aux.Sum(x => x.Importe_antes_penal).ToDecimal(),
                Importe_bonif = aux.Sum(x => x.Importe_bonif).ToDecimal(),
                Importe_penal = aux.Sum(x => x.Importe_penal).ToDecimal(),

                Importe_bruto = aux.Sum(x => x.Importe_bruto).ToDecimal(),
                Importe_ret_antes_imp = aux.Sum(x => x.Importe_ret_antes_imp).ToDecimal(),
                Importe_base = aux.Sum(x => x.Importe_base).ToDecimal(),
                Importe_irpf = aux.Sum(x => x.Importe_irpf),
                Importe_iva = aux.Sum(x => x.Importe_iva),
                Importe_recargo = aux.Sum(x => x.Importe_recargo).ToDecimal(),
                Importe_imp_incluidos = aux.Sum(x => x.Importe_imp_incluidos).ToDecimal(),
                Importe_ret_despues_imp = aux.Sum(x => x.Importe_ret_despues_imp).ToDecimal(),

                Importe_final = aux.Sum(x => x.Importe_final),
                Importe_pagos_cuenta = aux.Sum(x => x.Importe_pagos_cuenta).ToDecimal(),
                Total_a_pagar = aux.Sum(x => x.Importe_pagar)
            };
        }

        /// <summary>
        /// Same as the class 3 totals but for class 4 settlements and their own pane. The two
        /// methods are duplicated line for line, so a change to one summary usually needs the same
        /// change here.
        /// </summary>
        private Globales.ImportesResumen getImportesTotalValoracionesCampaña()
        {
            var aux = Model.ListLiquidaciones.Where(x => x.Clase_liquidacion == 4).ToList();
            if (!aux.Any())
            {
                paneGridTotalValoraciones.Visibility = Visibility.Collapsed;
            }
            else
            {
                paneGridTotalValoraciones.Visibility = Visibility.Visible;
            }
            return new Globales.ImportesResumen()
            {
                Cantidad_bruta = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_bruta_original).ToDecimal(),
                Cantidad_neta = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_neta_original).ToDecimal(),
                Cantidad_bruta_corregida = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_bruta).ToDecimal(),
                Cantidad_neta_corregida = aux.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_neta).ToDecimal(),
                Numero_albaranes = aux.SelectMany(x => x.Liquidaciones_lineas).Select(x => x.Albaran_serie + "-" + x.Albaran_numero.ToString()).Distinct().Count(),

                Importe_antes_penal = aux.Sum(x => x.Importe_antes_penal).ToDecimal(),
                Importe_bonif = aux.Sum(x => x.Importe_bonif).ToDecimal(),
                Importe_penal = aux.Sum(x => x.Importe_penal).ToDecimal(),

                Importe_bruto = aux.Sum(x => x.Importe_bruto).ToDecimal(),
                Importe_ret_antes_imp = aux.Sum(x => x.Importe_ret_antes_imp).ToDecimal(),
                Importe_base = aux.Sum(x => x.Importe_base).ToDecimal(),
                Importe_irpf = aux.Sum(x => x.Importe_irpf),
                Importe_iva = aux.Sum(x => x.Importe_iva),
                Importe_recargo = aux.Sum(x => x.Importe_recargo).ToDecimal(),
                Importe_imp_incluidos = aux.Sum(x => x.Importe_imp_incluidos).ToDecimal(),
                Importe_ret_despues_imp = aux.Sum(x => x.Importe_ret_despues_imp).ToDecimal(),

                Importe_final = aux.Sum(x => x.Importe_final),
                Importe_pagos_cuenta = aux.Sum(x => x.Importe_pagos_cuenta).ToDecimal(),
                Total_a_pagar = aux.Sum(x => x.Importe_pagar)
            };
        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so all missing fields are reported
        /// together through LiteralManager. Returns false if any error is recorded or the user
        /// answers No to either confirmation.
        /// </summary>
        private bool validateCamposPantalla()
        {
            if (!Seccion.HasValue)
            {
                LiteralManager.LiteralList.AddError("Seleccione una sección");
            }

            if (cboCampaña.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione una campaña");
            }

            if (cboTipoLiquidacion.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione un tipo de liquidación");
            }

            // A series counts as chosen only if it is non-empty and exists in
            // OAS.colSeriesLiquidacion. The two books below are checked against
            // colSeriesFacturasCompra instead.
            if (string.IsNullOrEmpty(SerieRegGeneral) || OAS.colSeriesLiquidacion.Where(x => x.Serie == SerieRegGeneral).Count() <= 0)
            {
                LiteralManager.LiteralList.AddError("Seleccione una serie de régimen general por defecto");
            }

            if (string.IsNullOrEmpty(SerieRegAgrario) || OAS.colSeriesLiquidacion.Where(x => x.Serie == SerieRegAgrario).Count() <= 0)
            {
                LiteralManager.LiteralList.AddError("Seleccione una serie de régimen agrario por defecto");
            }

            if (string.IsNullOrEmpty(LibroRegGeneral) || OAS.colSeriesFacturasCompra.Where(x => x.Serie == LibroRegGeneral).Count() <= 0)
            {
                LiteralManager.LiteralList.AddError("Seleccione un libro de régimen general por defecto");
            }

            if (string.IsNullOrEmpty(LibroRegAgrario) || OAS.colSeriesFacturasCompra.Where(x => x.Serie == LibroRegAgrario).Count() <= 0)
            {
                LiteralManager.LiteralList.AddError("Seleccione un libro de régimen agrario por defecto");
            }

            // Non-empty text is not enough: the editor's Value must actually be a DateTime, so
            // null, DBNull and unparsed input are all rejected.
            if (string.IsNullOrEmpty(dateFechaPago.Text) 
                || dateFechaPago.Value == null 
                || dateFechaPago.Value == DBNull.Value
                || !(dateFechaPago.Value is DateTime))
                LiteralManager.LiteralList.AddError("Seleccione una fecha de pago");

            if (cboClaseLiquidacion.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione una clase de liquidación");
            }

            // The rectification series is required only when the selected settlement class is
            // Rectificativa.
            if (GetClaseLiquidacion() == ClaseLiquidacionEnum.Rectificativa)
                if (string.IsNullOrEmpty(SerieRectifRegGeneral) || OAS.colSeriesLiquidacion.Where(x => x.Serie == SerieRectifRegGeneral).Count() <= 0)
                {
                    LiteralManager.LiteralList.AddError("Seleccione serie correcta para las rectificaciones");
                }

            // IsChecked is a nullable bool, and ToBool turns it into a plain bool for the test. A
            // cuenta de empresa is needed only when the payment entry is requested.
            if (chkGenerarAsientoPago.IsChecked.ToBool() && cboCuentaEmpresa.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Si se selecciona Generar Asiento de Pago se necesita la cuenta de empresa.");
            }

            // One of the two price bases must be chosen, either neta or bruta.
            if (!rbNeta.IsChecked.ToBool() && !rbBruta.IsChecked.ToBool())
            {
                LiteralManager.LiteralList.AddError("Seleccione Precio sobre cantidad bruta o sobre cantidad neta");
            }

            // The prompts are shown only when no errors are recorded, so the user is not asked to
            // confirm settings on a screen that will be rejected anyway.
            if (!LiteralManager.HasErrors())
            {
                if (cboPlantillaLiq.SelectedItem == null)
                    if (System.Windows.MessageBox.Show("No ha seleccionado ninguna plantilla de penalización/bonificación." +
                        "¿Es correcto?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return false;
            }

            if (!LiteralManager.HasErrors())
            {
                if (!FormaPago.HasValue)
                    if (MessageBox.Show("No ha seleccionado ninguna forma de pago." +
                        "¿Es correcto? ¿Quiere continuar?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return false;
            }

            // Reached only when the user did not decline either prompt, so the result depends on
            // the recorded errors alone.
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Returns the person codes held by the socios tag control.
        /// </summary>
        private List<string> GetPersonasSelected()
        {
            return UCSociosTags.ListCodigosPersona;
        }

        /// <summary>
        /// Walks the grid records and keeps the settlements whose CheckCell column is ticked.
        /// Records that are not DataRecord, or that have another data item type, are skipped.
        /// </summary>
        private List<CalreNix.Liquidacione> GetLiquidacionesSelected()
        {
            List<CalreNix.Liquidacione> aux = new List<CalreNix.Liquidacione>();

            foreach (var rec in xamDataGridBusquedaLiq.Records)
            {
                var row = rec as DataRecord;
                if (row != null)
                {

                    // Checks that the field exists before indexing Cells by name, so records whose
                    // layout lacks the CheckCell column are passed over.
                    if (row.Cells.Where(x => x.Field.Name == "CheckCell").FirstOrDefault() != null)
                    {
                        // Compares the cell value's text with "True", so only a value that prints
                        // as bool true counts as ticked.
                        if (row.Cells["CheckCell"].Value.ToString() == bool.TrueString)
                        {
                            if (row.DataItem is CalreNix.Liquidacione )
                            {
                                aux.Add((CalreNix.Liquidacione)row.DataItem);
                            }
                        }
                    }
                }
            }

            return aux;
        }

        /// <summary>
        /// Makes final price the only chosen price option by unticking the two base price boxes.
        /// The null checks cover the handler running while the XAML is still loading, before those
        /// controls exist.
        /// </summary>
        private void chkPrecioFinal_Checked(object sender, RoutedEventArgs e)
        {
            if (chkPrecioBase != null)
            {
                chkPrecioBase.IsChecked = false;
            }
            if (chkPrecioBaseNoModifPrecio != null)
            {
                chkPrecioBaseNoModifPrecio.IsChecked = false;
            }
        }
    }
}
