/*
 * Supplies the V_LotesVariedades view rows and the LotesVariedades object type to its base model.
 * It also provides the earliest lot date found in those rows.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Globales;
using CalreNix;
using System.ComponentModel;
using Aplicacion.ViewModel;
using System.Windows.Input;

namespace Aplicacion.Model
{
    public class LotesVariedadesModel : BaseModel<Lote, V_LotesVariedades>, INotifyPropertyChanged
    {
        #region Variables Maestro

        Lote _Entitat;
        public override Lote Entitat
        {
            get
            {
                return _lote;
            }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.LotesVariedades; }
        }

        public override ObservableCollection<V_LotesVariedades> ColDatos
        {
            get { return this._colDatos; }
        }

        /// <summary>
        /// Gives the earliest Fecha_lote among the rows currently in ColDatos, computed with LINQ
        /// Min over the whole collection.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_lote);
        }

        private ObservableCollection<V_LotesVariedades> _colDatos = new ObservableCollection<V_LotesVariedades>();
        #endregion
        #region Variables generales
        private Lote _lote;
        private DateTime? _fecha;
        private string _textoprueba;

        #endregion

        #region eventos
        public event PropertyChangedEventHandler PropertyChanged;

        public event ChangedEventHandler Changed;

        /// <summary>
        /// Raises Changed with this model as the sender.
        /// </summary>
        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
            {// if event has no listener, it'll be null
                Changed(this, e);
            }
        }
        bool _modificado;
        ICommand buttonNuevoCommand;


        #endregion

        #region Constructores
        
        public LotesVariedadesModel()
            : base()
        {

        }
        #endregion

        /// <summary>
        /// Runs the base close before clearing the field.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
        }
    }
}
