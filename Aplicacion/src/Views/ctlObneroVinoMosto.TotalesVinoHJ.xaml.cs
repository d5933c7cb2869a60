using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using GlobalesClientes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlObneroVinoMosto.xaml
    /// </summary>
    public partial class ctlObneroVinoMosto : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos
    {
        /// <summary>
        /// Grid H has four categories (DOP, IGP, VSinIG, SinIG) across three columns (Tinto,
        /// Blanco, Sup). It recomputes all totals from the raw cells on every focus loss, so
        /// earlier totals never carry over.
        /// </summary>
        private void V_H_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Row totals come first, because the grand total below is built from them; for
            // example, DOP Tinto 10, Blanco 5, Sup 2 gives V_H_DOP_Totales 17.
            _DatoActivo.V_H_DOP_Totales = _DatoActivo.V_H_DOP_Tinto + _DatoActivo.V_H_DOP_Blanco + _DatoActivo.V_H_DOP_Sup;

            _DatoActivo.V_H_IGP_Totales = _DatoActivo.V_H_IGP_Tinto + _DatoActivo.V_H_IGP_Blanco + _DatoActivo.V_H_IGP_Sup;

            _DatoActivo.V_H_VSinIG_Totales = _DatoActivo.V_H_VSinIG_Tinto + _DatoActivo.V_H_VSinIG_Blanco + _DatoActivo.V_H_VSinIG_Sup;

            _DatoActivo.V_H_SinIG_Totales = _DatoActivo.V_H_SinIG_Tinto + _DatoActivo.V_H_SinIG_Blanco + _DatoActivo.V_H_SinIG_Sup;

            // Column totals add the four category cells directly and do not depend on the row
            // totals, so their position in this sequence is free.
            _DatoActivo.V_H_Totales_Tinto = _DatoActivo.V_H_DOP_Tinto + _DatoActivo.V_H_IGP_Tinto + _DatoActivo.V_H_VSinIG_Tinto + _DatoActivo.V_H_SinIG_Tinto;

            _DatoActivo.V_H_Totales_Blanco = _DatoActivo.V_H_DOP_Blanco + _DatoActivo.V_H_IGP_Blanco + _DatoActivo.V_H_VSinIG_Blanco + _DatoActivo.V_H_SinIG_Blanco;

            _DatoActivo.V_H_Totales_Sup = _DatoActivo.V_H_DOP_Sup + _DatoActivo.V_H_IGP_Sup + _DatoActivo.V_H_VSinIG_Sup + _DatoActivo.V_H_SinIG_Sup;

            // The grand total is the sum of the four row totals just assigned, so moving this line
            // above them would add stale values.
            _DatoActivo.V_H_Totales_Totales = _DatoActivo.V_H_DOP_Totales + _DatoActivo.V_H_IGP_Totales + _DatoActivo.V_H_VSinIG_Totales + _DatoActivo.V_H_SinIG_Totales;
        }

        private void V_I_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // These four row totals must be set before V_I_Totales_Totales, which sums them.
            _DatoActivo.V_I_Dop_Totales = _DatoActivo.V_I_Dop_Tinto + _DatoActivo.V_I_Dop_Blanco;
            _DatoActivo.V_I_IGP_Totales = _DatoActivo.V_I_IGP_Tinto + _DatoActivo.V_I_IGP_Blanco;
            _DatoActivo.V_I_VSinIG_Totales = _DatoActivo.V_I_VSinIG_Tinto + _DatoActivo.V_I_VSinIG_Blanco;
            _DatoActivo.V_I_SinIG_Totales = _DatoActivo.V_I_SinIG_Tinto + _DatoActivo.V_I_SinIG_Blanco;
            // Column totals add the raw cells of each colour across the four categories.
            _DatoActivo.V_I_Totales_Tinto = _DatoActivo.V_I_Dop_Tinto + _DatoActivo.V_I_IGP_Tinto + _DatoActivo.V_I_VSinIG_Tinto + _DatoActivo.V_I_SinIG_Tinto;
            _DatoActivo.V_I_Totales_Blanco = _DatoActivo.V_I_Dop_Blanco + _DatoActivo.V_I_IGP_Blanco + _DatoActivo.V_I_VSinIG_Blanco + _DatoActivo.V_I_SinIG_Blanco;
            _DatoActivo.V_I_Totales_Totales = _DatoActivo.V_I_Dop_Totales + _DatoActivo.V_I_IGP_Totales + _DatoActivo.V_I_VSinIG_Totales + _DatoActivo.V_I_SinIG_Totales;
        }

        /// <summary>
        /// Grid J splits each colour into Granel and Envasado, giving four columns per category;
        /// the last category's fields are spelled SingIG.
        /// </summary>
        private void V_J_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Each row total adds its category's four cells; for example, 3, 4, 1 and 2 give
            // V_J_DOP_Totales 10.
            _DatoActivo.V_J_DOP_Totales = _DatoActivo.V_J_DOP_Tinto_Granel + _DatoActivo.V_J_DOP_Tinto_Envasado + _DatoActivo.V_J_DOP_Blanco_Granel + _DatoActivo.V_J_DOP_Blanco_Envasado;
            _DatoActivo.V_J_IGP_Totales = _DatoActivo.V_J_IGP_Tinto_Granel + _DatoActivo.V_J_IGP_Tinto_Envasado + _DatoActivo.V_J_IGP_Blanco_Granel + _DatoActivo.V_J_IGP_Blanco_Envasado;
            _DatoActivo.V_J_VSinIG_Totales = _DatoActivo.V_J_VSinIG_Tinto_Granel + _DatoActivo.V_J_VSinIG_Tinto_Envasado + _DatoActivo.V_J_VSinIG_Blanco_Granel + _DatoActivo.V_J_VSinIG_Blanco_Envasado;
            _DatoActivo.V_J_SingIG_Totales = _DatoActivo.V_J_SingIG_Tinto_Granel + _DatoActivo.V_J_SingIG_Tinto_Envasado + _DatoActivo.V_J_SingIG_Blanco_Granel + _DatoActivo.V_J_SingIG_Blanco_Envasado;
            // Each of the four column totals adds one colour and packaging column over all
            // categories.
            _DatoActivo.V_J_Totales_Tinto_Granel = _DatoActivo.V_J_DOP_Tinto_Granel + _DatoActivo.V_J_IGP_Tinto_Granel + _DatoActivo.V_J_VSinIG_Tinto_Granel + _DatoActivo.V_J_SingIG_Tinto_Granel;
            _DatoActivo.V_J_Totales_Tinto_Envasado = _DatoActivo.V_J_DOP_Tinto_Envasado + _DatoActivo.V_J_IGP_Tinto_Envasado + _DatoActivo.V_J_VSinIG_Tinto_Envasado + _DatoActivo.V_J_SingIG_Tinto_Envasado;
            _DatoActivo.V_J_Totales_Blanco_Granel = _DatoActivo.V_J_DOP_Blanco_Granel + _DatoActivo.V_J_IGP_Blanco_Granel + _DatoActivo.V_J_VSinIG_Blanco_Granel + _DatoActivo.V_J_SingIG_Blanco_Granel;
            _DatoActivo.V_J_Totales_Blanco_Envasado = _DatoActivo.V_J_DOP_Blanco_Envasado + _DatoActivo.V_J_IGP_Blanco_Envasado + _DatoActivo.V_J_VSinIG_Blanco_Envasado + _DatoActivo.V_J_SingIG_Blanco_Envasado;
            _DatoActivo.V_J_Totales_Totales = _DatoActivo.V_J_DOP_Totales + _DatoActivo.V_J_IGP_Totales + _DatoActivo.V_J_VSinIG_Totales + _DatoActivo.V_J_SingIG_Totales;
        }
    }
}
