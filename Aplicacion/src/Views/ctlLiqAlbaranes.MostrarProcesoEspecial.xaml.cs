/*
 * Reveals a hidden special-process button on a Shift-click and tests whether an accounting-year
 * record covers the day chosen in the payment-date editor.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls;
using Aplicacion.Liquidacion;
using BelteFen;
using Globales;
using GlobalesClientes.Dialogos;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using AccesoLN;
using Aplicacion.Controls.ConfigColumName;
using Aplicacion.Controls.Tabla;
using AutoMapper;
using GlobalesClientes.AutoMapper;
using GlobalesClientes.Controles;
using GlobalesClientes.Proxys;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using RestSharp;

namespace Aplicacion.Views
{
	/// <summary>
	/// Lógica de interacción para ctlLiqAlbaranes.xaml
	/// </summary>
	public partial class ctlLiqAlbaranes : UserControl, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos
	{

        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The comparison is exact, so Shift must be the only modifier held; Ctrl+Shift or
            // Alt+Shift leave the button hidden.
            if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                btnProcesoEspecial.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// True when the record's period touches the payment day: its start falls before that day's
        /// latest time and its end after that day's earliest time.
        /// </summary>
        private bool hto(Asientos_ejercicio_contableDto x)
        {
            if (x.fecha_inicio <= dateFechaPago.Value.ToDateTimeHoraMaxima() && x.fecha_fin >= dateFechaPago.Value.ToDateTimeHoraMinima())
            {
                return true;
            }

            return false;
        }
	}
}
