using System;
using System.Collections.Generic;
using System.Linq;using Aplicacion.Mensajes;
using System.Windows;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Ficha modal editable (REDISEÑO.md §3.6) que reutiliza ctlFichaArbol: no sabe de
    /// que entidad se trata. El que abre decide el titulo y como se validan los
    /// campos intermedios; aqui solo se controla que el arbol este completo.
    /// </summary>
    public partial class frmFichaModal : Window
    {
        private readonly FichaArbolViewModel _vm;
        private readonly Func<List<ErrorCampo>> _validar;

        public frmFichaModal(string titulo, FichaArbolViewModel vm, Func<List<ErrorCampo>> validar)
        {
            InitializeComponent();
            Title = titulo;
            _vm = vm;
            _validar = validar;
            ficha.DataContext = vm;
            //El owner es la ventana que esta al frente y no siempre el MainWindow: si se
            //abre un dialogo sobre otro, el nuevo no queda detras.
            Owner = System.Windows.Application.Current?.Windows.OfType<System.Windows.Window>()
                            .FirstOrDefault(w => w.IsActive) ?? System.Windows.Application.Current?.MainWindow;
            Loaded += (s, e) => ficha.EnfocarBuscador();
        }

        /// <summary>True si el usuario ha aceptado (todo el arbol es valido y el
        /// caller ha confirmado los campos intermedios).</summary>
        public static bool Mostrar(string titulo, FichaArbolViewModel vm, Func<List<ErrorCampo>> validar = null)
        {
            var f = new frmFichaModal(titulo, vm, validar);
            return f.ShowDialog() == true;
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // Commits whatever the user is still typing in the focused field before validating, so
            // a value left half-edited is not lost or checked stale.
            ficha.VolcarCampoEnEdicion();
            List<ErrorCampo> erroresArbol = _vm.ValidarLocal();
            // A validator that returns null counts as no errors, the same as having no validator
            // at all.
            List<ErrorCampo> erroresExternos = _validar == null ? new List<ErrorCampo>() : _validar() ?? new List<ErrorCampo>();
            // External errors with no field name, or naming a field the tree cannot find, cannot
            // be drawn on a field; they are kept for the warning text instead.
            List<ErrorCampo> sinCampo = erroresExternos.Where(x => string.IsNullOrEmpty(x.Campo) || _vm.BuscarOpcion(x.Campo) == null).ToList();
            if (erroresExternos.Count > 0)
            {
                // Only errors that map to a field are applied to the tree; the rest are shown in
                // the message box below.
                _vm.AplicarErrores(erroresExternos.Except(sinCampo).ToList());
            }
            // Accepting needs both lists empty: tree errors alone or external errors alone keep
            // the dialog open.
            if (erroresArbol.Count == 0 && erroresExternos.Count == 0)
            {
                DialogResult = true;
                return;
            }
            //Aceptar no hace nada si falta algo obligatorio y no esta rellenado (§1).
            //Se pasa a la vista "Solo campos por corregir": son los unicos sitios donde
            //queda justificado que el usuario escriba (§3.5) y lo que hay que enseñar.
            _vm.ModoVista = ModoVistaFicha.SoloErrores;
            int n = _vm.NumErrores;
            // NumErrores can be zero while external errors exist (all of them without a field),
            // hence the generic text for n == 0.
            string texto = n == 1 ? "Hay 1 campo por corregir." : n > 1 ? "Hay " + n + " campos por corregir." : "No se puede aceptar todavía.";
            if (sinCampo.Count > 0)
            {
                //Errores que no corresponden a ningun campo del arbol: se muestran en el aviso.
                texto += Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, sinCampo.Select(x => "· " + x.Mensaje));
            }
            Dialogos.Aviso(texto, Title);
        }
    }
}
