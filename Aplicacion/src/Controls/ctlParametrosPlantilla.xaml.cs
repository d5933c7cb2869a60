/*
 * A user control that edits one template parameter's Excel column and maximum value. Assigning
 * CampoLibre triggers setValues, which shows the parameter's label plus the column and maximum
 * stored in Entitat's matching parameter row, so Entitat must be set before CampoLibre or nothing
 * is loaded. GetResultados writes the edited values back onto the same CampoLibre object and
 * returns it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Editors;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using System.Linq;
using ClosedXML.Excel;
using System.Windows.Threading;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for ctlParametrosPlantilla.xaml
    /// </summary>
    public partial class ctlParametrosPlantilla : UserControl
    {
        Model.ParametroPlantilla? _campoLibre;
        public Model.ParametroPlantilla? CampoLibre
        {
            get { return _campoLibre; }
            // Every assignment reloads the text boxes, including reassigning the same object.
            set { _campoLibre = value; setValues(); }
        }
        public Plantilla_actualizacion Entitat { get; set; }

        public ctlParametrosPlantilla()
        {
            InitializeComponent();
        }

        public void setValues()
        {
            if (Entitat != null && Entitat.Plantilla_actualizacion_parametro != null)
            {
                // Rows are matched on Fk_parametro; when none matches, the column and maximum
                // fields are cleared to null.
                var plantillaParametro = Entitat.Plantilla_actualizacion_parametro.FirstOrDefault(x => x.Fk_parametro == CampoLibre.Fk_parametro);
                //assignem valors
                txtEtiqueta.Text = CampoLibre.Etiqueta;
                txtColumna.Text = plantillaParametro?.Columna_excel;
                txtValorMax.Value = plantillaParametro?.Valor_maximo;
            }
        }

        public Model.ParametroPlantilla GetResultados()
        {
            // No copy is made, so the edits below change the CampoLibre instance itself.
            Model.ParametroPlantilla parametro = CampoLibre;
            // An empty column means the parameter is unused, and the caller gets null.
            if (!string.IsNullOrEmpty(txtColumna.Text))
            {
                parametro.Columna = txtColumna.Text;
                // Unparseable text leaves ValorMax at its previous value instead of clearing it.
                if (Decimal.TryParse(txtValorMax.Text, out decimal valorMax)) 
                {
                    parametro.ValorMax = valorMax;
                }
                return parametro;
            }
            else
            {
                return null;
            }
           
        }
    }
}
