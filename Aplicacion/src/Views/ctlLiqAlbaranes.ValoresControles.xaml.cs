/*
 * Gathers the current state of the liquidation screen's filter and option controls into a flat
 * list of name/value pairs. GetValoresControlPantallas builds one DTO_Control_Valor per control,
 * keyed by the control's Name. The value is a code, text, date, number, flag or list, depending on
 * the kind of control. For combo boxes it is the code of the selected item, or null when nothing
 * is selected or the item is of another type. Check boxes and radio buttons go through ToBool, and
 * numeric editors through ToDecimal or ToLong.
 */
using Aplicacion.Controls;
using SolrelorColeccionesDTO.Helpers;
using BelteFen;
using CalreNix;
using MilaRo;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using GalaSoft.MvvmLight.Messaging;
using System.Security.Cryptography;
using Aplicacion.Entidades;
using Aplicacion.Entidades.ControlesEntidadTexto;
using System.Dynamic;
using Aplicacion.ControlBarraPrincipal;

namespace Aplicacion.Views
{
    public partial class ctlLiqAlbaranes : UserControl, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos
    {


        #region COL GENERICA CON TODOS LOS VALORES DE LOS CONTROLES
        /// <summary>
        /// Returns 34 entries in a fixed order. The obj variable is reused, but a new
        /// DTO_Control_Valor is created before each Add, so no two entries share an instance. The
        /// key is the control's Name from markup, so renaming a control changes the key written for
        /// it.
        /// </summary>
        public List<DTO_Control_Valor> GetValoresControlPantallas()
        {
            List<DTO_Control_Valor> col = new List<DTO_Control_Valor>();

            DTO_Control_Valor obj = new DTO_Control_Valor();
            obj.NombreControl = cboSeccion.Name.ToString();
            // The as cast plus ?. yields null both when no section is selected and when the
            // selected item is not a SeccionesDto, so those two cases are stored the same way.
            obj.Valor = (cboSeccion.SelectedItem as SeccionesDto)?.Codigo;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboCampaña.Name.ToString();
            obj.Valor = (cboCampaña.SelectedItem as CampañasDto)?.Codigo;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboTipoLiquidacion.Name.ToString();
            // Combos bound to ColCombo items store shortCodigo rather than the item itself; the
            // same pattern is used for the liquidation class combo further down.
            obj.Valor = (cboTipoLiquidacion.SelectedItem as ColCombo)?.shortCodigo;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = txtTexto.Name.ToString();
            // The free-text filter is stored as the raw text, with no trimming, so surrounding
            // spaces are kept in the value.
            obj.Valor = txtTexto.Text.ToString();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboCentro.Name.ToString();
            obj.Valor = (cboCentro.SelectedItem as CentrosDto)?.Codigo;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboEmpresa.Name.ToString();
            obj.Valor = (cboEmpresa.SelectedItem as EmpresasDto)?.Codigo;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboSeries.Name.ToString();
            // The multi-select series combo is the only entry whose value is a collection.
            // SelectedItems is cast to ObservableCollection<object>, and OfType drops any item
            // that is not a Series_albaranes_liqDto. Selecting two series gives a two-element List
            // of their Serie values; selecting none gives an empty list, not null.
            obj.Valor = ((ObservableCollection<object>)cboSeries.SelectedItems).OfType<Series_albaranes_liqDto>().Select(x => x.Serie).ToList();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = dateFechaDesde.Name.ToString();
            // Value is read with as DateTime?, so an empty date editor or a non-DateTime value
            // gives null instead of a default date.
            obj.Valor = dateFechaDesde.Value as DateTime?;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = dateFechaHasta.Name.ToString();
            obj.Valor = dateFechaHasta.Value as DateTime?;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = txtIdFiltro.Name.ToString();
            // Unlike txtTexto, this text is taken directly from Text without a ToString call.
            obj.Valor = txtIdFiltro.Text;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboPlantillaLiq.Name.ToString();
            // The template combo stores the template's Id instead of a Codigo like the other
            // lookup combos.
            obj.Valor = (cboPlantillaLiq.SelectedItem as Liq_plantillas)?.Id;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            // Both radio buttons of the net/gross choice are written as separate entries, so a
            // reader of the list gets two flags rather than one selected option. IsChecked is a
            // nullable bool that ToBool turns into the stored value.
            obj.NombreControl = rbNeta.Name.ToString();
            obj.Valor = rbNeta.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = rbBruta.Name.ToString();
            obj.Valor = rbBruta.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkPrecioBase.Name.ToString();
            obj.Valor = chkPrecioBase.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkPrecioBaseNoModifPrecio.Name.ToString();
            obj.Valor = chkPrecioBaseNoModifPrecio.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkPrecioFinal.Name.ToString();
            obj.Valor = chkPrecioFinal.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkNoLiquidarPreciosCero.Name.ToString();
            obj.Valor = chkNoLiquidarPreciosCero.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = dblPorcentajePago.Name.ToString();
            // The payment percentage is converted with ToDecimal, while the number of payments
            // below uses ToLong, so the two numeric entries carry different value types.
            obj.Valor = dblPorcentajePago.Value.ToDecimal();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = lngNumPagos.Name.ToString();
            obj.Valor = lngNumPagos.Value.ToLong();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkAplicarRetencionesAProvisionales.Name.ToString();
            obj.Valor = chkAplicarRetencionesAProvisionales.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkNoGenerarIRPF.Name.ToString();
            obj.Valor = chkNoGenerarIRPF.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboFormaPago.Name.ToString();
            obj.Valor = (cboFormaPago.SelectedItem as Formas_de_pagoDto)?.Codigo;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            // The lower-or-equal and greater-or-equal amount limits are stored independently;
            // nothing here checks that they form a consistent range.
            obj.NombreControl = dblLimiteImporteMenorIgual.Name.ToString();
            obj.Valor = dblLimiteImporteMenorIgual.Value.ToDecimal();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = dblLimiteImporteMayorIgual.Name.ToString();
            obj.Valor = dblLimiteImporteMayorIgual.Value.ToDecimal();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboClaseLiquidacion.Name.ToString();
            obj.Valor = (cboClaseLiquidacion.SelectedItem as ColCombo)?.shortCodigo;
            col.Add(obj);
            
            obj = new DTO_Control_Valor();
            // The four invoice-series combos (general and agrarian regime, normal and rectifying)
            // all store the Serie of a Series_liquidacionesDto.
            obj.NombreControl = cboSerieRegGeneral.Name.ToString();
            obj.Valor = (cboSerieRegGeneral.SelectedItem as Series_liquidacionesDto)?.Serie;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboSerieRegAgrario.Name.ToString();
            obj.Valor = (cboSerieRegAgrario.SelectedItem as Series_liquidacionesDto)?.Serie;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboSerieRectifRegGeneral.Name.ToString();
            obj.Valor = (cboSerieRectifRegGeneral.SelectedItem as Series_liquidacionesDto)?.Serie;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboSerieRectifRegAgrario.Name.ToString();
            obj.Valor = (cboSerieRectifRegAgrario.SelectedItem as Series_liquidacionesDto)?.Serie;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            // The two book combos read Serie from Series_facturas_compraDto items instead of
            // liquidation series.
            obj.NombreControl = cboLibroRegGeneral.Name.ToString();
            obj.Valor = (cboLibroRegGeneral.SelectedItem as Series_facturas_compraDto)?.Serie;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboLibroRegAgrario.Name.ToString();
            obj.Valor = (cboLibroRegAgrario.SelectedItem as Series_facturas_compraDto)?.Serie;
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkSistemaHibrido.Name.ToString();
            obj.Valor = chkSistemaHibrido.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = chkGenerarAsientoPago.Name.ToString();
            obj.Valor = chkGenerarAsientoPago.IsChecked.ToBool();
            col.Add(obj);

            obj = new DTO_Control_Valor();
            obj.NombreControl = cboCuentaEmpresa.Name.ToString();
            // The company bank account is the last entry; any new control added to the screen must
            // also be appended here to be part of the returned list.
            obj.Valor = (cboCuentaEmpresa.SelectedItem as Cuentas_banco_empresaDto)?.Codigo;
            col.Add(obj);

            return col;
        }
        #endregion

    }
}
