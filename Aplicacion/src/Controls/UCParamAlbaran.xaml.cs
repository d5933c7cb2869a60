/*
 * Shows one analysis parameter as a single editor chosen by its Tipo_valor and reads the entered
 * value back as a string. Assigning Parametro runs setValues at once, so linParam must already be
 * set if a saved value should appear instead of the default. setValues takes the unneeded editors
 * out of stackControls, so a second call with another type does not bring them back. GetResultado
 * reads the editor that matches the same type code and reports range and required-field problems
 * through LiteralManager.LiteralList instead of throwing, while still returning the value.
 */
using BelteFen;
using Aplicacion.Extensions;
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
	/// Lógica de interacción para UCParamAlbaran.xaml
	/// </summary>
	public partial class UCParamAlbaran : UserControl
	{
        /// <summary>
        /// Label for the allowed range; both bounds are rounded to two decimals first, so min 2 and
        /// max 12.345 show as "[2 - 12.34]" (Decimal.Round rounds halves to even).
        /// </summary>
        const string VALOR_MIN_MAX = "[{0} - {1}]";
        const string CAMPO_LIBRE_OBLIGATORIO = "El campo libre [{0}] es obligatorio";
        private ParametroAnalisisDto _parametro;
        public ParametroAnalisisDto Parametro
        {
            get
            {
                return _parametro;
            }
            set
            {
                _parametro = value;
                // The editors are rebuilt on every assignment, so this setter depends on linParam
                // and the named child controls being ready beforehand.
                setValues();
            }
        }

        /// <summary>
        /// Saved line for this parameter; when it is not null its Valor replaces the parameter's
        /// ValorPorDefecto in every editor type.
        /// </summary>
        public Globales.LineaParametro linParam { get; set; }

        public string Resultado { get; private set; }

        public UCParamAlbaran()
		{
			
			this.InitializeComponent();
		}

        /// <summary>
        /// Keeps only the editor that fits Tipo_valor (0 and 1 share the numeric box, 2 a text box,
        /// 3 a check box, 4 a combo) and fills it from linParam or the default; other type codes
        /// leave every editor untouched.
        /// </summary>
        public void setValues()
        {
            txtEtiqueta.Text = Parametro.Descripcion;
            switch (Parametro.Tipo_valor)
            {
                case 0: //Texto
                case 1: //Numérico
                    //Son iguales, texto es equivalente a númerico pero sin flechas y que personafica el color del numérico
                    //Quitamos los txt que no se necesitan y ponemos el bueno por defecto
                    stackControls.Children.Remove(txtMinMax);
                    stackControls.Children.Remove(chkSiNo);
                    stackControls.Children.Remove(txtTexto);
                    stackControls.Children.Remove(cboOpcion);
                    txtNumeric.Visibility = System.Windows.Visibility.Visible;

                    if (linParam != null)
                    {
                        txtNumeric.Text = linParam.Valor;
                    }
                    else
                    {
                        txtNumeric.Text = Parametro.ValorPorDefecto;
                    }

                    // The removed editors also get zero width, which keeps them from taking space
                    // wherever they still remain in the layout.
                    txtTexto.Width = chkSiNo.Width = 0;

                    #region Valores máximos y mínimos
                    // The range label is shown only when both bounds exist; with only one bound it
                    // stays hidden.
                    if (Parametro.Valor_max != null)
                    {
                        if (Parametro.Valor_min != null)
                        {
                            txtMinMax.Visibility = System.Windows.Visibility.Visible;
                            txtMinMax.Content = string.Format(VALOR_MIN_MAX, Decimal.Round((decimal)Parametro.Valor_min, 2),
                                Decimal.Round((decimal)Parametro.Valor_max, 2));
                        }
                    }
                    #endregion
                    break;
                case 2: //Cadena
                    //Quitamos los txt que no se necesitan y ponemos el bueno por defecto
                    stackControls.Children.Remove(txtMinMax);
                    stackControls.Children.Remove(chkSiNo);
                    stackControls.Children.Remove(txtNumeric);
                    stackControls.Children.Remove(cboOpcion);
                    if (linParam != null)
                    {
                        txtTexto.Text = linParam.Valor;
                    }
                    else
                    {
                        txtTexto.Text = Parametro.ValorPorDefecto;
                    }
                    txtTexto.Visibility = System.Windows.Visibility.Visible;

                    // For plain strings txtMinMax was removed above, so no range label is ever
                    // shown for type 2.
                    txtNumeric.Width = chkSiNo.Width = txtMinMax.Width = 0;

                    break;
                case 3: //SI/NO
                    //Quitamos los txt que no se necesitan y ponemos el bueno por defecto
                    stackControls.Children.Remove(txtTexto);
                    stackControls.Children.Remove(txtNumeric);
                    chkSiNo.Visibility = System.Windows.Visibility.Visible;
                    stackControls.Children.Remove(cboOpcion);
                    chkSiNo.IsChecked = linParam?.Valor != null && linParam.Valor == "1";

                    // Only the exact string "1" counts as checked; any other stored value, or a
                    // missing one, leaves the box unchecked.
                    if (linParam != null)
                    {
                        chkSiNo.IsChecked = linParam.Valor == "1";
                    }
                    else
                    {
                        chkSiNo.IsChecked = Parametro.ValorPorDefecto == "1";
                    }

                    break;
                case 4: //OPCIONES!!!!!!
                    //Quitamos los txt que no se necesitan y ponemos el bueno por defecto
                    stackControls.Children.Remove(txtNumeric);
                    stackControls.Children.Remove(chkSiNo);
                    stackControls.Children.Remove(txtTexto);
                    stackControls.Children.Remove(txtMinMax);
                    cboOpcion.Visibility = System.Windows.Visibility.Visible;

                    // The options are the entries whose Fk_parametro equals this parameter's
                    // Codigo, and ToList matters because the cast to List below would yield null
                    // with any other sequence type.
                    cboOpcion.ItemsSource = OAS.colParamAnalisisOpciones.Where(x => x.Fk_parametro == Parametro.Codigo).ToList();
                    if (linParam != null)
                    {

                        cboOpcion.Value = linParam.Valor;
                        // FirstOrDefault leaves the selection empty when no option code matches
                        // the saved value; without linParam no option is preselected at all, as no
                        // default is applied for options.
                        cboOpcion.SelectedItem = (cboOpcion.ItemsSource as List<Param_analisis_opcionesDto>).FirstOrDefault(x => x.Codigo_opcion == linParam.Valor);
                    }

                    break;
                default:
                   //Codigo_tipo = Todos los demás
                    break;
            }

        }

        /// <summary>
        /// bascula chooses which required flag applies, and CantidadBrutaEntrada decides whether
        /// required checks run at all; the range check for types 0 and 1 runs in either case.
        /// </summary>
        public string GetResultado(bool bascula, bool CantidadBrutaEntrada)
        {
            string res = string.Empty;
            switch (Parametro.Tipo_valor)
            {
                case 0: //Texto
                case 1: //Numérico
                    if(Parametro.Valor_max != null)
                    {
                        if(Parametro.Valor_min != null && !string.IsNullOrEmpty(txtNumeric.Text))
                        {
                            decimal txt = -1;
                            // If parsing fails, txt ends up 0 rather than -1, because TryParse
                            // always writes its out value.
                            decimal.TryParse(txtNumeric.Value?.ToString(), out txt);
                            if(txtNumeric.Value != null)
                            {
                                // With bounds 5 and 10, an entry of 12 adds an error naming the
                                // field, yet 12 is still returned, so callers must inspect the
                                // error list themselves.
                                if (txt < Parametro.Valor_min || txt > Parametro.Valor_max)
                                {
                                    LiteralManager.LiteralList.AddError(string.Format("El campo [{0}] no tiene un valor entre sus valores mínimo y máximo",
                                        Parametro.Descripcion));
                                }
                            }                            
                        } 
                    }



                    res = txtNumeric.Value?.ToString();
                    break;
                case 2: //Cadena
                    res = txtTexto.Text;
                    break;
                case 3: //Booleano
                    // A checked box returns "1" and an unchecked one "0", the same encoding
                    // setValues reads.
                    res = (chkSiNo.IsChecked.Value) ? "1" : "0";
                    break;
                case 4: //Opciones
                    res = cboOpcion.Value?.ToString();
                    break;
                default:
                    //Codigo_tipo = Todos los demás
                    res = string.Empty;
                    break;
            }

            // An empty or null result counts as missing; when CantidadBrutaEntrada is false no
            // required-field error is added in either case.
            if (CantidadBrutaEntrada)
            {
                if (bascula)
                {

                    // On the scale path, Obligatorio_en_bascula goes through
                    // Globales.Extensores.ToBool instead of being used directly the way
                    // Obligatorio is.
                    if (Globales.Extensores.ToBool(Parametro.Obligatorio_en_bascula) && string.IsNullOrEmpty(res))
                    {
                        //error
                        LiteralManager.LiteralList.AddError(string.Format(CAMPO_LIBRE_OBLIGATORIO, Parametro.Descripcion));
                    }
                }
                else
                {
                    if (Parametro.Obligatorio && string.IsNullOrEmpty(res))
                    {
                        //error
                        LiteralManager.LiteralList.AddError(string.Format(CAMPO_LIBRE_OBLIGATORIO, Parametro.Descripcion));
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Queues the Focus call on the dispatcher at Input priority, so it runs after work already
        /// queued at higher priority; a null element does nothing.
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if (element != null)
                Dispatcher.BeginInvoke(DispatcherPriority.Input,
                        new ThreadStart(() => { element.Focus(); }));

        }
    }
}
