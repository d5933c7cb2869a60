/*
 * Checkbox for one analysis parameter. Setting CampoLibre shows its description as the label and
 * checks the box. Parametro and IsChecked then tell callers which parameter code it is and whether
 * it is still selected.
 */
using BelteFen;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para ctlParametroCheck.xaml
    /// </summary>
    public partial class ctlParametroCheck : UserControl
    {
        public int Parametro 
        {
            get 
            {
                // With no parameter assigned, the code is reported as 0.
                if (CampoLibre == null)
                {
                    return 0;
                }
                return CampoLibre.Codigo; 
            }
        }

        public bool IsChecked 
        {
            get 
            {
                // An indeterminate (null) checkbox state counts as unchecked.
                return chkParametro.IsChecked.GetValueOrDefault();
            }
        }

        private ParametroAnalisisDto _campoLibre;

        public ParametroAnalisisDto CampoLibre
        {
            get { return _campoLibre; }
            set 
            { 
                _campoLibre = value;
                chkParametro.Content = CampoLibre.Descripcion;
                // Every newly assigned parameter starts out selected, replacing whatever state the
                // box had before.
                chkParametro.IsChecked = true;
            }
        }

        public ctlParametroCheck()
        {
            InitializeComponent();
        }
    }
}
