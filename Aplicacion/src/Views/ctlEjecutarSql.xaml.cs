/*
 * Offers two tools. Ejecutar_Click sends the text of txtConsulta as a query through
 * OAS.Servicio.Proxi, deserializes the returned DataSet and shows its first table in
 * DataGridResultados. btnReflection_Click loads a type from a namespace and class name and writes
 * assignment code for its public properties back into the same txtConsulta box. Service errors are
 * copied into LiteralManager and displayed, and the toolbar and lifecycle handlers do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlEjecutarSql.xaml
    /// </summary>
    public partial class ctlEjecutarSql : UserControl, IFormControl
    {
        string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public ctlEjecutarSql()
        {
            InitializeComponent();
            // The namespace panel starts hidden.
            stackNameSpace.Visibility = Visibility.Collapsed;
        }
        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void IniciaDatos()
        {
        }
        public void ControlActivado()
        {
        }
        public void OnClose()
        {
        }

        private void Ejecutar_Click(object sender, RoutedEventArgs e)
        {
            Globales.ObjGlobal objGlobal = OAS.Servicio.Proxi.ObjGlobalConsultaSql(txtConsulta.Text, false);
            if (objGlobal.Estado)
            {
                DataSet resul = objGlobal.DeSerializa<DataSet>();
                // Only the first table is shown. A result with no tables clears the grid, but the
                // label still reports success.
                if (resul.Tables != null && resul.Tables.Count > 0)
                {
                    DataGridResultados.DataSource = resul.Tables[0].DefaultView;
                    // Switches to the results tab.
                    tabControl.SelectedIndex = 1;
                    // Trims FieldLayouts down to the first one. Index 2 is removed before index 1
                    // so the remaining index stays valid; the two checks handle at most three
                    // layouts.
                    if (DataGridResultados.FieldLayouts.Count() == 3)
                        DataGridResultados.FieldLayouts.Remove(DataGridResultados.FieldLayouts[2]);
                    if (DataGridResultados.FieldLayouts.Count() == 2)
                        DataGridResultados.FieldLayouts.Remove(DataGridResultados.FieldLayouts[1]);
                    foreach (var item in DataGridResultados.FieldLayouts[0].Fields)
                    {
                        // Every field of the remaining layout is made non-expandable.
                        item.IsExpandable = false;
                    }
                    DataGridResultados.FieldSettings.AllowRecordFiltering = true;
                    DataGridResultados.UpdateLayout();
                }
                else
                {
                    DataGridResultados.DataSource = null;
                }
                lblResultados.Text = "Consulta ejecutada correctamente";
            }
            else
            {
                // On failure, the service's literals are added to LiteralManager so
                // ShowAllMessages can display them.
                LiteralManager.LiteralList.AddList(objGlobal.LiteralList);
                lblResultados.Text = "Errores en la consulta";
                MyAppCommands.ShowAllMessages();

            }
        }

        private void btnReflection_Click(object sender, RoutedEventArgs e)
        {
            string linea = "";
            string tipo = "";
            // Builds an assembly-qualified name whose assembly name is the namespace text; for
            // example, namespace "Modelo" and class "Cliente" give "Modelo.Cliente,Modelo".
            Type ClassType = Type.GetType(txtNameSpace.Text + "." + txtClase.Text + "," + txtNameSpace.Text);
            txtConsulta.Text = "";
            if(ClassType == null)
            {
                // If the type is not found, the message replaces the output and nothing is
                // generated.
                txtConsulta.Text = "no se encuentra la clase. Indique namespace";
                return;
            }
            PropertyInfo[] pInfo = ClassType.GetProperties();

            foreach (PropertyInfo pi in pInfo)
            {
                if (pi.PropertyType.IsGenericType)
                {
                    // Generic properties take the name of their first type argument, so a
                    // Nullable<Int32> property gives "Int32" and is assigned 0.
                    tipo = pi.PropertyType.GenericTypeArguments[0].Name;
                }
                else if (pi.PropertyType.FullName.Contains(txtNameSpace.Text))
                {
                    // Non-generic properties whose type belongs to the namespace are skipped here;
                    // the second pass handles them only when a source object is named.
                    continue;
                }
                else
                {
                    tipo = pi.PropertyType.Name;
                }

                if (txtNombreObjetoOrigen.Text != "")
                {
                    // With a source object named, each line copies the same-named property from
                    // it, whatever its type.
                    linea = txtNombreObjeto.Text + "." + pi.Name + " = " + txtNombreObjetoOrigen.Text + "." + pi.Name + ";\n";
                }
                else
                {
                    // Without a source object, each property gets a literal for its type name; any
                    // type not listed falls to null.
                    switch (tipo)
                    {
                        case "Boolean":
                            linea = txtNombreObjeto.Text + "." + pi.Name + " = true;\n";
                            break;
                        case "String":
                            linea = txtNombreObjeto.Text + "." + pi.Name + " = \"\";\n";
                            break;
                        case "Int32":
                        case "Int64":
                        case "Decimal":
                        case "Int16":
                            linea = txtNombreObjeto.Text + "." + pi.Name + " = 0;\n";
                            break;
                        default:
                            linea = txtNombreObjeto.Text + "." + pi.Name + " = null;\n";
                            break;
                    }

                }
                // Each line already ends with a newline, so the extra one leaves a blank line
                // between statements.
                txtConsulta.Text = txtConsulta.Text + linea + "\n";
            }
            if (txtNombreObjetoOrigen.Text != "")
            {
                // The namespace-typed properties are copied between StopTracking and StartTracking
                // calls on the target object.
                txtConsulta.Text = txtConsulta.Text + "\n" + txtNombreObjeto.Text + ".StopTracking();\n";
                foreach (var pi in pInfo.Where(x => x.PropertyType.IsGenericType == false))
                {
                    if (pi.PropertyType.IsGenericType)
                    {
                        continue;
                    }
                    else if (pi.PropertyType.FullName.Contains(txtNameSpace.Text) == false)
                    {
                        // Only properties whose type full name contains the namespace text are
                        // copied in this pass.
                        continue;
                    }
                    else
                    {
                        tipo = pi.PropertyType.Name;
                    }

                    if (txtNombreObjetoOrigen.Text != "")
                    {
                        linea = txtNombreObjeto.Text + "." + pi.Name + " = " + txtNombreObjetoOrigen.Text + "." + pi.Name + ";\n";
                        txtConsulta.Text = txtConsulta.Text + linea;
                    }
                }
                // StartTracking is appended without a trailing newline.
                txtConsulta.Text = txtConsulta.Text + txtNombreObjeto.Text + ".StartTracking();";
            }
        }

        private void btnGuardarPlantilla_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
