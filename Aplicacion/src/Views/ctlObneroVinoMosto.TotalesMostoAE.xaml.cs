/*
 * Recomputes section totals on the record held in _DatoActivo whenever keyboard focus leaves a
 * field of one of sections A to E. Each handler adds the five per-category amounts (Tinto, Blanco,
 * Mcon, Mrec, Mfer) of a row into that row's total. Sections C and D also roll several sub-rows up
 * into section-level column totals and a grand total. Every handler stores its own results first
 * and then calls M_F_Totales_LostKeyboardFocus as its final step.
 */
using Aplicacion.Interfaces;
using CalreNix;
using GlobalesClientes;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlObneroVinoMosto.xaml
    /// </summary>
    public partial class ctlObneroVinoMosto : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos
    {
        /// <summary>
        /// Section A is a single row, so its total is the sum of its five category fields. The
        /// value is overwritten, not accumulated, so repeated focus changes give the same result.
        /// </summary>
        private void M_A_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.M_A_Totales = _DatoActivo.M_A_Msin_Tinto + _DatoActivo.M_A_Msin_Blanco + _DatoActivo.M_A_Msin_Mcon + _DatoActivo.M_A_Msin_Mrec + _DatoActivo.M_A_Msin_Mfer;
            // Called only after the section A total has been stored.
            M_F_Totales_LostKeyboardFocus();
        }
        private void M_B_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.M_B_Totales = _DatoActivo.M_B_Msin_Tinto + _DatoActivo.M_B_Msin_Blanco + _DatoActivo.M_B_Msin_Mcon + _DatoActivo.M_B_Msin_Mrec + _DatoActivo.M_B_Msin_Mfer;
            M_F_Totales_LostKeyboardFocus();
        }
        /// <summary>
        /// Section C has three sub-rows. Row totals are computed first, then each category is
        /// summed down the three rows. The section grand total adds the three row totals: for
        /// example, row totals 3, 4 and 5 give M_C_Totales 12.
        /// </summary>
        private void M_C_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.M_C1_Totales = _DatoActivo.M_C1_Msin_Tinto + _DatoActivo.M_C1_Msin_Blanco + _DatoActivo.M_C1_Msin_Mcon + _DatoActivo.M_C1_Msin_Mrec + _DatoActivo.M_C1_Msin_Mfer;
            _DatoActivo.M_C2_Totales = _DatoActivo.M_C2_Msin_Tinto + _DatoActivo.M_C2_Msin_Tlanco + _DatoActivo.M_C2_Msin_Mcon + _DatoActivo.M_C2_Msin_Mrec + _DatoActivo.M_C2_Msin_Mfer;
            _DatoActivo.M_C3_Totales = _DatoActivo.M_C3_Msin_Tinto + _DatoActivo.M_C3_Msin_Blanco + _DatoActivo.M_C3_Msin_Mcon + _DatoActivo.M_C3_Msin_Mrec + _DatoActivo.M_C3_Msin_Mfer;
            _DatoActivo.M_C_Msin_Tinto = _DatoActivo.M_C1_Msin_Tinto + _DatoActivo.M_C2_Msin_Tinto + _DatoActivo.M_C3_Msin_Tinto;
            // The second row's white amount is read from M_C2_Msin_Tlanco, the same field used for
            // its row total above.
            _DatoActivo.M_C_Msin_Blanco = _DatoActivo.M_C1_Msin_Blanco + _DatoActivo.M_C2_Msin_Tlanco + _DatoActivo.M_C3_Msin_Blanco;
            _DatoActivo.M_C_Msin_Mcon = _DatoActivo.M_C1_Msin_Mcon + _DatoActivo.M_C2_Msin_Mcon + _DatoActivo.M_C3_Msin_Mcon;
            _DatoActivo.M_C_Msin_Mrec = _DatoActivo.M_C1_Msin_Mrec + _DatoActivo.M_C2_Msin_Mrec + _DatoActivo.M_C3_Msin_Mrec;
            _DatoActivo.M_C_Msin_Mfer = _DatoActivo.M_C1_Msin_Mfer + _DatoActivo.M_C2_Msin_Mfer + _DatoActivo.M_C3_Msin_Mfer;
            // Relies on the row totals written at the top of this method; moving this line above
            // them would add stale row totals.
            _DatoActivo.M_C_Totales = _DatoActivo.M_C1_Totales + _DatoActivo.M_C2_Totales + _DatoActivo.M_C3_Totales;         
            M_F_Totales_LostKeyboardFocus();
        }

        /// <summary>
        /// Section D combines row D1, the two rows D2_1 and D2_2, and row D3. The D2 rows are first
        /// merged into Mer_Ex values, which then stand in for them in the section-level sums.
        /// </summary>
        private void M_D_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.M_D1_Totales = _DatoActivo.M_D1_Msin_Tinto + _DatoActivo.M_D1_Msin_Blanco + _DatoActivo.M_D1_Msin_Mcon + _DatoActivo.M_D1_Msin_Mrec + _DatoActivo.M_D1_Msin_Mfer;
            _DatoActivo.M_D2_1_Msin_Totales = _DatoActivo.M_D2_1_Msin_Tinto + _DatoActivo.M_D2_1_Msin_Blanco + _DatoActivo.M_D2_1_Msin_Mcon + _DatoActivo.M_D2_1_Msin_Mrec + _DatoActivo.M_D2_1_Msin_Mfer;
            _DatoActivo.M_D2_2_Msin_Totales = _DatoActivo.M_D2_2_Msin_Tinto + _DatoActivo.M_D2_2_Msin_Blanco + _DatoActivo.M_D2_2_Msin_Mcon + _DatoActivo.M_D2_2_Msin_Mrec + _DatoActivo.M_D2_2_Msin_Mfer;
            // These Mer_Ex sums must be written before the M_D_Msin_* lines below, which read
            // them.
            _DatoActivo.M_D_Total_Mer_Ex_Tinto = _DatoActivo.M_D2_1_Msin_Tinto + _DatoActivo.M_D2_2_Msin_Tinto;
            _DatoActivo.M_D_Total_Mer_Ex_Blanco = _DatoActivo.M_D2_1_Msin_Blanco + _DatoActivo.M_D2_2_Msin_Blanco;
            _DatoActivo.M_D_Total_Mer_Ex_Mcon = _DatoActivo.M_D2_1_Msin_Mcon + _DatoActivo.M_D2_2_Msin_Mcon;
            _DatoActivo.M_D_Total_Mer_Ex_Mrec = _DatoActivo.M_D2_1_Msin_Mrec + _DatoActivo.M_D2_2_Msin_Mrec;
            _DatoActivo.M_D_Total_Mer_Ex_Mfer = _DatoActivo.M_D2_1_Msin_Mfer + _DatoActivo.M_D2_2_Msin_Mfer;
            // Adds the two D2 row totals computed just above: for example, 10 and 6 give 16.
            _DatoActivo.M_D_Total_Mer_Ex_Totales = _DatoActivo.M_D2_1_Msin_Totales + _DatoActivo.M_D2_2_Msin_Totales;
            _DatoActivo.M_D3_Totales = _DatoActivo.M_D3_Msin_Tinto + _DatoActivo.M_D3_Msin_Blanco + _DatoActivo.M_D3_Msin_Mcon + _DatoActivo.M_D3_Msin_Mrec + _DatoActivo.M_D3_Msin_Mfer;
            _DatoActivo.M_D_Msin_Tinto = _DatoActivo.M_D1_Msin_Tinto + _DatoActivo.M_D_Total_Mer_Ex_Tinto + _DatoActivo.M_D3_Msin_Tinto;
            _DatoActivo.M_D_Msin_Blanco = _DatoActivo.M_D1_Msin_Blanco + _DatoActivo.M_D_Total_Mer_Ex_Blanco + _DatoActivo.M_D3_Msin_Blanco;
            _DatoActivo.M_D_Msin_Mcon = _DatoActivo.M_D1_Msin_Mcon + _DatoActivo.M_D_Total_Mer_Ex_Mcon + _DatoActivo.M_D3_Msin_Mcon;
            _DatoActivo.M_D_Msin_Mrec = _DatoActivo.M_D1_Msin_Mrec + _DatoActivo.M_D_Total_Mer_Ex_Mrec + _DatoActivo.M_D3_Msin_Mrec;
            _DatoActivo.M_D_Msin_Mfer = _DatoActivo.M_D1_Msin_Mfer + _DatoActivo.M_D_Total_Mer_Ex_Mfer + _DatoActivo.M_D3_Msin_Mfer;
            // The grand total is the D1 total plus the Mer_Ex total plus the D3 total: with D1 =
            // 5, Mer_Ex = 16 and D3 = 2, it is 23.
            _DatoActivo.M_D_Totales = _DatoActivo.M_D1_Totales + _DatoActivo.M_D_Total_Mer_Ex_Totales + _DatoActivo.M_D3_Totales;
            M_F_Totales_LostKeyboardFocus();
        }

        /// <summary>
        /// Section E, like A, is a single row whose total is the sum of its five category fields,
        /// stored before the shared follow-up call.
        /// </summary>
        private void M_E_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.M_E_Totales = _DatoActivo.M_E_Msin_Tinto + _DatoActivo.M_E_Msin_Blanco + _DatoActivo.M_E_Msin_Mcon + _DatoActivo.M_E_Msin_Mrec + _DatoActivo.M_E_Msin_Mfer;
            M_F_Totales_LostKeyboardFocus();
        }
    }
}
