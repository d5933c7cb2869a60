/*
 * Exposes third-party plot history lines through the base model's type, collection and entity
 * overrides, alongside public paging fields and a grouping flag that this class itself never
 * reads.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Collections.ObjectModel;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Model
{
    /// <summary>
    /// History lines of third-party plots; DesAgrupar swaps back to _colDatosTmp, which nothing in
    /// this class assigns.
    /// </summary>
    class HistoricoFincasTercerosModel : BaseModel<Hist_fpte_lin, Hist_fpte_lin>
    {
        public int nPags;
        public ushort nPag;
        public bool ConAgrupar { get; set; }

        public override TipoObjeto Tipo
        {
            // This type key identifies the history lines to the shared base model and service.
            get { return TipoObjeto.HistoricoFincasTerceros; }
        }

        public override ObservableCollection<Hist_fpte_lin> ColDatos
        {
            get { return _colDatos; }
        }


        private ObservableCollection<Hist_fpte_lin> _colDatos = new ObservableCollection<Hist_fpte_lin>();
        private ObservableCollection<Hist_fpte_lin> _colDatosTmp;

        private Hist_fpte_lin _entitat;      
        public override Hist_fpte_lin Entitat
        {
            get
            {
                return _entitat;
            }
        }

        #region Metodos
        internal void DesAgrupar()
        {
            // Keeps the current list when no saved copy exists; unlike
            // FincasTercerosModel.DesAgrupar, no ColDatos change notification is raised after the
            // swap.
            _colDatos = _colDatosTmp ?? _colDatos;
        }
        #endregion
    }
}
