/*
 * Edits one analysis parameter value for a line, showing one editor (numeric, text, yes/no check
 * box, date or option combo) chosen by the parameter's value type. setValues finds the parameter
 * in OAS.colParametrosAnalisis by Linea.Fk_parametro, shows the matching editor and loads Valor
 * into it. GetResultado reads the visible editor back into a string, range-checks numbers and
 * stores the string in Valor, which runs setValues again. Linea must be set before the other
 * properties, since setValues reads it without a null check.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Linq;

namespace Aplicacion.Controls;

/// <summary>
/// Lógica de interacción para UCParametroAnalisis.xaml
/// </summary>
public partial class UCParametroAnalisis : UserControl
{
    private const string CAMPO_LIBRE_OBLIGATORIO = "El campo libre [{0}] es obligatorio";

    public static readonly DependencyProperty ParametroAnalisisProperty = DependencyProperty.Register(
        "ParametrosAnalisis", typeof(object), typeof(UCParametroAnalisis));

    public static readonly DependencyProperty LineaProperty = DependencyProperty.Register(
        "Linea", typeof(Calidad_lineas), typeof(UCParametroAnalisis));

    public static readonly DependencyProperty ValorProperty = DependencyProperty.Register(
        "Valor", typeof(string), typeof(UCParametroAnalisis));

    /// <summary>
    /// Assigning through this wrapper stores the value and rebuilds the editors; a binding or style
    /// that writes the dependency property directly skips the setter, so setValues does not run
    /// then.
    /// </summary>
    public object ParametrosAnalisis
    {
        get { return GetValue(ParametroAnalisisProperty); }
        set
        {
            SetValue(ParametroAnalisisProperty, value);
            setValues();
        }
    }

    public Calidad_lineas Linea
    {
        get { return (Calidad_lineas)GetValue(LineaProperty); }
        set
        {
            SetValue(LineaProperty, value);
            setValues();
        }
    }

    /// <summary>
    /// Holds the value in the form GetResultado produces, such as "1"/"0" for yes/no or the option
    /// code for Opcion.
    /// </summary>
    public string Valor
    {
        get { return (string)GetValue(ValorProperty); }
        set
        {
            SetValue(ValorProperty, value);
            setValues();
        }
    }

    public UCParametroAnalisis()
    {
        InitializeComponent();

        // TabIndex is copied only once, here, so all four editors share the value the control has
        // at construction and later changes are not passed on.
        chkSiNo.TabIndex = TabIndex;
        txtNumeric.TabIndex = TabIndex;
        txtTexto.TabIndex = TabIndex;
        cboOpcion.TabIndex = TabIndex;

        // Linea has no value yet here, so the panel starts with the property's default as context
        // until setValues sets it again.
        stackControls.DataContext = Linea;
    }

    public void setValues()
    {
        stackControls.DataContext = Linea;

        // Throws if Linea is null; when no parameter has that code pa is null, and the editors
        // keep whatever visibility and contents they had.
        var pa = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == Linea.Fk_parametro.ToInt());

        // 2024/11/25 - Añadir en los parámetros de análisis el control del número de decimales con el que se mostrarán estos
        if (pa != null && pa.Num_decimales != null)
        {
            // For example Num_decimales 2 gives the mask "{double:-15.2}", where the number after
            // the dot sets the decimals; without Num_decimales the mask stays as it was.
            txtNumeric.Mask = "{double:-15." + pa.Num_decimales.ToInt().ToString() + "}";
        }

        if (pa != null)
        {
            // Each case collapses the other four editors, shows one and loads Valor into it; a
            // type with no case leaves the editors unchanged.
            switch (pa.Tipo_valor)
            {
                case TipoParametroAnalisis_enum.Decimal:
                case TipoParametroAnalisis_enum.Numerico:
                    txtNumeric.Visibility = Visibility.Visible;
                    txtTexto.Visibility = Visibility.Collapsed;
                    chkSiNo.Visibility = Visibility.Collapsed;
                    dteFecha.Visibility = Visibility.Collapsed;
                    cboOpcion.Visibility = Visibility.Collapsed;
                    txtNumeric.Text = Valor;
                    break;
                case TipoParametroAnalisis_enum.Texto:
                    txtNumeric.Visibility = Visibility.Collapsed;
                    txtTexto.Visibility = Visibility.Visible;
                    chkSiNo.Visibility = Visibility.Collapsed;
                    dteFecha.Visibility = Visibility.Collapsed;
                    cboOpcion.Visibility = Visibility.Collapsed;
                    txtTexto.Text = Valor;
                    break;
                case TipoParametroAnalisis_enum.SiNo:
                    txtNumeric.Visibility = Visibility.Collapsed;
                    txtTexto.Visibility = Visibility.Collapsed;
                    chkSiNo.Visibility = Visibility.Visible;
                    dteFecha.Visibility = Visibility.Collapsed;
                    cboOpcion.Visibility = Visibility.Collapsed;
                    // Only the exact string "1" checks the box; null, "0" or any other text leaves
                    // it unchecked, matching what GetResultado writes.
                    chkSiNo.IsChecked = (Valor == "1") ? true : false;
                    break;
                case TipoParametroAnalisis_enum.Fecha:
                    txtNumeric.Visibility = Visibility.Collapsed;
                    txtTexto.Visibility = Visibility.Collapsed;
                    chkSiNo.Visibility = Visibility.Collapsed;
                    cboOpcion.Visibility = Visibility.Collapsed;
                    dteFecha.Visibility = Visibility.Visible;
                    dteFecha.Fecha = Valor.ToDateTimeNullable();
                    break;
                case TipoParametroAnalisis_enum.Opcion:
                    txtNumeric.Visibility = Visibility.Collapsed;
                    txtTexto.Visibility = Visibility.Collapsed;
                    chkSiNo.Visibility = Visibility.Collapsed;
                    dteFecha.Visibility = Visibility.Collapsed;
                    cboOpcion.Visibility = Visibility.Visible;

                    cboOpcion.ItemsSource = OAS.colParamAnalisisOpciones
                        .Where(x => x.Fk_parametro == pa.Codigo)
                        .OrderBy(x => x.Codigo_opcion)
                        .ToList();

                    // With an empty Valor the selection is left as it is; otherwise the option
                    // whose Codigo_opcion equals Valor is selected, or none if no code matches or
                    // the source is not a list of Param_analisis_opcionesDto.
                    if (!string.IsNullOrEmpty(Valor))
                    {
                        cboOpcion.SelectedItem = (cboOpcion.ItemsSource as System.Collections.Generic.List<Param_analisis_opcionesDto>)
                            ?.FirstOrDefault(x => x.Codigo_opcion == Valor);
                    }
                    break;
            }
        }
    }

    public string GetResultado()
    {
        string resultado = string.Empty;

        // The type comes from Linea.Parametros_analisis, not from the OAS lookup that setValues
        // uses; a null parameter falls to the default case and returns an empty string.
        switch (Linea.Parametros_analisis?.Tipo_valor)
        {
            case TipoParametroAnalisis_enum.Decimal:
            case TipoParametroAnalisis_enum.Numerico:

                // The range is checked only when both limits exist, the text is non-empty and the
                // editor has a value; an out-of-range number only adds an error, and the text is
                // still returned. For example min 0, max 10 and text "12" add the error and return
                // "12".
                if (Linea.Parametros_analisis.Valor_max != null)
                {
                    if (Linea.Parametros_analisis.Valor_min != null)
                    {
                        if (!string.IsNullOrEmpty(txtNumeric.Text))
                        {
                            decimal valor = -1;
                            decimal.TryParse(txtNumeric.Text, out valor);

                            if (txtNumeric.Value != null)
                            {
                                if (valor < (decimal)Linea.Parametros_analisis.Valor_min || 
                                    valor > (decimal)Linea.Parametros_analisis.Valor_max)
                                    LiteralManager.LiteralList.AddError(string.Format("El campo [{0}] no tiene un valor entre sus valores mínimo y máximo", Linea.Parametros_analisis.Descripcion));
                            }
                        }
                    }
                }

                resultado = txtNumeric.Text;
                break;
            case TipoParametroAnalisis_enum.Texto:
                resultado = txtTexto.Text;
                break;
            case TipoParametroAnalisis_enum.SiNo:
                resultado = chkSiNo.IsChecked.Value ? "1" : "0";  //1==S 0==N
                break;
            case TipoParametroAnalisis_enum.Fecha:
                resultado = dteFecha.Fecha.ToString();
                break;
            case TipoParametroAnalisis_enum.Opcion:
                resultado = cboOpcion.Value?.ToString();
                break;
            default:
                resultado = string.Empty;
                break;
        }
        // Storing the result in Valor runs setValues, which reloads the editors from it.
        this.Valor = resultado;
        return resultado;
    }

    public event EventHandler TabPressed;
    public event EventHandler IntroPressed;

    private void PutFocusOnControl(Control element)
    {
        if (element != null)
        {
            // Focus is queued at Input priority instead of being set at once, so it runs after
            // work already pending on the dispatcher; a null control is ignored.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Input,
                      new System.Threading.ThreadStart(delegate
                      {
                          element.Focus();
                      }));
        }
    }

    public void Foco()
    {
        // Without a parameter, or with a type not listed below, no focus change is queued.
        if (Linea.Parametros_analisis == null) return;
        switch (Linea.Parametros_analisis.Tipo_valor)
        {
            case TipoParametroAnalisis_enum.Decimal:
            case TipoParametroAnalisis_enum.Numerico:
                PutFocusOnControl(txtNumeric);
                break;
            case TipoParametroAnalisis_enum.Texto:
                PutFocusOnControl(txtTexto);
                break;
            case TipoParametroAnalisis_enum.SiNo:
                PutFocusOnControl(chkSiNo);
                break;
            case TipoParametroAnalisis_enum.Fecha:
                PutFocusOnControl(dteFecha);
                break;
            case TipoParametroAnalisis_enum.Opcion:
                PutFocusOnControl(cboOpcion);
                break;
            default:
                return;
        }
    }
}
