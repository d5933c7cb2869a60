/*
 * Restores saved values into a settlement form's inputs, and can disable its price, retention,
 * IRPF and base inputs. The restore step fetches name/value pairs for the current user and
 * configuration, and matches each pair to a control by comparing its NombreControl with the
 * control's Name. The selected document type decides which register's series and rectification
 * series are restored; the other register's series is reset with null. Book combos, the two
 * checkboxes and the company account are then restored whatever the document type.
 */
using BelteFen;
using Aplicacion.Views.ClassAux;
using Aplicacion.Views.Resources;
using Globales;
using GlobalesClientes;
using GlobalesPdf;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlLiqAlbaranes.xaml
    /// </summary>
    public partial class ctlLiqAlbaranes : UserControl, IMenuAccesosDirectos, IFormControlBarraPrincipal, IFormControl
    {
        /// <summary>
        /// Being static, one value is shared by every instance of this control in the process.
        /// </summary>
        private static BelteFen.LiquidacionAlbaranesDTO LiqAlbaranesBaseConfiguracion; //  almacena configuración, entiendase combos, datapickers...

        /// <summary>
        /// Only switches IsEnabled off on these four inputs; their values are left as they are.
        /// </summary>
        private void bloquearControlesDespuesDeFacturar()
        {
            this.uPrecios.IsEnabled = false;
            this.uRetencion.IsEnabled = false;
            this.uIRPF.IsEnabled = false;
            this.uBases.IsEnabled = false;
        }

		#region Variables privadas

		#endregion Variables privadas

		#region Metodos y Funciones

		/// <summary>
		/// A null or empty list returns at once, so every control keeps its current value.
		/// </summary>
		private void traerControlValor()
        {
            List<DTO_Control_Valor> list = this.oHelper.ControlValor_get(Program.oUsuario, Program.oConfig);
            if (list == null || list.Count == 0) return;

            // With no document type selected the series block is skipped, but books, checkboxes
            // and account below are still restored.
            SrvSolrelor.desSerieOperacion orp = (SrvSolrelor.desSerieOperacion)this.cboTipoDocumento.SelectedItem;
            if (orp != null)
            {
                if (orp.Agrario)
                {
                    BelteFen.ColCombo cl = ListComboClaseLiquidacion.FirstOrDefault(x => x.shortCodigo == list.FirstOrDefault(y => y.NombreControl == this.cboClaseLiquidacion.Name.ToString())?.Valor?.ToShort());

                    var aux = list.FirstOrDefault(y => y.NombreControl == this.cboSerieRegAgrario.Name.ToString());
                    if (aux != null && aux.Valor != null)
                    {
                        EstablecerSerieCboAgrario(aux.Valor.ToString());
                    }
                    // Assigned even when no entry exists, in which case the text becomes null and
                    // the combo is cleared.
                    this.cboSerieRegAgrario.Text = aux?.Valor?.ToString();

                    // Passing null resets the general-register series, so only the agrario series
                    // holds a restored value.
                    EstablecerSerieCboGeneral(null);

                    var aux2 = list.FirstOrDefault(y => y.NombreControl == this.cboSerieRectifRegAgrario.Name.ToString());
                    if (aux2 != null && aux2.Valor != null)
                    {
                        this.cboSerieRectifRegAgrario.Text = aux2.Valor.ToString();
                    }
                }
                else
                {
                    var aux = list.FirstOrDefault(y => y.NombreControl == this.cboSerieRegGeneral.Name.ToString());
                    if (aux != null && aux.Valor != null)
                    {
                        EstablecerSerieCboGeneral(aux.Valor.ToString());
                    }
                    this.cboSerieRegGeneral.Text = aux?.Valor?.ToString();

                    
                    // Mirrors the agrario branch: the agrario series is reset so only the general
                    // series is restored.
                    EstablecerSerieCboAgrario(null);

                    var aux2 = list.FirstOrDefault(y => y.NombreControl == this.cboSerieRectifRegGeneral.Name.ToString());
                    if (aux2 != null && aux2.Valor != null)
                    {
                        this.cboSerieRectifRegGeneral.Text = aux2.Valor.ToString();
                    }
                }
            }
            var auxlibroG = list.FirstOrDefault(y => y.NombreControl == this.cboLibroRegGeneral.Name.ToString());
            if (auxlibroG != null && auxlibroG.Valor != null)
            {
                this.cboLibroRegGeneral.Text = auxlibroG.Valor.ToString();
            }

            var auxlibroA = list.FirstOrDefault(y => y.NombreControl == this.cboLibroRegAgrario.Name.ToString());
            if (auxlibroA != null && auxlibroA.Valor != null)
            {
                this.cboLibroRegAgrario.Text = auxlibroA.Valor.ToString();
            }

            var auxSistemaHibridoLQ = list.FirstOrDefault(x => x.NombreControl == this.chkSistemaHibrido.Name.ToString());
            // A missing entry makes Valor null, and Convert.ToBoolean(null) returns false, so the
            // box ends up unchecked.
            this.chkSistemaHibrido.EditValue = Convert.ToBoolean(auxSistemaHibridoLQ?.Valor);
            // IsChecked is set from EditValue so both properties show the same state.
            this.chkSistemaHibrido.IsChecked = (bool?)this.chkSistemaHibrido.EditValue;

			var auxAsientoPago = list.FirstOrDefault(x => x.NombreControl == this.chkGenerarAsientoPago.Name.ToString());
			this.chkGenerarAsientoPago.EditValue = Convert.ToBoolean(auxAsientoPago?.Valor);
			this.chkGenerarAsientoPago.IsChecked = (bool?)this.chkGenerarAsientoPago.EditValue;


			
			
			var auxCuentaEmpresa = list.FirstOrDefault(y => y.NombreControl == this.cboCuentaEmpresa.Name.ToString());
			// Runs only when the account combo is still empty, so an account already shown is not
			// replaced.
			if (string.IsNullOrEmpty(this.cboCuentaEmpresa.Text) && auxCuentaEmpresa!=null && auxCuentaEmpresa.Valor!=null)
			{ 
				// The saved value is compared with each account's Codigo; when none matches, the
				// selection is left unchanged.
				BelteFen.Cuentas_banco_empresaDto a = this.cuentas_banco_empresaAux.FirstOrDefault(x => x.Codigo == list.FirstOrDefault(y => y.NombreControl == this.cboCuentaEmpresa.Name.ToString())?.Valor.ToString());
				if (a !=null)
				{
					this.cboCuentaEmpresa.SelectedItem = a;
				}
			}
        }

		
		#endregion Metodos y Funciones

	}
}
