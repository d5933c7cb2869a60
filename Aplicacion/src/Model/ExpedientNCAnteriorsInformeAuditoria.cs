/*
 * Holds the nonconformities from earlier audits and turns them into a six-column DataTable, with
 * one row per list item in list order.
 */
namespace Aplicacion.Model
{
    using BelteFen;
    using System.Collections.Generic;
    using System.Data;

    public class ExpedientNCAnteriorsInformeAuditoria
    {
        private List<Aplicacion.Model.ExpedientNC> _ListNC;
        /// <summary>
        /// The getter creates an empty list on first read, so it never returns null. Assigning null
        /// just makes the next read start a fresh list.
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
            dataTable.Columns.Add("CodiAuditoria");
            dataTable.Columns.Add("CodiNC");
            // MotiuNC is filled from NoConformitat, and VerificacioNC and EstatNC from Verificacio
            // and Estat. The columns are added without a type, so they default to string and the
            // int CodiNC is stored as text.
            dataTable.Columns.Add("MotiuNC");
            dataTable.Columns.Add("VerificacioNC");
            dataTable.Columns.Add("MajorMenor");
            dataTable.Columns.Add("EstatNC");
            foreach (Aplicacion.Model.ExpedientNC enc in this.ListNC)
            {
                dataTable.Rows.Add(new object[] { enc.CodiAuditoria, enc.CodiNC, enc.NoConformitat, enc.Verificacio, enc.MajorMenor, enc.Estat });
            }
            return dataTable;
        }
    }
}
