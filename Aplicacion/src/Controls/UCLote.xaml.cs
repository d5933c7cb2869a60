/*
 * Picks a lot either by its code or through a lookup dialog over the V_Lotes view, then shows the
 * article description in txtNombreLote and stores the article code in ArticuloCodigo. The
 * value-changed handler clears both. Pressing Enter in the code editor, or leaving it, re-queries
 * the view by LoteCodigo, and F12 or the button opens the lookup. Every path that picks or looks
 * up a lot ends by raising LoteChangedByButton, so the host is told of the new lot however it was
 * chosen. Label, widths and description behaviour are exposed as dependency properties.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Controls
{
    //Este UserControl incluye el campo del código y la descripción de un lote.
    public partial class UCLote : UserControl
    {
        public string ValorOriginal = "";

        #region Properties

        public static readonly DependencyProperty CampoDescripcionReadOnlyProperty = DependencyProperty.Register("CampoDescripcionReadOnly", typeof(bool), typeof(UCLote));
        public static readonly DependencyProperty CampoDescripcionSiempreModificableProperty = DependencyProperty.Register("CampoDescripcionSiempreModificable", typeof(bool), typeof(UCLote));
        public static readonly DependencyProperty CodigoWidthProperty = DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCLote));
        /// <summary>
        /// This property never reports less than 90. The setter stores 90 for smaller values, and
        /// the getter also raises to 90 any smaller value written straight through SetValue.
        /// Setting 60 reads back 90; setting 120 reads back 120.
        /// </summary>
        public int CodigoWidth
        {
            get
            {
                if ((int)GetValue(CodigoWidthProperty) < 90)
                    return 90;

                return (int)GetValue(CodigoWidthProperty);
            }
            set
            {
                if (value < 90)
                    SetValue(CodigoWidthProperty, 90);
                else
                    SetValue(CodigoWidthProperty, value);
            }
        }

        public static readonly DependencyProperty LoteDescripcionProperty = DependencyProperty.Register("LoteDescripcion", typeof(string), typeof(UCLote));
        public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof(int), typeof(UCLote));
        public int LabelWidth
        {
            get { return (int)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }

        public static readonly DependencyProperty LabelContentProperty = DependencyProperty.Register("LabelContent", typeof(string), typeof(UCLote));
        public string LabelContent
        {
            get { return (string)GetValue(LabelContentProperty); }
            set { SetValue(LabelContentProperty, value); }
        }

        public static readonly DependencyProperty ArticuloCodigoProperty = DependencyProperty.Register("ArticuloCodigo", typeof(string), typeof(UCLote));
        public string ArticuloCodigo
        {
            get { return (string)GetValue(ArticuloCodigoProperty); }
            set { SetValue(ArticuloCodigoProperty, value); }
        }

        public static readonly DependencyProperty LoteCodigoProperty = DependencyProperty.Register("LoteCodigo", typeof(string), typeof(UCLote));
        public string LoteCodigo
        {
            get { return (string)GetValue(LoteCodigoProperty); }
            set { SetValue(LoteCodigoProperty, value); }
        }

        /// <summary>
        /// An unset description is returned as an empty string instead of null, so callers can use
        /// string methods on it directly.
        /// </summary>
        public string LoteDescripcion
        {
            get {
                object res= GetValue(LoteDescripcionProperty);
                if (res == null)
                    return string.Empty;
                else
                    return res.ToString();
            }
            set { SetValue(LoteDescripcionProperty, value); }
        }
        /// <summary>
        /// Campo para idenficiar si el campo de Descripción del UCLote sólo es modificable de una pantalla, se establece a True.
        /// </summary>
        public bool CampoDescripcionReadOnly
        {
            get { return (bool)GetValue(CampoDescripcionReadOnlyProperty); }
            set { SetValue(CampoDescripcionReadOnlyProperty, value); }
        }
        /// <summary>
        /// Campo para idenficiar si el campo de Descripción del UCLote es siempre modificable, aunque lo poseea un lote, hay negocios que necesitan siempre cambiar las descripciones.
        /// </summary>
        public bool CampoDescripcionSiempreModificable
        {
            get { return (bool)GetValue(CampoDescripcionSiempreModificableProperty); }
            set { SetValue(CampoDescripcionSiempreModificableProperty, value); }
        }

        public string CodigoRepresentante { get; set; } // VARIABLE AUXILIAR PARA CONTROLAR LOTES DE ALMACÉN TERCEROS
        public string CodigoLoteConectada { get; set; } // VARIABLE AUXILIAR PARA CONTROLAR LOTES DE ALMACÉN TERCEROS

        #endregion

        #region Events
        public event EventHandler LoteChangedByButton;
        public event EventHandler LoteKeyBoardLostFocusEvent;
        public event KeyEventHandler CodigoMayusTabPressed;

        #endregion

        public UCLote()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The where clause is empty, so the dialog lists every row of V_Lotes. The returned values
        /// are read by position in the order of the first array: 0 is Fk_articulo, 1 is
        /// Desc_articulo and 2 is Lote.
        /// </summary>
        public void btnConsultaLote_Click(object sender, RoutedEventArgs e)
        {
            string whereClausula = "";
            frmConsulta consulta = new frmConsulta();
            var seleccion = consulta.consulta(new string[] { "Fk_articulo", "Desc_articulo", "Lote", "Lote_etiqueta", "Anada", "Fecha_lote", "PMP", "Pmp_lote" }, new string[] { "Cod.Articulo", "Artículo", "Lote", "Lote etiqueta", "Añada", "Fecha lote", "PMP", "PMP Lote" }, "V_Lotes", whereClausula);
            if (seleccion != null)
            {
                if (seleccion.Any() && seleccion[0] != null)
                {
                    // The code editor is filled before the description and article code. If
                    // changing it runs the value-changed handler, the values that handler clears
                    // are written again on the next two lines.
                    lngLote.Text = !string.IsNullOrEmpty(seleccion[2]) ? seleccion[2] : string.Empty;
                    // The box gets the article description (Desc_articulo), not a lot description.
                    txtNombreLote.Text = seleccion[1];
                    this.ArticuloCodigo = seleccion[0];
                }
            }

            // The event is raised even when the dialog returned nothing, so handlers should
            // re-read the current values rather than assume a lot was picked.
            if (LoteChangedByButton != null)
            {
                LoteChangedByButton(sender, e);
            }
        }

        private void lngLote_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    // Only Shift on its own matches; Ctrl+Shift+Tab does not raise the event. The
                    // key event is not marked handled here.
                    if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                    {
                        if (CodigoMayusTabPressed != null)
                            CodigoMayusTabPressed(sender, e);
                    }
                    break;
                // F12 reuses the button handler with the key event's sender and arguments, so
                // LoteChangedByButton handlers receive KeyEventArgs in this case.
                case Key.F12:
                    btnConsultaLote_Click(sender, e);
                    break;
            }
        }

        public void SetFocus()
        {
            lngLote.Focus();
        }

        /// <summary>
        /// Enter is caught in the tunnelling preview event, before the editor's own key handling.
        /// Since losing focus also runs the lookup, pressing Enter and then leaving the field
        /// queries the view twice.
        /// </summary>
        private void lngLote_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                BuscaDescArticulo();
        }

        /// <summary>
        /// The lookup reads the LoteCodigo property, not the editor's text, and fills the
        /// description and article code from the first matching row of V_Lotes.
        /// </summary>
        private void BuscaDescArticulo()
        {
            // A null code only clears the description and leaves ArticuloCodigo as it was. An
            // empty string still goes to the query and usually finds no row.
            if (this.LoteCodigo == null)
            {
                txtNombreLote.Text = "";
            }
            else
            {
                // Each single quote in the code is doubled so that it stays inside the quoted
                // literal, for example A'1 becomes A''1. When several rows match, only the first
                // is used.
                System.Data.DataSet ds = OAS.Uow.BasesDeDatos.GetDataSet("SELECT Fk_articulo,Desc_articulo FROM V_Lotes WHERE Lote='" + this.LoteCodigo.Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    txtNombreLote.Text = "";
                    this.ArticuloCodigo = "";
                }
                else
                {
                    this.ArticuloCodigo = ds.Tables[0].Rows[0]["Fk_articulo"].ToString();
                    txtNombreLote.Text = ds.Tables[0].Rows[0]["Desc_articulo"].ToString();
                }
            }

            // The event is raised here with a null sender and null arguments, so handlers must not
            // dereference either.
            if (LoteChangedByButton != null)
                LoteChangedByButton((object)null, (EventArgs)null);
        }

        private void lngLote_LostFocus(object sender, RoutedEventArgs e)
        {
            BuscaDescArticulo();
        }

        /// <summary>
        /// Clearing here keeps an old description and article code from sitting next to a new lot
        /// code until the next lookup runs.
        /// </summary>
        private void lngLote_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.txtNombreLote.Text = "";
            this.ArticuloCodigo = "";
        }
    }
}
