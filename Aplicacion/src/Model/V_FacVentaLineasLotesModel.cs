/*
 * Read model for V_FacVentaLineasLotes rows of the FacVentaLineasLotes type. It supplies the
 * earliest loaded Fecha to the base class, and when closed it shuts an open service channel and
 * releases its entity and list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using CalreNix;
using BelteFen;
using Globales;

namespace Aplicacion.Model
{
    public class V_FacVentaLineasLotesModel : BaseModel<V_FacVentaLineasLotes,V_FacVentaLineasLotes>
    {
        #region Variables
        /// <summary>
        /// The field is protected because the class is public and subclasses may set the entity.
        /// </summary>
        protected V_FacVentaLineasLotes _Entitat;
        private ObservableCollection<V_FacVentaLineasLotes> _colDatos = new ObservableCollection<V_FacVentaLineasLotes>();
        #endregion

        #region Propietats
        public override V_FacVentaLineasLotes Entitat
        {
            get { return _Entitat; }
        }
        public override ObservableCollection<V_FacVentaLineasLotes> ColDatos
        {
            get { return _colDatos; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.FacVentaLineasLotes; }
        }
        #endregion

        #region Constructor
        public V_FacVentaLineasLotesModel()
        {

        }

        #endregion
        #region Metodos

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Returns the smallest Fecha across all loaded rows. For example, rows on days 3 and 8
            // of one month give the day-3 date.
            return _colDatos.Min(x => x.Fecha);
        }
        #endregion

        #region Eventos
        public override void OnClose()
        {
            base.OnClose();
            // Close is only attempted on an opened channel, because in WCF closing a faulted
            // channel throws.
            if (fhw != null && fhw.Proxi.State == System.ServiceModel.CommunicationState.Opened)
            {
                fhw.Close();
            }
            // Both references are cleared after the channel, so Entitat and ColDatos return null
            // once the model is closed.
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
