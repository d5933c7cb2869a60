/*
 * Recomputes every derived total of the active record's K block whenever one of its input fields
 * loses keyboard focus, so the totals follow the user's edits. The block has four groups of fields
 * (DOP, IGP, VsinIG and SinIG), and each group has three source rows (Int, Mer and Pais) across
 * four product columns (Tinto_Granel, Tinto_Env, Blanco_Granel and Blanco_Env). The handler reads
 * and writes only the shared _DatoActivo object. It computes the group totals first and the
 * overall V_K_Totales_* figures last, because the overall figures are built from the group totals.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Views;
using Aplicacion.Interfaces;
using System.Text.Encodings.Web;
using System.Text.Unicode;
using System.Net.Http;
using System.Net.Http.Headers;
using MilaRo;
using Microsoft.Web.WebView2.Core;
using System.Xml.Serialization;
using ExcelUG = Infragistics.Documents.Excel;
using System.Windows.Markup;
using Infragistics.Controls.Editors;
using System.Text.Json;
using CalreNix;
using Microsoft.Identity.Client;
using Google.Apis.Auth.OAuth2;
using System.ComponentModel.Design;
using Mapster;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using Newtonsoft.Json.Linq;
using System.ServiceModel;
using System.Windows.Ink;
using System.ServiceModel.Configuration;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlObneroVinoMosto.xaml
    /// </summary>
    public partial class ctlObneroVinoMosto : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, GlobalesClientes.IMenuAccesosDirectos
    {
         #region "Código ciclo vida de pantalla"        

        #endregion

        #region "Configuración pantalla"      

        #region "Código grid"

        #endregion


        #region "Código commomn grids"      

        #endregion



        #region "Configuración Formulario"

        /// <summary>
        /// Ignores sender and e and rebuilds every total, whichever field lost focus, so one
        /// handler can serve all input fields. It expects _DatoActivo to be set before any field
        /// can lose focus; if it is null, the first line throws a NullReferenceException.
        /// </summary>
        private void V_K_Totales_LostKeyboardFocus(Object sender, KeyboardFocusChangedEventArgs e)
        {           
            // Row totals: each source row's Totales is the sum of that row's four product columns.
            // For example, Int cells 1, 2, 3 and 4 give Int_Totales 10, and Mer cells 5, 6, 7 and
            // 8 give Mer_Totales 26.
            _DatoActivo.V_K_DOP_Int_Totales = _DatoActivo.V_K_DOP_Int_Tinto_Granel + _DatoActivo.V_K_DOP_Int_Tinto_Env + _DatoActivo.V_K_DOP_Int_Blanco_Granel + _DatoActivo.V_K_DOP_Int_Blanco_Env;
            _DatoActivo.V_K_DOP_Mer_Totales = _DatoActivo.V_K_DOP_Mer_Tinto_Granel + _DatoActivo.V_K_DOP_Mer_Tinto_Env + _DatoActivo.V_K_DOP_Mer_Blanco_Granel + _DatoActivo.V_K_DOP_Mer_Blanco_Env;
            _DatoActivo.V_K_DOP_Pais_Totales = _DatoActivo.V_K_DOP_Pais_Tinto_Granel + _DatoActivo.V_K_DOP_Pais_Tinto_Env + _DatoActivo.V_K_DOP_Pais_Blanco_Granel + _DatoActivo.V_K_DOP_Pais_Blanco_Env;
            // Column totals for the DOP group add the Int, Mer and Pais cells of one product
            // column. With the example values and Pais all zero, Total_Tinto_Granel is 1+5+0 = 6,
            // and the other columns give 8, 10 and 12.
            _DatoActivo.V_K_DOP_Total_Tinto_Granel = _DatoActivo.V_K_DOP_Int_Tinto_Granel + _DatoActivo.V_K_DOP_Mer_Tinto_Granel + _DatoActivo.V_K_DOP_Pais_Tinto_Granel;
            _DatoActivo.V_K_DOP_Total_Tinto_Env = _DatoActivo.V_K_DOP_Int_Tinto_Env + _DatoActivo.V_K_DOP_Mer_Tinto_Env + _DatoActivo.V_K_DOP_Pais_Tinto_Env;
            _DatoActivo.V_K_DOP_Total_Blanco_Granel = _DatoActivo.V_K_DOP_Int_Blanco_Granel + _DatoActivo.V_K_DOP_Mer_Blanco_Granel + _DatoActivo.V_K_DOP_Pais_Blanco_Granel;
            _DatoActivo.V_K_DOP_Total_Blanco_Env = _DatoActivo.V_K_DOP_Int_Blanco_Env + _DatoActivo.V_K_DOP_Mer_Blanco_Env + _DatoActivo.V_K_DOP_Pais_Blanco_Env;
            // The group grand total is built from the four column totals set just above, so it
            // must come after them. Moving it earlier would read stale column totals. It equals
            // the sum of the three row Totales, which is 36 = 10+26+0 in the example.
            _DatoActivo.V_K_DOP_Total_Totales = _DatoActivo.V_K_DOP_Total_Tinto_Granel + _DatoActivo.V_K_DOP_Total_Tinto_Env + _DatoActivo.V_K_DOP_Total_Blanco_Granel + _DatoActivo.V_K_DOP_Total_Blanco_Env;
            // The IGP group repeats the DOP pattern field for field: row totals first, then column
            // totals, then its Total_Totales from those column totals.
            _DatoActivo.V_K_IGP_Int_Totales = _DatoActivo.V_K_IGP_Int_Tinto_Granel + _DatoActivo.V_K_IGP_Int_Tinto_Env + _DatoActivo.V_K_IGP_Int_Blanco_Granel + _DatoActivo.V_K_IGP_Int_Blanco_Env;
            _DatoActivo.V_K_IGP_Mer_Totales = _DatoActivo.V_K_IGP_Mer_Tinto_Granel + _DatoActivo.V_K_IGP_Mer_Tinto_Env + _DatoActivo.V_K_IGP_Mer_Blanco_Granel + _DatoActivo.V_K_IGP_Mer_Blanco_Env;
            _DatoActivo.V_K_IGP_Pais_Totales = _DatoActivo.V_K_IGP_Pais_Tinto_Granel + _DatoActivo.V_K_IGP_Pais_Tinto_Env + _DatoActivo.V_K_IGP_Pais_Blanco_Granel + _DatoActivo.V_K_IGP_Pais_Blanco_Env;
            _DatoActivo.V_K_IGP_Total_Tinto_Granel = _DatoActivo.V_K_IGP_Int_Tinto_Granel + _DatoActivo.V_K_IGP_Mer_Tinto_Granel + _DatoActivo.V_K_IGP_Pais_Tinto_Granel;
            _DatoActivo.V_K_IGP_Total_Tinto_Env = _DatoActivo.V_K_IGP_Int_Tinto_Env + _DatoActivo.V_K_IGP_Mer_Tinto_Env + _DatoActivo.V_K_IGP_Pais_Tinto_Env;
            _DatoActivo.V_K_IGP_Total_Blanco_Granel = _DatoActivo.V_K_IGP_Int_Blanco_Granel + _DatoActivo.V_K_IGP_Mer_Blanco_Granel + _DatoActivo.V_K_IGP_Pais_Blanco_Granel;
            _DatoActivo.V_K_IGP_Total_Blanco_Env = _DatoActivo.V_K_IGP_Int_Blanco_Env + _DatoActivo.V_K_IGP_Mer_Blanco_Env + _DatoActivo.V_K_IGP_Pais_Blanco_Env;
            _DatoActivo.V_K_IGP_Total_Totales = _DatoActivo.V_K_IGP_Total_Tinto_Granel + _DatoActivo.V_K_IGP_Total_Tinto_Env + _DatoActivo.V_K_IGP_Total_Blanco_Granel + _DatoActivo.V_K_IGP_Total_Blanco_Env;
            // The VsinIG group follows the same three steps in the same order and writes only its
            // own V_K_VsinIG_* fields.
            _DatoActivo.V_K_VsinIG_Int_Totales = _DatoActivo.V_K_VsinIG_Int_Tinto_Granel + _DatoActivo.V_K_VsinIG_Int_Tinto_Env + _DatoActivo.V_K_VsinIG_Int_Blanco_Granel + _DatoActivo.V_K_VsinIG_Int_Blanco_Env;
            _DatoActivo.V_K_VsinIG_Mer_Totales = _DatoActivo.V_K_VsinIG_Mer_Tinto_Granel + _DatoActivo.V_K_VsinIG_Mer_Tinto_Env + _DatoActivo.V_K_VsinIG_Mer_Blanco_Granel + _DatoActivo.V_K_VsinIG_Mer_Blanco_Env;
            _DatoActivo.V_K_VsinIG_Pais_Totales = _DatoActivo.V_K_VsinIG_Pais_Tinto_Granel + _DatoActivo.V_K_VsinIG_Pais_Tinto_Env + _DatoActivo.V_K_VsinIG_Pais_Blanco_Granel + _DatoActivo.V_K_VsinIG_Pais_Blanco_Env;
            _DatoActivo.V_K_VsinIG_Total_Tinto_Granel = _DatoActivo.V_K_VsinIG_Int_Tinto_Granel + _DatoActivo.V_K_VsinIG_Mer_Tinto_Granel + _DatoActivo.V_K_VsinIG_Pais_Tinto_Granel;
            _DatoActivo.V_K_VsinIG_Total_Tinto_Env = _DatoActivo.V_K_VsinIG_Int_Tinto_Env + _DatoActivo.V_K_VsinIG_Mer_Tinto_Env + _DatoActivo.V_K_VsinIG_Pais_Tinto_Env;
            _DatoActivo.V_K_VsinIG_Total_Blanco_Granel = _DatoActivo.V_K_VsinIG_Int_Blanco_Granel + _DatoActivo.V_K_VsinIG_Mer_Blanco_Granel + _DatoActivo.V_K_VsinIG_Pais_Blanco_Granel;
            _DatoActivo.V_K_VsinIG_Total_Blanco_Env = _DatoActivo.V_K_VsinIG_Int_Blanco_Env + _DatoActivo.V_K_VsinIG_Mer_Blanco_Env + _DatoActivo.V_K_VsinIG_Pais_Blanco_Env;
            _DatoActivo.V_K_VsinIG_Total_Totales = _DatoActivo.V_K_VsinIG_Total_Tinto_Granel + _DatoActivo.V_K_VsinIG_Total_Tinto_Env + _DatoActivo.V_K_VsinIG_Total_Blanco_Granel + _DatoActivo.V_K_VsinIG_Total_Blanco_Env;
            // The SinIG group is the last group block. It must finish before the overall totals
            // below, because they read its Total_* fields.
            _DatoActivo.V_K_SinIG_Int_Totales = _DatoActivo.V_K_SinIG_Int_Tinto_Granel + _DatoActivo.V_K_SinIG_Int_Tinto_Env + _DatoActivo.V_K_SinIG_Int_Blanco_Granel + _DatoActivo.V_K_SinIG_Int_Blanco_Env;
            _DatoActivo.V_K_SinIG_Mer_Totales = _DatoActivo.V_K_SinIG_Mer_Tinto_Granel + _DatoActivo.V_K_SinIG_Mer_Tinto_Env + _DatoActivo.V_K_SinIG_Mer_Blanco_Granel + _DatoActivo.V_K_SinIG_Mer_Blanco_Env;
            _DatoActivo.V_K_SinIG_Pais_Totales = _DatoActivo.V_K_SinIG_Pais_Tinto_Granel + _DatoActivo.V_K_SinIG_Pais_Tinto_Env + _DatoActivo.V_K_SinIG_Pais_Blanco_Granel + _DatoActivo.V_K_SinIG_Pais_Blanco_Env;
            _DatoActivo.V_K_SinIG_Total_Tinto_Granel = _DatoActivo.V_K_SinIG_Int_Tinto_Granel + _DatoActivo.V_K_SinIG_Mer_Tinto_Granel + _DatoActivo.V_K_SinIG_Pais_Tinto_Granel;
            _DatoActivo.V_K_SinIG_Total_Tinto_Env = _DatoActivo.V_K_SinIG_Int_Tinto_Env + _DatoActivo.V_K_SinIG_Mer_Tinto_Env + _DatoActivo.V_K_SinIG_Pais_Tinto_Env;
            _DatoActivo.V_K_SinIG_Total_Blanco_Granel = _DatoActivo.V_K_SinIG_Int_Blanco_Granel + _DatoActivo.V_K_SinIG_Mer_Blanco_Granel + _DatoActivo.V_K_SinIG_Pais_Blanco_Granel;
            _DatoActivo.V_K_SinIG_Total_Blanco_Env = _DatoActivo.V_K_SinIG_Int_Blanco_Env + _DatoActivo.V_K_SinIG_Mer_Blanco_Env + _DatoActivo.V_K_SinIG_Pais_Blanco_Env;
            _DatoActivo.V_K_SinIG_Total_Totales = _DatoActivo.V_K_SinIG_Total_Tinto_Granel + _DatoActivo.V_K_SinIG_Total_Tinto_Env + _DatoActivo.V_K_SinIG_Total_Blanco_Granel + _DatoActivo.V_K_SinIG_Total_Blanco_Env;
            // Overall per-column totals add each group's column total for the same product column,
            // so they must run after all four group blocks. They never read the individual Int,
            // Mer or Pais cells directly.
            _DatoActivo.V_K_Totales_Tinto_Granel = _DatoActivo.V_K_DOP_Total_Tinto_Granel + _DatoActivo.V_K_IGP_Total_Tinto_Granel + _DatoActivo.V_K_VsinIG_Total_Tinto_Granel + _DatoActivo.V_K_SinIG_Total_Tinto_Granel;
            _DatoActivo.V_K_Totales_Tinto_Env = _DatoActivo.V_K_DOP_Total_Tinto_Env + _DatoActivo.V_K_IGP_Total_Tinto_Env + _DatoActivo.V_K_VsinIG_Total_Tinto_Env + _DatoActivo.V_K_SinIG_Total_Tinto_Env;
            _DatoActivo.V_K_Totales_Blanco_Granel = _DatoActivo.V_K_DOP_Total_Blanco_Granel + _DatoActivo.V_K_IGP_Total_Blanco_Granel + _DatoActivo.V_K_VsinIG_Total_Blanco_Granel + _DatoActivo.V_K_SinIG_Total_Blanco_Granel;
            _DatoActivo.V_K_Totales_Blanco_Env = _DatoActivo.V_K_DOP_Total_Blanco_Env + _DatoActivo.V_K_IGP_Total_Blanco_Env + _DatoActivo.V_K_VsinIG_Total_Blanco_Env + _DatoActivo.V_K_SinIG_Total_Blanco_Env;
            // The overall figure adds the four group Total_Totales values rather than the overall
            // column totals. Both sums cover the same forty-eight input cells, so they agree.
            _DatoActivo.V_K_Totales = _DatoActivo.V_K_DOP_Total_Totales + _DatoActivo.V_K_IGP_Total_Totales + _DatoActivo.V_K_VsinIG_Total_Totales + _DatoActivo.V_K_SinIG_Total_Totales;
        }
        #endregion

        #endregion
    }
}
