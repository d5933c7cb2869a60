/*
 * Holds a CalidadLineasDTO in the DTO dependency property and sets the control itself as its
 * content's data context, so the XAML reads the DTO through the control. Setting DTO through the
 * wrapper raises PropertyChanged for "DTO". The key handler turns Tab and Return into the
 * TabPressed and IntroPressed events for the owner.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.Controls;

/// <summary>
/// Lógica de interacción para UCParametroAnalisisDTO.xaml
/// </summary>
public partial class UCParametroAnalisisDTO : System.Windows.Controls.UserControl
{

    /// <summary>
    /// Formats a min–max range: for example 1 and 5 give "[1 - 5]".
    /// </summary>
    private const string VALOR_MIN_MAX = "[{0} - {1}]";
    private const string CAMPO_LIBRE_OBLIGATORIO = "El campo libre [{0}] es obligatorio";

    /// <summary>
    /// The default CalidadLineasDTO is created once, at registration, and is shared by every
    /// instance that has not set DTO.
    /// </summary>
    public static readonly DependencyProperty DTOProperty = DependencyProperty.Register(
        "DTO", typeof(CalidadLineasDTO), typeof(UCParametroAnalisisDTO),
        new PropertyMetadata(new CalidadLineasDTO()));

    public CalidadLineasDTO DTO
    {
        get { return (CalidadLineasDTO)GetValue(DTOProperty); }
        set
        {
            SetValueDp(DTOProperty, value);
            setValues();
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// [CallerMemberName] fills p with the calling member's name, so the call from the DTO setter
    /// reports "DTO".
    /// </summary>
    private void SetValueDp(DependencyProperty property, object value, [CallerMemberName] String p = null)
    {
        SetValue(property, value);

        if (PropertyChanged != null)
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(p));
    }

    public UCParametroAnalisisDTO()
    {
        InitializeComponent();
        this.txtTexto.TabIndex = this.TabIndex;
        ((FrameworkElement)Content).DataContext = this;
    }

    public void setValues()
    {
    }

    public string GetResultado()
    {
        return string.Empty;
    }

    public event EventHandler TabPressed;
    public event EventHandler IntroPressed;

    private void PutFocusOnControl(Control element)
    {
        if (element != null)
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Input,
                      new System.Threading.ThreadStart(delegate
                      {
                          element.Focus();
                      }));
        }
    }

    public void Foco()
    {
    }

    private void UserControl_GotFocus(object sender, RoutedEventArgs e)
    {

    }

    private void UserControl_KeyDown(object sender, KeyEventArgs e)
    {
        // Marking the key handled stops WPF's own Tab focus move, which leaves navigation to the
        // TabPressed handlers.
        if (e.Key == Key.Tab)
        {
            e.Handled = true; TabPressed?.Invoke(sender, e);
        }
        if (e.Key == Key.Return || e.Key == Key.Return)
        {
            e.Handled = true;
            IntroPressed?.Invoke(sender, e);
        }

    }
}
