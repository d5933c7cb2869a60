/*
 * Keeps the list of expedient filter conditions for the expedient reports and fetches the marcas
 * dataset for a condition list. Conditions get the next Id after the highest stored one and are
 * skipped when Equals matches an existing entry; DeleteCondicion removes by Id. Failures are
 * recorded in LiteralManager.LiteralList instead of being thrown.
 */
using BelteFen;
using Aplicacion.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Aplicacion.Model
{
    class InformesExpedientesModel : BaseModel
    {
        private List<ExpedientesCondicion> _facturacionCondiciones;
        public List<ExpedientesCondicion> FacturacionCondiciones
        {
            get => _facturacionCondiciones ?? (_facturacionCondiciones = new List<ExpedientesCondicion>());
            set => _facturacionCondiciones = value;
        }
        public void AddCondicion(ExpedientesCondicion condicion)
        {
            var nuevoId = FacturacionCondiciones.Count > 0 ? FacturacionCondiciones.Max(x => x.Id) + 1 : 1;
            // The passed object is modified even when it turns out to be a duplicate and is not
            // added.
            condicion.Id = nuevoId;
            if (!existsCondicion(condicion)) FacturacionCondiciones.Add(condicion);
        }

        private bool existsCondicion(ExpedientesCondicion condicion)
        {
            return FacturacionCondiciones.Any(x => x.Equals(condicion));
        }

        public void DeleteCondicion(int id)
        {
            FacturacionCondiciones.Remove(FacturacionCondiciones.FirstOrDefault(x => x.Id == id));
        }

        public DataSet GetMarcas(List<ExpedientesCondicion> condiciones)
        {
            try
            {
                var marcas = OAS.Uow.Impresion.GetDataSetExpedientesMarcas(condiciones);
                // No rows in the first table counts as no marcas found; the dataset is still
                // returned.
                if (marcas.Tables.Count == 0 || marcas.Tables[0].Rows.Count == 0)
                {
                    LiteralManager.LiteralList.AddError("No existe ninguna marca con los criterios especificados");
                }

                return marcas;
            }
            catch (ApplicationException exception)
            {
                LiteralManager.LiteralList.AddError(exception.Message);

                return new DataSet();
            }

        }
        public void OnClose()
        {
            FacturacionCondiciones.Clear();
            _facturacionCondiciones = null;
        }
    }
}
