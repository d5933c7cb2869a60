/*
 * Shows a modal WPF window for entering a new finca with its location, up to three DO entries and
 * up to two producers, and saves it through the service proxy. NuevaFinca fills in the next free
 * code, opens the window and returns the shared est object once the window closes. Cancel sets
 * est.Estado to false. Accept runs ValidaCampos, builds a Finca from the controls and sends it to
 * the server. On success it marks est as true, stores the saved finca's descriptive row in est and
 * closes the window. Validation and server errors are collected in LiteralManager and shown
 * together.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmNuevaFincaParcela.xaml
    /// </summary>
    public partial class frmNuevaFincaParcela : Window
    {
        /// <summary>
        /// Result returned by NuevaFinca; its Estado and serialized content are set only by the
        /// Cancel and Accept handlers.
        /// </summary>
        ObjGlobal est = new ObjGlobal();
        public frmNuevaFincaParcela()
        {            
            OAS.colViasPublicas.Refresh();
            OAS.colFormasPago.Refresh();
            InitializeComponent();
            txtCodigo.Focus();
        }
        public ObjGlobal NuevaFinca()
        {
            Aplicacion.Model.ServicioClase DatosAPasar = new Aplicacion.Model.ServicioClase();            
            // The suggested code is shown before the window opens, but the user can still edit it
            // because BtnAceptar reads txtCodigo.Text.
            txtCodigo.Value = (int) DatosAPasar.ProxiGetNumeroLibre(TipoObjeto.Finca);
            // Blocks until one of the buttons calls Close or the user closes the window, after
            // which est is returned.
            ShowDialog();
            return est;
        }
        

        private void btnConsultaMunicipio_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta frm = new frmConsulta();
            // Filtro holds the view columns and Nombres their captions, in the same order. The
            // values in Salida come back by that position, so index 0 is Descripcion and index 5
            // is Id, and reordering either array changes those indices.
            string[] Filtro = { "Descripcion", "Codigo_provincia", "Desc_provincia", "Codigo_pais", "Desc_pais", "Id" };
            string[] Nombres = { "Descripción", "Codigo provincia", "Provincia", "Codigo país", "País", "Id" };
            string[] Salida = frm.consulta(Filtro, Nombres, "V_Municipios", "");
            // An empty first value is treated as no selection, and the fields are left unchanged.
            if (Salida[0].ToString() != "")
            {
                txtCodigoMunicipio.Text =  Salida[5].ToString();
                txtNombreMunicipio.Text = Salida[0].ToString();
            }

        }

        private void txtNombreMunicipio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {            
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            est.Estado = false;
            Close();            
        }

        private void txtCodigoMunicipio_LostFocus(object sender, RoutedEventArgs e)
        {
            // The name is looked up only when the value is a Guid; any other value clears the
            // name.
            if ((txtCodigoMunicipio.Value != null) & (txtCodigoMunicipio.Value != DBNull.Value) & (txtCodigoMunicipio.Value is Guid))
            {
                txtNombreMunicipio.Text = OAS.GetMunicipiotDescripcion((Guid?)txtCodigoMunicipio.Value);
            }
            else
            {
                txtNombreMunicipio.Text = "";
            }
        }


        /// <summary>
        /// Hace las validaciones
        /// </summary>
        /// <returns>True todo bien el falso hay errores</returns>
        public bool ValidaCampos()
        {
            // Required total of the producer percentages.
            var _constraint = 100;
            Aplicacion.Model.ServicioClase _proxiservice = new Aplicacion.Model.ServicioClase();
            bool Valido = true;
            // No check returns early, so every problem is added to LiteralManager and reported
            // together, and Valido is decided at the end by HasErrors.
            if (cboTipoSeccion.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("El tipo de sección es obligatorio");
            }
            if (txtCodigo.Text.IsNullOrEmptyOrWhiteSpace()) LiteralManager.LiteralList.AddError("El código de finca es obligatorio");
            if (txtIdFinca.Text.IsNullOrEmptyOrWhiteSpace()) LiteralManager.LiteralList.AddError("El Id finca es obligatorio");
            if (txtParaje.Text.IsNullOrEmptyOrWhiteSpace()) LiteralManager.LiteralList.AddError("El paraje/descripción");
            // Fails when both Id finca and polígono are blank, or when parcela is blank. For
            // example, Id finca "A1" with a blank polígono and parcela "5" passes.
            if ((txtIdFinca.Text.IsNullOrEmptyOrWhiteSpace() && txtPoligono.Text.IsNullOrEmptyOrWhiteSpace()) || (txtParcela.Text.IsNullOrEmptyOrWhiteSpace()))
            {
                LiteralManager.LiteralList.AddError("Finca, polígono y parcela obligatorio.");                
            }
            if (txtProductor1.PersonaCodigo.IsNullOrEmptyOrWhiteSpace() == true) LiteralManager.LiteralList.AddError("Introduzca al menos un productor");
            // Only producers that have a code add their percentage. For example, 60 + 40 = 100
            // passes, while 60 alone fails. If a percentage comes back null, Suma becomes null and
            // the equality with 100 fails.
            decimal? Suma = 0;
            if (txtProductor1.PersonaCodigo.HasValue())
            {
                Suma = Suma + txtPorcentaje1.Value.ToDecimalNullable();
            }
            if (txtProductor2.PersonaCodigo.HasValue())
            {
                Suma = Suma + txtPorcentaje2.Value.ToDecimalNullable();
            }
            if (!(Suma == _constraint)) LiteralManager.LiteralList.AddError("Las particiones de los socios deben sumar el 100 %");
            // Asks the server whether this Id finca is already used and reads the answer as a
            // bool.
            if (_proxiservice.ProxiOperacionesEspeciales(OperacionEspecial.FINCAS_EXISTE_BY_ID_FINCA, new ObjGlobal(txtIdFinca.Text)).DeSerializa<bool>())
            {
                LiteralManager.LiteralList.AddError("El Id_finca indicado ya existe en otra finca.");
            }

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                Valido = false;
            }
            return Valido;

        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Aplicacion.Model.ServicioClase _proxiservice = new Aplicacion.Model.ServicioClase();
            // On failed validation the window stays open so the user can correct the fields.
            if (ValidaCampos() == false) return;
            CalreNix.Finca parcela = new CalreNix.Finca();
            parcela.Codigo = txtCodigo.Text.ToInt();
            parcela.Id_finca = this.txtIdFinca.Text;            
            parcela.Paraje = txtParaje.Text;
            parcela.Descripcion = parcela.Paraje;
            parcela.Poligono = txtPoligono.Text;
            parcela.Parcela = txtParcela.Text;
            parcela.Codigo_pv_rvc = txtCodigo_pv_rvc.Text;            
            // Sigpac and Direccion_sigpac both receive the same text.
            parcela.Sigpac = parcela.Direccion_sigpac = txtSigPac.Text;
            parcela.Sup_catastro = dblSupcatastro.Value.ToDecimal();
            parcela.Codigo_postal = txtCodigoPostal.Text;
            if (txtCodigoMunicipio.Text.HasValue())
            {
                parcela.Codigo_municipio = txtCodigoMunicipio.Text.ToGuid();
            }

            //Lugares de consumo
            if (cboDo1.SelectedValue != null)
            {
                Fincas_do Do1 = new Fincas_do();
                Do1.Fk_finca = parcela.Codigo;
                Do1.Fk_do = (short)cboDo1.SelectedValue;
                Do1.Orden = 1;
                parcela.Fincas_do.Add(Do1);
            }
            if (cboDo2.SelectedValue != null)
            {
                Fincas_do Do2 = new Fincas_do();
                Do2.Fk_finca = parcela.Codigo;
                Do2.Fk_do = (short)cboDo2.SelectedValue;
                Do2.Orden = 2;
                parcela.Fincas_do.Add(Do2);
            }
            if (cboDo3.SelectedValue != null)
            {
                Fincas_do Do3 = new Fincas_do();
                Do3.Fk_finca = parcela.Codigo;
                Do3.Fk_do = (short)cboDo3.SelectedValue;
                Do3.Orden = 3;
                parcela.Fincas_do.Add(Do3);
            }
            parcela.Observaciones = txtObservaciones.Text;
            // Productores de la finca.
            if (txtProductor1.PersonaCodigo.HasValue() && txtPorcentaje1.Value.ToDecimal() != decimal.Zero)
            {
                Productore Prod1 = new Productore();
                Prod1.Id_finca = parcela.Codigo;
                Prod1.Fk_persona = txtProductor1.PersonaCodigo;
                Prod1.Tipo_seccion = (cboTipoSeccion.SelectedItem as Tipos_seccionesDto).Codigo;
                Prod1.Particion = txtPorcentaje1.Value.ToDecimal();
                Prod1.Regimen_tenencia = 0;
                parcela.Productores.Add(Prod1);
            }
            if (txtProductor2.PersonaCodigo.HasValue() && txtPorcentaje2.Value.ToDecimal() != decimal.Zero)
            {
                Productore Prod2 = new Productore();
                Prod2.Id_finca = parcela.Codigo;
                Prod2.Fk_persona = txtProductor2.PersonaCodigo;
                Prod2.Tipo_seccion = (cboTipoSeccion.SelectedItem as Tipos_seccionesDto).Codigo;
                Prod2.Particion = txtPorcentaje2.Value.ToDecimal();
                Prod2.Regimen_tenencia = 0;
                parcela.Productores.Add(Prod2);
            }
            // The returned ObjGlobal carries Estado, Mensaje and the saved finca.
            var _result = _proxiservice.ProxiUpdateObjetoGlobal(TipoObjeto.Finca, new ObjGlobal(parcela));
            if (_result.Estado == true)
            {
                var _parcela = _result.DeSerializa<Finca>();
                // The saved record's code replaces the typed one, and the lookup below uses it.
                parcela.Codigo = _parcela.Codigo;
                est.Estado = true;

                // If GetByIds returns null or an empty list, _resultado is null and that null is
                // what gets serialized into est.
                var _resultado = OAS.Uow.V_FincasProductoresDescripciones.GetByIds(new List<int> { parcela.Codigo })?.FirstOrDefault();
                est.Serializa(_resultado);
                Close();
            }
            else
            {
                // On failure the server message is shown and the window stays open.
                _result.Estado = false;
                LiteralManager.LiteralList.AddError(_result.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
        }        
    }
}
