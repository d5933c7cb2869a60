/*
 * Code-behind for a WPF user control that edits one Personas_direcciones record taken from its
 * DataContext. The constructor fills the lookup combos from OAS collections. On Loaded, the
 * multi-select activity and origin-denomination combos are ticked from the record's child lists,
 * and their selection handlers later write the user's choices back into those lists. The
 * municipality lookup dialog fills the municipality, province, region, country and postal code
 * fields. Saving, deleting and the two "default address" choices are not handled here: they are
 * raised as events for the host to handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for UCPersonaDireccion.xaml
    /// </summary>
    public partial class UCPersonaDireccion : UserControl
    {
        /// <summary>
        /// The default value is false; changes update the delete button's visibility.
        /// </summary>
        public static readonly System.Windows.DependencyProperty MostrarBorrarProperty = System.Windows.DependencyProperty.Register("MostrarBorrar", typeof(bool), typeof(UCPersonaDireccion), new System.Windows.PropertyMetadata(false, OnMostrarBorrarChanged));

        /// <summary>
        /// The property is registered only on UCPersonaDireccion, so the cast always succeeds. True
        /// shows the delete button and false hides it while keeping its layout space.
        /// </summary>
        private static void OnMostrarBorrarChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var uc = (UCPersonaDireccion)d;
            uc.btnBorrarDireccion.Visibility = (bool)e.NewValue ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
        }
        public UCPersonaDireccion()
        {
            this.InitializeComponent();

            // Reads the current OAS collections once at construction. The GotFocus handlers below
            // read them again.
            cboViaPublica.ItemsSource = OAS.colViasPublicas;
            cboComarca.ItemsSource = OAS.colComarcas;
            cboProvincia.ItemsSource = OAS.colProvincias;
            cboPais.ItemsSource = OAS.colPaises;

            Loaded += DireccionLoaded;

            // The change callback only runs when the value changes, so the current value is
            // applied once here. At construction that is normally the default false, which hides
            // the button.
            if (MostrarBorrar)
            {
                btnBorrarDireccion.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                btnBorrarDireccion.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        void DireccionLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Collects the record's activity codes, then ticks every activity combo item whose
            // Data code is among them. Ticking here fires CboActividadesOnSelectionChanged, which
            // writes back the same set.
            var dat = DataContext as Personas_direcciones;

            List<string> codActividades = dat.Personas_direcciones_actividades.Select(x => x.Fk_actividades).ToList();

            foreach (var item in cboActividades.Items)
            {
                ActividadesDto actividad = (ActividadesDto)item.Data;
                if (codActividades.Contains(actividad.Codigo)) item.IsSelected = true;
            }

            // set denomimaciones origen
            var codDos = dat.Personas_direcciones_DOs.Select(x => x.Fk_DO).ToList();
            foreach (var item in cboDOs.Items)
            {
                Denom_origenDto dos = (Denom_origenDto)item.Data;
                if (codDos.Contains(dos.Codigo))
                    item.IsSelected = true;
            }
        }

        #region borrar direccion

        private bool _bloquearDefectos;
        /// <summary>
        /// Si esta a true, la opcion de dirección fiscal y dirección postal para facturas estará bloqueada
        /// </summary>
        public bool BloquearDefectos
        {
            get { return _bloquearDefectos; }
            // Setting true disables both default checkboxes and setting false enables them. If the
            // checkboxes are not yet created, the value is only stored and this setter does not
            // apply it later.
            set
            {
                _bloquearDefectos = value;
                if (chkFiscalPorDefecto != null) chkFiscalPorDefecto.IsEnabled = !value;
                if (chkDirPostalFacturas != null) chkDirPostalFacturas.IsEnabled = !value;
            }
        }

        public bool MostrarBorrar
        {
            // The CLR wrapper goes through GetValue/SetValue, so bindings and the change callback
            // see every assignment.
            get { return (bool)GetValue(MostrarBorrarProperty); }
            set { SetValue(MostrarBorrarProperty, value); }
        }

        /// <summary>
        /// These events let the host act on delete, save and default choices. The handlers below
        /// only forward the original sender and event args.
        /// </summary>
        public event EventHandler BorrarDireccionClick;
        public event EventHandler GuardarClick;
        public event EventHandler FiscalPorDefecto_Checked;
        public event EventHandler EnvioPorDefecto_Checked;
      
        #endregion

private void btnGuardarDireccion_Click(object sender, System.Windows.RoutedEventArgs e)
{
    GuardarClick.Invoke(sender, e);
}

private void btnConsultaViaPublica_Click(object sender, System.Windows.RoutedEventArgs e)
{


}
/// <summary>
/// F12 in the municipality name box opens the same lookup as the button. Marking the key handled
/// stops it from reaching the text box.
/// </summary>
private void txtNombreMunicipio_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
{
    if (e.Key == System.Windows.Input.Key.F12)
    {
        btnConsultaMunicipio_Click(sender, e);
        e.Handled = true;
    }
}
/// <summary>
/// The dialog gets the view's column names, their display captions, the key column, and the
/// V_Municipios view. The returned array is read by position in the order of the first list: 0
/// description, 1 province code, 3 country code, 5 Id, 6 region code, 8 postal codes.
/// </summary>
private void btnConsultaMunicipio_Click(object sender, System.Windows.RoutedEventArgs e)
{
    frmConsulta consulta = new frmConsulta();
    string[] campos = consulta.consulta(new string[] { "Descripcion",
                                                        "Codigo_provincia",
                                                        "Desc_provincia",
                                                        "Codigo_pais",
                                                        "Desc_pais",
                                                        "Id",
                                                        "Fk_comarca",
                                                        "Desc_comarca",
                                                        "CodigosPostales" },
                                        new string[] {"Descripción",
                                                        "Codigo provincia",
                                                        "Provincia",
                                                        "Codigo país",
                                                        "País",
                                                        "Id",
                                                        "Codigo comarca",
                                                        "Comarca",
                                                        "Códigos postales" },
                                        new string[] { "Id" },
                                        "V_Municipios", "");

    // An empty description is treated as no selection, and every field is left as it was.
    if (campos[0].ToString() != "")
    {

        txtCodigoMunicipio.Text = campos[5].ToString();
        txtNombreMunicipio.Text = campos[0].ToString();

        // Province and region are selected only when the lookup returned a code, so a blank column
        // never clears an existing choice.
        if (!string.IsNullOrWhiteSpace(campos[1])) cboProvincia.SelectedValue = campos[1];
        if (!string.IsNullOrWhiteSpace(campos[6])) cboComarca.SelectedValue = campos[6];
        // The country code is parsed to a short before it is assigned as the selected value. For
        // example, "34" selects 34, while text such as "abc" or "70000" fails to parse and leaves
        // the country unchanged.
        if (!string.IsNullOrWhiteSpace(campos[3]) && short.TryParse(campos[3], out short codigoPaisSeleccionado))
        {
            cboPais.SelectedValue = codigoPaisSeleccionado;
        }

        // El consultor puede devolver varios CPs; mostrar solo uno en txtCodigoPostal.
        string cpSeleccionado = frmConsulta.SeleccionarCodigoPostal(campos[8], campos[5], out string cpMunicipio);
        // The postal code column (campos[8]) and the municipality Id are passed to
        // SeleccionarCodigoPostal, which returns one code plus cpMunicipio. If no code comes back,
        // the postal code and the already-written name stay as they are.
        if (!string.IsNullOrWhiteSpace(cpSeleccionado))
        {
            txtCodigoPostal.Text = cpSeleccionado;

            // Ajustar el nombre del municipio con el CP
            txtNombreMunicipio.Text = frmConsulta.AjustarNombreMunicipioConCp(campos[0].ToString(), cpMunicipio);
        }
    }
}



private void txtCodigoMunicipio_LostFocus(object sender, System.Windows.RoutedEventArgs e)
{
    // Only a Guid value is looked up in OAS.GetMunicipiotDescripcion. Null, DBNull or any other
    // type empties the name.
    if (txtCodigoMunicipio.Value != null &&
        txtCodigoMunicipio.Value != DBNull.Value &&
        txtCodigoMunicipio.Value is Guid)
    {
        txtNombreMunicipio.Text = OAS.GetMunicipiotDescripcion((Guid?)txtCodigoMunicipio.Value);
    }
    else
    {
        txtNombreMunicipio.Text = "";
    }
}

private void cboViaPublica_GotFocus(object sender, System.Windows.RoutedEventArgs e)
{
    // Reassigning on focus makes each combo list whatever collection the OAS property returns at
    // that moment, not the one captured in the constructor.
    cboViaPublica.ItemsSource = OAS.colViasPublicas;
}

private void cboComarca_GotFocus(object sender, System.Windows.RoutedEventArgs e)
{
    cboComarca.ItemsSource = OAS.colComarcas;
}

private void cboProvincia_GotFocus(object sender, System.Windows.RoutedEventArgs e)
{
    cboProvincia.ItemsSource = OAS.colProvincias;
}

private void cboPais_GotFocus(object sender, System.Windows.RoutedEventArgs e)
{
    cboPais.ItemsSource = OAS.colPaises;
}

private void btnBorrarDireccion_Click(object sender, System.Windows.RoutedEventArgs e)
{
    try
    {
                        // Any exception thrown while subscribers handle the delete request is
                        // caught and discarded here.
                        BorrarDireccionClick.Invoke(sender, e);
                     }
    catch (Exception)
{

}
                       
                                
}

private void txtNombreMunicipio_ValueChanged(object sender, EventArgs e)
{
    // Emptying the name also empties the municipality code, so the code cannot outlive its name.
    if (txtNombreMunicipio.Text == "")
        txtCodigoMunicipio.Text = null;
}

private void chkFiscalPorDefecto_Checked(object sender, System.Windows.RoutedEventArgs e)
{
    // Forwards only when the box is actually checked and someone has subscribed.
    if (chkFiscalPorDefecto.IsChecked == true && FiscalPorDefecto_Checked != null)
        FiscalPorDefecto_Checked.Invoke(sender, e);
}

private void chkEnvioPorDefecto_Checked(object sender, System.Windows.RoutedEventArgs e)
{
    // Loads all stored addresses of the same person and looks for another one (by Codigo) already
    // marked Envio_habitual. A record without Codigo_persona skips this check.
    var dFicha = this.DataContext as Personas_direcciones;
    if (dFicha != null && !string.IsNullOrWhiteSpace(dFicha.Codigo_persona))
    {
        var direcciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(dFicha.Codigo_persona, false);
        if (direcciones != null && direcciones.Any(x => x.Envio_habitual && x.Codigo != dFicha.Codigo))
        {
            // The dialog defaults to Cancel. Any answer other than OK unchecks the box and returns
            // before the event is raised; unchecking raises Unchecked, not Checked, so this
            // handler does not run again.
            if (System.Windows.MessageBox.Show("Ya existe una dirección de envío por defecto ¿Realmente quiere que a partir de ahora ésta sea la dirección de envío por defecto?", "Dirección de envío por defecto", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.Cancel) != System.Windows.MessageBoxResult.OK)
            {
                chkEnvioPorDefecto.IsChecked = false;
                return;
            }
        }
    }

    if (chkEnvioPorDefecto.IsChecked == true && EnvioPorDefecto_Checked != null)
        EnvioPorDefecto_Checked.Invoke(sender, e);
}

/// <summary>
/// Al seleccionar en el control de provincia, se escribe la descripción de provincia en la dirección
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
private void cboProvincia_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
{
    // Copies the chosen province's Descripcion into the record's Provincia text. Nothing is
    // written when there is no record or no ProvinciasDto is selected.
    var persona = this.DataContext as Personas_direcciones;
    var provSel = cboProvincia.SelectedItem as ProvinciasDto;

    if (persona != null && provSel != null)
    {
        persona.Provincia = provSel.Descripcion;
    }
}

/// <summary>
/// Al seleccionar en el control de Comarca, se escribe la descripción de Comarca en la dirección
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
private void cboComarca_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
{
    var persona = this.DataContext as Personas_direcciones;
    var comarSel = cboComarca.SelectedItem as ComarcasDto;

    if (persona != null && comarSel != null)
    {
        persona.Comarca = comarSel.Descripcion;
    }
}

/// <summary>
/// Al seleccionar en el control de País, se escribe la descripción de País en la dirección
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
private void cboPais_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
{
    var persona = this.DataContext as Personas_direcciones;
    var paiSel = cboPais.SelectedItem as PaisesDto;

    if (persona != null && paiSel != null)
    {
        persona.Pais = paiSel.Descripcion;
    }
}



        /// <summary>
        /// Brings Personas_direcciones_actividades in line with the combo selection. Rows for
        /// activities in OAS.ColActividades that are not selected are removed, and new rows with
        /// fresh Ids are added for selected activities that have none. For example, with A and B
        /// selected and rows for B and C, C is removed, A is added and B is kept.
        /// </summary>
        private void CboActividadesOnSelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var ctx = this.DataContext as Personas_direcciones;

            // Extraer actividades seleccionadas del mapa
            List<ActividadesDto> actSelected = cboActividades.SelectedItems.Select(x => (ActividadesDto)x).Distinct().ToList();

            // Sacar actividades no seleccionadas de la ficha
            foreach (ActividadesDto act in OAS.ColActividades.Where(x => !actSelected.Any(s => s.Codigo == x.Codigo)).ToList())
            {
                var asociada = ctx.Personas_direcciones_actividades
                    .Where(x => x.Fk_actividades == act.Codigo)
                    .FirstOrDefault();

                if (asociada != null)
                {
                    ctx.Personas_direcciones_actividades.Remove(asociada);
                }
            }

            // Añadir las no asociadas
            foreach (ActividadesDto act in actSelected)
            {
                // Looking up an existing row before adding one keeps each activity code in the
                // list at most once.
                var asociada = ctx.Personas_direcciones_actividades
                    .Where(x => x.Fk_actividades == act.Codigo)
                    .FirstOrDefault();
                {
                    if (asociada == null)
                    {
                        Personas_direcciones_actividades perDirAct = new Personas_direcciones_actividades();
                        perDirAct.Id = Guid.NewGuid();
                        perDirAct.Fk_actividades = act.Codigo;

                        ctx.Personas_direcciones_actividades.Add(perDirAct);
                    }
                }
            }
        }

        /// <summary>
        /// Same synchronisation as for activities, applied to Personas_direcciones_DOs using Fk_DO.
        /// </summary>
        private void CboDOsOnSelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var ctx = this.DataContext as Personas_direcciones;
            // Extraer denominaciones de origen seleccionadas del mapa
            List<Denom_origenDto> doSelected = cboDOs.SelectedItems.Select(x => (Denom_origenDto)x).Distinct().ToList();

            // Sacar denominaciones de origen no seleccionadas de la ficha
            foreach (Denom_origenDto act in OAS.colDenomOrigen.Where(x => !doSelected.Contains(x)).ToList())
            {
                Personas_direcciones_DOs asociada = ctx.Personas_direcciones_DOs
                    .Where(x => x.Fk_DO == act.Codigo).FirstOrDefault();
                if (asociada != null)
                {
                    ctx.Personas_direcciones_DOs.Remove(asociada);
                }
            }

            // Añadir las no asociadas
            foreach (Denom_origenDto act in doSelected)
            {
                var asociada = ctx.Personas_direcciones_DOs.Where(x => x.Fk_DO == act.Codigo).FirstOrDefault();
                {
                    if (asociada == null)
                    {
                        Personas_direcciones_DOs perDirDOs = new Personas_direcciones_DOs();
                        perDirDOs.Id = Guid.NewGuid();
                        perDirDOs.Fk_DO = act.Codigo;

                        ctx.Personas_direcciones_DOs.Add(perDirDOs);
                    }
                }
            }
        }

        private void btnCopyDireccion_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var dFicha = this.DataContext as Personas_direcciones;
            // Looks up the colTipoDireccion entry whose byteCodigo equals the record's
            // Tipo_direccion. If there is none, the null-conditional yields null, no case matches,
            // and txtDescripcion is left unchanged. Each listed type writes its own fixed label
            // into the description.
            switch (Globales.EnumColecciones.colTipoDireccion.FirstOrDefault(x => x.byteCodigo == dFicha.Tipo_direccion)?.byteCodigo)
            {
                case (byte)TipoDireccionEnum.Otros: txtDescripcion.Text = "Altres"; break;
                case (byte)TipoDireccionEnum.CentroTrabajoPrincipal: txtDescripcion.Text = "Centre de treball principal"; break;
                case (byte)TipoDireccionEnum.CentroTrabajo: txtDescripcion.Text = "Centre de treball"; break;
                case (byte)TipoDireccionEnum.Almacen: txtDescripcion.Text = "Magatzem"; break;
                case (byte)TipoDireccionEnum.Oficinas: txtDescripcion.Text = "Oficines"; break;
                default: break;
            }
        }
    }
}
