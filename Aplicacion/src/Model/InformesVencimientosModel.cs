/*
 * Keeps an in-memory list of VencimientosCondicion filters for a due-date report and passes
 * condition lists to OAS.Uow.Impresion to get datasets or ids. AddCondicion numbers each condition
 * one above the highest current Id, and DeleteCondicion removes by that Id. TornaIds builds its
 * own SQL from a series and number and reads ids through the inherited TornaDataSetConsulta.
 * OnClose empties and drops the list, which the property recreates on next access.
 */
namespace Aplicacion.Model
{
    using BelteFen;
    using Aplicacion;
    using Aplicacion.Extensions;
    using global::Globales;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;

    internal class InformesVencimientosModel : BaseModel
    {
        private List<VencimientosCondicion> _facturacionCondiciones;

        public List<VencimientosCondicion> FacturacionCondiciones
        {
            get { return this._facturacionCondiciones ?? (this._facturacionCondiciones = new List<VencimientosCondicion>()); }
            set { this._facturacionCondiciones = value; }
        }

        public void AddCondicion(VencimientosCondicion condicion)
        {
            // The Id is set before the duplicate check, so the caller's condition keeps the new Id
            // even when it is not added; with Ids 1 and 3 listed it gets 4, and with an empty list
            // it gets 1.
            condicion.Id = (this.FacturacionCondiciones.Count > 0 ? this.FacturacionCondiciones.Max(x => x.Id) + 1 : 1);
            if (!this.existsCondicion(condicion))
            {
                this.FacturacionCondiciones.Add(condicion);
            }
        }

        private bool existsCondicion(VencimientosCondicion condicion)
        {
            return this.FacturacionCondiciones.Any(x => x.Equals(condicion));
        }

        public void DeleteCondicion(int id)
        {
            // Removes the first condition with that Id; an Id not in the list leaves it unchanged.
            this.FacturacionCondiciones.Remove(this.FacturacionCondiciones.FirstOrDefault(x => x.Id == id));
        }

        public DataSet GetDiarioVencimientos(List<VencimientosCondicion> condiciones)
        {
            DataSet dataSetRecibosVencimientos = OAS.Uow.Impresion.GetDataSetDiarioVencimientos(condiciones);
            // The error is only recorded in LiteralManager.LiteralList; the empty dataset is still
            // returned, so callers must check that list.
            if (dataSetRecibosVencimientos.Tables.Count == 0 || dataSetRecibosVencimientos.Tables[0].Rows.Count == 0) LiteralManager.LiteralList.AddError("No existe ningún vencimiento con los criterios especificados");
            return dataSetRecibosVencimientos;
        }

        public List<System.Guid> GetIdsVencimientosByCondiciones(List<VencimientosCondicion> condiciones)
        {
            return OAS.Uow.Impresion.GetVencimientosIds(condiciones);
        }

        public void OnClose()
        {
            this.FacturacionCondiciones.Clear();
            this._facturacionCondiciones = null;
        }

        public DataSet TornaDataSetV_VencimientosDescripciones(List<System.Guid> ListaIdentificadores)
        {
            // A null list is replaced by an empty one so the query call always receives a list.
            return OAS.Uow.Impresion.GetDataSetRecibosVencimientos(ListaIdentificadores??new List<System.Guid>());
        }

        public List<System.Guid> TornaIds(SerieNumero valorSerieNumero)
        {
            string sentencia = "";
            List<System.Guid> ListaIds = new  List<System.Guid>();

            if (valorSerieNumero == null)
            {
                // A query that matches no rows, so a null argument yields an empty list and the
                // loop below still finds a first table.
                sentencia = "SELECT id FROM cartera_vencimientos WHERE 1=0;";
            }
            else
            {
                // Quotes in Serie are doubled to stay inside the SQL literal ("O'B" becomes
                // 'O''B'), and a null Serie becomes an empty string; Numero is inserted unquoted.
                sentencia = string.Format("SELECT id FROM cartera_vencimientos WHERE SerieTipoDoc='{0}' AND serie_documento='{1}' AND numero_documento={2}", "LIQ", ("" + valorSerieNumero.Serie).Replace("'", "''"), valorSerieNumero.Numero);

            }

            // Only the first table is read, and each id is converted with ToGuid.
            foreach (System.Data.DataRow row in this.TornaDataSetConsulta(sentencia).Tables[0].Rows)
            {
                ListaIds.Add(row["id"].ToGuid());
            }

            return ListaIds;
        }

    }
}
