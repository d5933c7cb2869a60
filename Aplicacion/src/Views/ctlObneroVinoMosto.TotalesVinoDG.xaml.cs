/*
 * Recomputes derived totals on the active record _DatoActivo when the user leaves input fields.
 * Each handler sums four columns (tinto and blanco, granel and envasado) across rows and groups
 * and writes the sums back into _DatoActivo's total properties. The department and establishment
 * handlers then call V_F_Totales_LostKeyboardFocus, so the summary balance is rebuilt from the
 * refreshed figures. The G handler only updates its own row total.
 */
using Aplicacion.Interfaces;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlObneroVinoMosto.xaml
    /// </summary>
    public partial class ctlObneroVinoMosto : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos
    {

        #region Eventos de Captura de Datos

        #region Departamentos

        /// <summary>
        /// Rebuilds every department total in dependency order, because later lines read values
        /// written by earlier ones. Row totals come first, then the per-column group totals, then
        /// the overall D figures. Group D1 has three rows, D2 has two, and D3 has a single row that
        /// is used directly.
        /// </summary>
        private void V_D_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.V_D1_1_Totales = _DatoActivo.V_D1_1_Tinto_Granel + _DatoActivo.V_D1_1_Tinto_Env + _DatoActivo.V_D1_1_Blanco_Granel + _DatoActivo.V_D1_1_Blanco_Env;
            _DatoActivo.V_D1_2_Totales = _DatoActivo.V_D1_2_Tinto_Granel + _DatoActivo.V_D1_2_Tinto_Env + _DatoActivo.V_D1_2_Blanco_Granel + _DatoActivo.V_D1_2_Blanco_Env;
            _DatoActivo.V_D1_3_Totales = _DatoActivo.V_D1_3_Tinto_Granel + _DatoActivo.V_D1_3_Tinto_Env + _DatoActivo.V_D1_3_Blanco_Granel + _DatoActivo.V_D1_3_Blanco_Env;
            _DatoActivo.V_D1_Totales_Tinto_Granel = _DatoActivo.V_D1_1_Tinto_Granel + _DatoActivo.V_D1_2_Tinto_Granel + _DatoActivo.V_D1_3_Tinto_Granel;
            _DatoActivo.V_D1_Totales_Tinto_Env = _DatoActivo.V_D1_1_Tinto_Env + _DatoActivo.V_D1_2_Tinto_Env + _DatoActivo.V_D1_3_Tinto_Env;
            _DatoActivo.V_D1_Totales_Blanco_Granel = _DatoActivo.V_D1_1_Blanco_Granel + _DatoActivo.V_D1_2_Blanco_Granel + _DatoActivo.V_D1_3_Blanco_Granel;
            _DatoActivo.V_D1_Totales_Blanco_Envasado = _DatoActivo.V_D1_1_Blanco_Env + _DatoActivo.V_D1_2_Blanco_Env + _DatoActivo.V_D1_3_Blanco_Env;
            // Must follow the three D1 row totals above; placed earlier, it would sum stale row
            // totals.
            _DatoActivo.V_D1_Totales_Total = _DatoActivo.V_D1_1_Totales + _DatoActivo.V_D1_2_Totales + _DatoActivo.V_D1_3_Totales;
            _DatoActivo.V_D2_1_Totales = _DatoActivo.V_D2_1_Tinto_Granel + _DatoActivo.V_D2_1_Tinto_Env + _DatoActivo.V_D2_1_Blanco_Granel + _DatoActivo.V_D2_1_Blanco_Env;
            _DatoActivo.V_D2_2_Totales = _DatoActivo.V_D2_2_Tinto_Granel + _DatoActivo.V_D2_2_Tinto_Env + _DatoActivo.V_D2_2_Blanco_Granel + _DatoActivo.V_D2_2_Blanco_Env;
            _DatoActivo.V_D2_Totales_Tinto_Granel = _DatoActivo.V_D2_1_Tinto_Granel + _DatoActivo.V_D2_2_Tinto_Granel;
            _DatoActivo.V_D2_Totales_Tinto_Env = _DatoActivo.V_D2_1_Tinto_Env + _DatoActivo.V_D2_2_Tinto_Env;
            _DatoActivo.V_D2_Totales_Blanco_Granel = _DatoActivo.V_D2_1_Blanco_Granel + _DatoActivo.V_D2_2_Blanco_Granel;
            _DatoActivo.V_D2_Totales_Blanco_Envasado = _DatoActivo.V_D2_1_Blanco_Env + _DatoActivo.V_D2_2_Blanco_Env;
            // Relies on the two D2 row totals computed just above.
            _DatoActivo.V_D2_Totales_Total = _DatoActivo.V_D2_1_Totales + _DatoActivo.V_D2_2_Totales;
            _DatoActivo.V_D3_Totales = _DatoActivo.V_D3_Tinto_Granel + _DatoActivo.V_D3_Tinto_Env + _DatoActivo.V_D3_Blanco_Granel + _DatoActivo.V_D3_Blanco_Env;
            // The overall column totals combine the D1 and D2 group totals with the single D3 row
            // value, so those group totals must already be set in this pass.
            _DatoActivo.V_D_Totales_Tinto_Granel = _DatoActivo.V_D2_Totales_Tinto_Granel + _DatoActivo.V_D1_Totales_Tinto_Granel + _DatoActivo.V_D3_Tinto_Granel;
            _DatoActivo.V_D_Totales_Tinto_Env = _DatoActivo.V_D2_Totales_Tinto_Env + _DatoActivo.V_D1_Totales_Tinto_Env + _DatoActivo.V_D3_Tinto_Env;
            _DatoActivo.V_D_Totales_Blanco_Granel = _DatoActivo.V_D2_Totales_Blanco_Granel + _DatoActivo.V_D1_Totales_Blanco_Granel + _DatoActivo.V_D3_Blanco_Granel;
            _DatoActivo.V_D_Totales_Blanco_Envasado = _DatoActivo.V_D2_Totales_Blanco_Envasado + _DatoActivo.V_D1_Totales_Blanco_Envasado + _DatoActivo.V_D3_Blanco_Env;
            // The grand total sums the group totals rather than the four overall columns. Both
            // give the same figure only when every total above was refreshed in this same pass.
            _DatoActivo.V_D_Totales_Total = _DatoActivo.V_D1_Totales_Total + _DatoActivo.V_D2_Totales_Total + _DatoActivo.V_D3_Totales;
            // Runs the summary last, because it reads the D column totals just computed.
            V_F_Totales_LostKeyboardFocus();
        }
        #endregion

        #region ESTABLECIMIENTOS
        /// <summary>
        /// Only the E row total is derived here. The four E column values are entered directly, and
        /// those column values, not this total, are what the summary reads.
        /// </summary>
        private void V_E_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.V_E_Totales_Total = _DatoActivo.V_E_Totales_Tinto_Granel + _DatoActivo.V_E_Totales_Tinto_Env + _DatoActivo.V_E_Totales_Blanco_Granel + _DatoActivo.V_E_Totales_Blanco_Envasado;
            V_F_Totales_LostKeyboardFocus();
        }

        #endregion
        #region Resumen
        /// <summary>
        /// Computes the closing balance per column as A plus C minus D plus E. For example, tinto
        /// granel with A 100, C 50, D 30 and E 10 gives 130. It then sums the four column results
        /// into the F total. It takes no event arguments, so it runs only when the D or E handlers
        /// call it.
        /// </summary>
        private void V_F_Totales_LostKeyboardFocus()
        {
            _DatoActivo.V_F_Totales_Tinto_Granel = _DatoActivo.V_A_Tinto_Granel + _DatoActivo.V_C_Totales_Tinto_Granel - _DatoActivo.V_D_Totales_Tinto_Granel + _DatoActivo.V_E_Totales_Tinto_Granel;
            _DatoActivo.V_F_Totales_Tinto_Env = _DatoActivo.V_A_Tinto_Envasado + _DatoActivo.V_C_Tinto_Env - _DatoActivo.V_D_Totales_Tinto_Env + _DatoActivo.V_E_Totales_Tinto_Env;
            _DatoActivo.V_F_Totales_Blanco_Granel = _DatoActivo.V_A_Blanco_Granel + _DatoActivo.V_C_Totales_Blanco_Granel - _DatoActivo.V_D_Totales_Blanco_Granel + _DatoActivo.V_E_Totales_Blanco_Granel;
            _DatoActivo.V_F_Totales_Blanco_Envasado = _DatoActivo.V_A_Blanco_Envasado + _DatoActivo.V_C_Totales_Blanco_Envasado - _DatoActivo.V_D_Totales_Blanco_Envasado + _DatoActivo.V_E_Totales_Blanco_Envasado;
            _DatoActivo.V_F_Totales_Total = _DatoActivo.V_F_Totales_Tinto_Granel + _DatoActivo.V_F_Totales_Tinto_Env + _DatoActivo.V_F_Totales_Blanco_Granel + _DatoActivo.V_F_Totales_Blanco_Envasado;
        }

        /// <summary>
        /// Updates only the G row total and does not call the summary, since no G value feeds into
        /// the F figures.
        /// </summary>
        private void V_G_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.V_G_Totales_Total = _DatoActivo.V_G_Totales_Tinto_Granel + _DatoActivo.V_G_Totales_Tinto_Env + _DatoActivo.V_G_Totales_Blanco_Granel + _DatoActivo.V_G_Totales_Blanco_Envasado;
        }

        #endregion
        #endregion

    }
}
