/*
 * List model for the V_AlbaranesVentaLineas type built on BaseModelList, which holds
 * DTO_V_AlbaranesVentaLineas rows in an ObservableRangeCollection. Its only logic supplies the
 * earliest row date to the base class through DoGetFechaBeforeFiltro.
 */
using System;
using System.Linq;

using Aplicacion.SolrelorApiService;

using CalreNix;
using Infragistics.Documents.Report.Table;
using BelteFen;

using Globales;
using System.Windows;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    internal class V_AlbaranesVentaLineasModel : BaseModelList<DTO_V_AlbaranesVentaLineas, DTO_V_AlbaranesVentaLineas>
    {
        #region Variables
        private DTO_V_AlbaranesVentaLineas _Entitat;
        private ObservableRangeCollection<DTO_V_AlbaranesVentaLineas> _colDatos = new ObservableRangeCollection<DTO_V_AlbaranesVentaLineas>();
        #endregion

        #region Propietats
        public override DTO_V_AlbaranesVentaLineas Entitat
        {
            get { return _Entitat; }
        }
        public override ObservableRangeCollection<DTO_V_AlbaranesVentaLineas> ColDatos
        {
            get { return _colDatos; }
        }
        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.V_AlbaranesVentaLineas; }
        }
        #endregion

        #region Constructor
        public V_AlbaranesVentaLineasModel()
        {
        }
        #endregion
        /// <summary>
        /// Min walks every loaded row and returns the smallest Fecha. For example, rows dated on
        /// days 5, 2 and 9 of one month give the day-2 date.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
