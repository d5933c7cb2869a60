/*
 * Campaign picker control: a code editor (lngCampaña), a lookup button and a description box whose
 * text comes from the shared campaign collection OAS.colCampañas. The lookup button, or F12 in the
 * code editor, opens a query dialog, writes the chosen code into the editor's text and then raises
 * CampañaChangedByButton. Campaña_ValueChanged reads CampañaCodigo, fills the description box,
 * raises CampañaCodigoChangued and resets the description's read-only flag. Width, label, code,
 * description and read-only settings are dependency properties, so the XAML can bind to them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using CalreNix;
using MilaRo;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Microsoft.Win32;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Controls;
using Infragistics.Windows;
using System.Windows.Threading;
using Infragistics.Controls.Editors;
using System.Runtime;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using Aplicacion.Controls;
using System.Net.Mail;
using System.Runtime.Serialization.Json;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCCampaña.xaml
    /// </summary>
    public partial class UCCampaña : UserControl
    {
        public UCCampaña()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens frmConsulta over the Campañas source with Codigo and Descripcion columns, and
        /// takes the first returned value as the code. CampañaChangedByButton fires even when the
        /// dialog returns nothing, so subscribers cannot assume the code changed.
        /// </summary>
        public void btnConsultaCampaña_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta f = new frmConsulta();
            string[] valores = f.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Código", "Descripcion" }, "Campañas", "");

            // A null result, an empty array or a null first entry leaves the editor text
            // untouched. An empty-string first entry passes this check and clears the text.
            if (valores != null && valores.Any() && valores[0] != null)
            {
                lngCampaña.Text = !string.IsNullOrEmpty(valores[0]) ? valores[0] : string.Empty;
            }
            if (this.CampañaChangedByButton != null)
            {
                this.CampañaChangedByButton.Invoke(sender, e);
            }
        }

        public static readonly DependencyProperty CampoDescripcionReadOnlyProperty = DependencyProperty.Register("CampoDescripcionReadOnly", typeof(bool), typeof(UCCampaña));
        public static readonly DependencyProperty CampoDescripcionSiempreModificableProperty = DependencyProperty.Register("CampoDescripcionSiempreModificable", typeof(bool), typeof(UCCampaña));

        public static readonly DependencyProperty CodigoWidthProperty =
        DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCCampaña));

        /// <summary>
        /// Enforces a minimum of 90 on both sides: setting 60 stores 90. A value stored below 90
        /// without this setter, such as the unset default of 0, still reads back as 90.
        /// </summary>
        public int CodigoWidth
        {
            get
            {
                if ((int)GetValue(CodigoWidthProperty) < 90)
                {
                    return 90;
                }
                return (int)GetValue(CodigoWidthProperty);
            }
            set
            {
                if (value < 90)
                {
                    SetValue(CodigoWidthProperty, 90);
                }
                else
                {
                    SetValue(CodigoWidthProperty, value);
                }
            }
        }

        public event EventHandler CampañaCodigoChangued;
        public event EventHandler CampañaChangedByButton;

        public static readonly DependencyProperty CampañaDescripcionProperty =
            DependencyProperty.Register("CampañaDescripcion", typeof(string), typeof(UCCampaña));

        public static readonly DependencyProperty LabelWidthProperty =
            DependencyProperty.Register("LabelWidth", typeof(int), typeof(UCCampaña));

        public int LabelWidth
        {
            get { return (int)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }

        public static readonly DependencyProperty LabelContentProperty =
            DependencyProperty.Register("LabelContent", typeof(string), typeof(UCCampaña));

        public string LabelContent
        {
            get { return (string)GetValue(LabelContentProperty); }
            set { SetValue(LabelContentProperty, value); }
        }
        /// <summary>
        /// Nullable code of the selected campaign; when it is null, Campaña_ValueChanged clears the
        /// description instead of looking it up.
        /// </summary>
        public int? CampañaCodigo
        {
            get { return (int?)GetValue(CampañaCodigoProperty); }
            set { SetValue(CampañaCodigoProperty, value); }
        }

        public string CampañaDescripcion
        {
            // Never returns null: an unset or null value reads as an empty string.
            get
            {
                var m = GetValue(CampañaDescripcionProperty);
                return m == null ? string.Empty : m.ToString();
            }
            set { SetValue(CampañaDescripcionProperty, value); }
        }

        public bool CampoDescripcionReadOnly
        {
            get { return (bool)GetValue(CampoDescripcionReadOnlyProperty); }
            set { SetValue(CampoDescripcionReadOnlyProperty, value); }
        }

        public bool CampoDescripcionSiempreModificable
        {
            get { return (bool)GetValue(CampoDescripcionSiempreModificableProperty); }
            set { SetValue(CampoDescripcionSiempreModificableProperty, value); }
        }

        public static readonly DependencyProperty CampañaCodigoProperty =
            DependencyProperty.Register("CampañaCodigo", typeof(int?), typeof(UCCampaña));

        public string ValorOriginal = "";
        /// <summary>
        /// Raised from lngCampaña_KeyDown only for Tab with exactly Shift held; Ctrl+Shift+Tab does
        /// not match the equality test.
        /// </summary>
        public event KeyEventHandler CodigoMayusTabPressed;
        private void lngCampaña_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && this.CodigoMayusTabPressed != null)
                    {
                        this.CodigoMayusTabPressed.Invoke(sender, e);
                    }
                    break;
                // F12 runs the same lookup as the button, so CampañaChangedByButton also fires for
                // keyboard lookups.
                case Key.F12:
                    btnConsultaCampaña_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Returns the Descripcion of the first entry in OAS.colCampañas with that code, or null
        /// when none matches; the empty DTO only serves to yield that null.
        /// </summary>
        private string GetNombreCampaña(int? campaña)
        {
            CampañasDto o = OAS.colCampañas.FirstOrDefault(x => x.Codigo == campaña);
            if (o == null)
            {
                o = new CampañasDto();
                o.Descripcion = null;
            }
            return o.Descripcion;
        }



        /// <summary>
        /// A null code clears the description without a lookup. Otherwise GetNombreCampaña supplies
        /// it, so a code missing from colCampañas also leaves the box empty.
        /// </summary>
        private void Campaña_ValueChanged(object sender, EventArgs e)
        {
            txtNombreCampaña.Text = this.CampañaCodigo.HasValue ? this.GetNombreCampaña(this.CampañaCodigo) : null;
            if (this.CampañaCodigoChangued != null)
            {
                this.CampañaCodigoChangued.Invoke(sender, e);
            }
            // Runs on every change, so the description becomes read-only again unless
            // CampoDescripcionSiempreModificable is true, undoing any earlier unlocking.
            this.CampoDescripcionReadOnly = !CampoDescripcionSiempreModificable;
        }

        public void SetFocus()
        {
            this.lngCampaña.Focus();
        }
    }
}
