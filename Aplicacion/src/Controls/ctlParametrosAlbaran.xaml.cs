/*
 * Editor for one free-field analysis parameter of an Alb_liq_lin line. setValues keeps only the
 * input control that matches CampoLibre.Tipo_valor: numeric box, text box, yes/no checkbox or
 * option combo. It removes the rest from stackControls and fills the kept one from the line's
 * saved value or the parameter's default. GetResultado reads that control back as a string and
 * records validation errors in LiteralManager.LiteralList without throwing. Entitat must be
 * assigned before CampoLibre, because the CampoLibre setter runs setValues, which does nothing
 * while Entitat or its parameter list is null.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Infragistics.Controls.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para ctlParametrosAlbaran.xaml
    /// </summary>
    public partial class ctlParametrosAlbaran : UserControl
    {
        /// <summary>
        /// Range hint for numeric fields; for example, min 1.234 and max 9.876 show as "[1.23 -
        /// 9.88]" in a culture using a decimal point.
        /// </summary>
        const string VALOR_MIN_MAX = "[{0} - {1}]";
        /// <summary>
        /// Error text added when a mandatory field yields an empty result; {0} is the field
        /// description.
        /// </summary>
        const string CAMPO_LIBRE_OBLIGATORIO = "El campo libre [{0}] es obligatorio";
        private ParametroAnalisisDto _campoLibre;       

        public ParametroAnalisisDto CampoLibre
        {
            get { return _campoLibre; }
            set { _campoLibre = value; setValues(); }
        }

        public Alb_liq_lin Entitat { get; set; }
        /// <summary>
        /// Has a private setter and is not assigned anywhere here; GetResultado returns its value
        /// directly instead.
        /// </summary>
        public string Resultado { get; private set; }
        public ctlParametrosAlbaran()
        {
            InitializeComponent();            
        }

        public void setValues()
        {
            if (Entitat != null && Entitat.Alb_liq_lin_param != null)
            {
                // The saved value is the line parameter whose Parametro equals this field's
                // Codigo; it is null when the line has none yet.
                var param = Entitat.Alb_liq_lin_param.Where(x=>x.Parametro == CampoLibre.Codigo).FirstOrDefault();
                txtEtiqueta.Text = CampoLibre.Descripcion;
                switch (CampoLibre.Tipo_valor)
                {
                    case (byte)Globales.TipoValorCampoLibreEnum.NumERO_ENTERO:
                    case (byte)Globales.TipoValorCampoLibreEnum.NUMERO_DECIMAL:
                        // Removing the unused controls from the panel, not just hiding them, keeps
                        // them from taking space in the stack layout.
                        stackControls.Children.Remove(this.txtMinMax);
                        stackControls.Children.Remove(this.chkSiNo);
                        stackControls.Children.Remove(this.txtTexto);
                        stackControls.Children.Remove(this.cboOpcion);
                        this.txtNumeric.Visibility = Visibility.Visible;
                        // A saved value takes priority over ValorPorDefecto; the same rule holds
                        // in every branch.
                        if (param != null)
                            this.txtNumeric.Text = param.Valor;
                        else
                            this.txtNumeric.Text = CampoLibre.ValorPorDefecto;
                        this.txtTexto.Width = this.chkSiNo.Width = 0;
                        // The range hint appears only when both bounds exist; with only one bound
                        // the label is already removed and nothing is shown.
                        if (CampoLibre.Valor_max.HasValue && CampoLibre.Valor_min.HasValue)
                        {
                            this.txtMinMax.Visibility = Visibility.Visible;
                            this.txtMinMax.Content = string.Format(VALOR_MIN_MAX, Decimal.Round(CampoLibre.Valor_min.Value,2), Decimal.Round(CampoLibre.Valor_max.Value,2));
                        }
                        break;                    
                    case (byte)Globales.TipoValorCampoLibreEnum.TEXTO:
                        stackControls.Children.Remove(this.txtMinMax);
                        stackControls.Children.Remove(this.chkSiNo);
                        stackControls.Children.Remove(this.txtNumeric);
                        stackControls.Children.Remove(this.cboOpcion);
                        if (param != null)
                            this.txtTexto.Text = param.Valor;
                        else
                            this.txtTexto.Text = CampoLibre.ValorPorDefecto;
                        this.txtTexto.Visibility = Visibility.Visible;
                        this.txtNumeric.Width = this.chkSiNo.Width = this.txtMinMax.Width = 0;
                        break;
                    case (byte)Globales.TipoValorCampoLibreEnum.SI_NO:
                        stackControls.Children.Remove(this.txtTexto);
                        stackControls.Children.Remove(this.txtNumeric);
                        stackControls.Children.Remove(this.cboOpcion);
                        chkSiNo.Visibility = Visibility.Visible;
                        chkSiNo.IsChecked = param?.Valor == "1" ? true : false;
                        // Only the string "1" means checked, both for the saved value and the
                        // default; any other value, including null, leaves the box unchecked.
                        if (param != null)
                            chkSiNo.IsChecked = param.Valor == "1";
                        else
                            chkSiNo.IsChecked = CampoLibre.ValorPorDefecto == "1";
                        break;
                    case (byte)Globales.TipoValorCampoLibreEnum.LISTA_VALORES:
                        stackControls.Children.Remove(this.txtNumeric);
                        stackControls.Children.Remove(this.chkSiNo);
                        stackControls.Children.Remove(this.txtTexto);
                        stackControls.Children.Remove(this.txtMinMax);
                        this.cboOpcion.Visibility = Visibility.Visible;
                        // Options come from the shared OAS option collection, filtered to this
                        // parameter's code.
                        cboOpcion.ItemsSource = OAS.colParamAnalisisOpciones.Where(x => x.Fk_parametro == CampoLibre.Codigo).ToList();
                        if (param != null)
                        {
                            cboOpcion.Value = param.Valor;
                            // Both Value and SelectedItem are set; if no option's Codigo_opcion
                            // matches, SelectedItem becomes null while Value still holds the code.
                            cboOpcion.SelectedItem = (cboOpcion.ItemsSource as IList<Param_analisis_opcionesDto>).FirstOrDefault(x => x.Codigo_opcion == param.Valor);
                        }
                        else if (!string.IsNullOrEmpty(CampoLibre.ValorPorDefecto))
                        {
                            cboOpcion.Value = CampoLibre.ValorPorDefecto;
                            cboOpcion.SelectedItem = (cboOpcion.ItemsSource as IList<Param_analisis_opcionesDto>).FirstOrDefault(x => x.Codigo_opcion == CampoLibre.ValorPorDefecto);
                        }
                            
                        break;
                    // An unknown type removes nothing, so every input control stays in the panel.
                    default:
                        break;
                }
            }
        }

        public string GetResultado()
        {
            string res = string.Empty;
            switch (CampoLibre.Tipo_valor)
            {
                case (byte)Globales.TipoValorCampoLibreEnum.NumERO_ENTERO:
                case (byte)Globales.TipoValorCampoLibreEnum.NUMERO_DECIMAL:
                    if (CampoLibre.Valor_max.HasValue)
                    {
                        // The range is checked only when both bounds exist and the box has text;
                        // with a missing bound any number passes.
                        if (CampoLibre.Valor_min.HasValue && !string.IsNullOrEmpty(txtNumeric.Text))
                        {
                            Decimal val = Decimal.MinValue;
                            // If parsing fails, TryParse sets val to 0, and 0 is then compared
                            // against the bounds.
                            Decimal.TryParse(txtNumeric.Value?.ToString(), out val);
                            if (txtNumeric.Value != null)
                            {
                                if (val < CampoLibre.Valor_min.Value || val > CampoLibre.Valor_max.Value)
                                {
                                    // An out-of-range value is logged but still returned; for
                                    // example, with bounds 0 to 100, entering 150 adds this error
                                    // and yields "150".
                                    LiteralManager.LiteralList.AddError($"El campo [{CampoLibre.Descripcion}] no tiene un valor entre sus valores mínimo y máximo");
                                }
                            }
                        }
                    }
                    res = txtNumeric.Value?.ToString();
                    break;  
                case (byte)Globales.TipoValorCampoLibreEnum.TEXTO:
                    res = txtTexto.Text;
                    break;
                case (byte)Globales.TipoValorCampoLibreEnum.SI_NO:
                    // Yes/no always gives "1" or "0", so it can never trip the mandatory check
                    // below.
                    res = chkSiNo.IsChecked.Value ? "1" : "0";
                    break;
                case (byte)Globales.TipoValorCampoLibreEnum.LISTA_VALORES:                    
                    res = cboOpcion.Value?.ToString();
                    break;
                default:
                    res = string.Empty;
                    break;
            }

            // Null and empty results both count as missing for mandatory fields; the error is
            // collected and the empty result is still returned.
            if (CampoLibre.Obligatorio && string.IsNullOrEmpty(res))
            {
                LiteralManager.LiteralList.AddError(string.Format(CAMPO_LIBRE_OBLIGATORIO, CampoLibre.Descripcion));
            }
            return res;
        }

        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                // Focus is queued at Input priority on the dispatcher instead of being set at
                // once, so it runs after pending higher-priority dispatcher work; a null element
                // is ignored.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input, (ThreadStart)(() => element.Focus()));
            }
        }

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            
        }
    }
}
