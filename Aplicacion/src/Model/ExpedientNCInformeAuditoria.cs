/*
 * Holds the nonconformities found in the current audit and turns them into a four-column
 * DataTable, with one row per list item in list order.
 */
namespace Aplicacion.Model
{
    using BelteFen;
    using System.Collections.Generic;
    using System.Data;

    public class ExpedientNCInformeAuditoria
    {
        private List<Aplicacion.Model.ExpedientNC> _ListNC;
        /// <summary>
        /// Created empty on first read, so GetTable never iterates a null list.
        /// </summary>
        public List<Aplicacion.Model.ExpedientNC> ListNC
        {
            get => 
                (this._ListNC == null) ? (this._ListNC = new List<Aplicacion.Model.ExpedientNC>()) : this._ListNC;
            set => 
                this._ListNC = value;
        }

        public DataTable GetTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("CodiNC");
            dataTable.Columns.Add("CodiRequisit");
            // The Evidencia column is filled from NoConformitat, not from any evidence field.
            dataTable.Columns.Add("Evidencia");
            dataTable.Columns.Add("MajorMenor");
            foreach (Aplicacion.Model.ExpedientNC enc in this.ListNC)
            {
                dataTable.Rows.Add(new object[] { enc.CodiNC, enc.CodiRequisit, enc.NoConformitat, enc.MajorMenor });
            }
            return dataTable;
        }
    }
}
