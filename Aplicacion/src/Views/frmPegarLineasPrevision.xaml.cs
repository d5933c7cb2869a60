using System.Windows;
using System.Windows.Input;
using BelteFen;
using Globales;

namespace Aplicacion.Views;

public partial class frmPegarLineasPrevision : Window
{
    /// <summary>
    /// Datos que rellena el usuario. Solo sus campos no vacíos se aplican a las líneas copiadas;
    /// lo que quede vacío se deja como en la línea copiada.
    /// </summary>
    public PrevisionLineaGuardarDto Cambios { get; } = new();

    /// <summary>% de variación indicado (vacío = 0).</summary>
    public decimal Porcentaje
    {
        // An empty editor, or a value that is not a decimal, reads as 0.
        get => numPorcentaje.Value is decimal d ? d : 0m;
    }

    public frmPegarLineasPrevision(int lineasCopiadas, string nombrePersona, TipoPersona tipoPersona,
        bool admitePersona, bool admiteRepresentante, bool admiteFinca, bool admiteAñada, bool admiteAgrupacion)
    {
        InitializeComponent();
        // The bound editors, such as Añada, write straight into Cambios.
        DataContext = Cambios;

        txtExplicacion.Text = $"Se pegarán {lineasCopiadas} línea(s). Rellena solo lo que quieras cambiar: lo que dejes vacío se queda como en la línea copiada. Si cambias algún dato, los meses se vuelven a repartir con el patrón.";

        cboCentro.ItemsSource = OAS.colCentros;
        cboSeccion.ItemsSource = OAS.colSecciones;
        UCPersona.LabelContent = nombrePersona;
        UCPersona.TipoPersona = tipoPersona;
        // Collapsed rather than Hidden, so the window, sized to content, leaves no gap where a
        // control is hidden.
        UCPersona.Visibility = admitePersona ? Visibility.Visible : Visibility.Collapsed;
        UCRepresentante.Visibility = admiteRepresentante ? Visibility.Visible : Visibility.Collapsed;
        UCFinca.Visibility = admiteFinca ? Visibility.Visible : Visibility.Collapsed;
        panAñada.Visibility = admiteAñada ? Visibility.Visible : Visibility.Collapsed;
        UCAgrupacion.Visibility = admiteAgrupacion ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>True si se ha indicado algún dato (artículo, persona, centro, sección, cuenta, representante, agrupación, finca o añada).</summary>
    public bool CambiaAlgunaDimension
    {
        get
        {
            // Text keys count only when not blank, so whitespace-only input is treated as empty.
            // Nullable keys count as soon as they have any value, including 0.
            return !string.IsNullOrWhiteSpace(Cambios.Fk_articulo)
                || !string.IsNullOrWhiteSpace(Cambios.Fk_persona)
                || Cambios.Fk_centro.HasValue
                || Cambios.Fk_seccion.HasValue
                || !string.IsNullOrWhiteSpace(Cambios.Fk_cuenta_contable)
                || !string.IsNullOrWhiteSpace(Cambios.Fk_representante)
                || !string.IsNullOrWhiteSpace(Cambios.Fk_articulo_agrupacion)
                || Cambios.Fk_finca.HasValue
                || Cambios.Añada.HasValue;
        }
    }

    private void BtnPegar_Click(object sender, RoutedEventArgs e)
    {
        // Resuelve la edición en curso (validación y binding) antes de aceptar.
        if (FocusManager.GetFocusedElement(this) is UIElement element)
        {
            // Moving focus to the next element makes the focused editor commit its pending value
            // through its binding, so Cambios and numPorcentaje hold what was typed before the
            // checks below read them.
            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        // A 0% variation with no dimension filled means the paste would change nothing, so the
        // dialog stays open. Any nonzero percentage, negative included, is enough to accept on its
        // own.
        if (!CambiaAlgunaDimension && Porcentaje == 0m)
        {
            MessageBox.Show(this, "No has cambiado nada: para pegar las líneas tal cual usa «Pegar líneas».", Title, MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        DialogResult = true;
    }
}
