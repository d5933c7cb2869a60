/*
 * Lists state lines of settlement delivery notes, using the same view type as both entity and row,
 * and reports the earliest date among the loaded lines.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;


using Aplicacion.Extensions;
using CalreNix;
using BelteFen;

using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Read-only model for state lines of settlement delivery notes.
    /// </summary>
    internal class V_ALbLiqLinPartEstadosModel : BaseModel<V_ALbLiqLinPartEstados, V_ALbLiqLinPartEstados>
    {
        #region Variables
        private V_ALbLiqLinPartEstados _Entitat;
        /// <summary>
        /// ColDatos hands out this same instance, so rows loaded into it are the ones the date
        /// lookup below scans.
        /// </summary>
        private ObservableCollection<V_ALbLiqLinPartEstados> _colDatos = new ObservableCollection<V_ALbLiqLinPartEstados>();
        #endregion

        #region Propietats
        public override V_ALbLiqLinPartEstados Entitat
        {
            get { return _Entitat; }
        }

        public override ObservableCollection<V_ALbLiqLinPartEstados> ColDatos
        {
            get { return _colDatos; }
        }
        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.V_AlbLiqLineasPartEstados; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves _Entitat unset, unlike the editable models in this document that create a blank
        /// entity in their constructor.
        /// </summary>
        public V_ALbLiqLinPartEstadosModel()
        {

        }
        /// <summary>
        /// Earliest date among the loaded lines; null when ColDatos is empty.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // A nullable Min skips null Fecha values: rows dated d2, null and d1, with d1 earlier,
            // give d1, and rows that are all null also give null.
            return _colDatos.Min(x => x.Fecha);
        }
        #endregion
    }
}
