/*
 * Keeps a user-built list of production filter conditions and turns condition lists into report
 * DataSets. AddCondition gives each new condition an id and skips any that equals one already
 * held, DeleteCondicion removes by that id, and OnClose empties the list. The OP_ methods take
 * their condition list as an argument rather than reading the stored one. Each passes the list to
 * a report query and, when no rows come back, records an error literal and returns an empty
 * DataSet.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Aplicacion.Model
{
    public class InformesProduccionModel : BaseModel
    {
        List<ProduccionCondicion> _ProduccionCondiciones;
        public List<ProduccionCondicion> ProduccionCondiciones
        {
            // The list is created on first access, so after OnClose sets the field to null the
            // next read yields a fresh empty list.
            get { return _ProduccionCondiciones ?? (_ProduccionCondiciones = new List<ProduccionCondicion>()); }
            set { _ProduccionCondiciones = value; }
        }


        public void AddCondicion(DateTime fechaDesde, DateTime fechaHasta, DateTime fechaPrevistaFinDesde, 
                                 DateTime fechaPrevistaFinHasta, DateTime fechaRealFinDesde, DateTime fechaRealFinHasta,
                                 long numeroDesde, long numeroHasta, List<string> articulos, List<string> clientes
                                 , List<string> series, List<short> dOs, List<int> centros, List<byte> estados)
        {
            // The id is one more than the highest current id, so ids 1 and 3 give 4; after
            // deleting 3 from {1, 3}, the next id is 2.
            int id = ProduccionCondiciones.Count > 0 ? ProduccionCondiciones.Max(x => x.Id) + 1 : 1;
            var newCondicion = new ProduccionCondicion
            {
                Id = id,
                FechaInicio = fechaDesde,
                FechaFin = fechaHasta,
                NumeroDesde = numeroDesde,
                NumeroHasta = numeroHasta,
                FechaPrevistaFinDesde = fechaPrevistaFinDesde,
                FechaPrevistaFinHasta = fechaPrevistaFinHasta,
                FechaRealFinDesde = fechaRealFinDesde,
                FechaRealFinHasta = fechaRealFinHasta,
                ListClientes = clientes,
                ListSeries = series,
                ListCentros = centros,
                ListDOs = dOs,
                ListArticulos = articulos,
                ListEstados = estados
            };
            // Duplicates are decided by ProduccionCondicion.Equals; a duplicate is dropped without
            // notice and its computed id is discarded.
            if (!existsCondicion(newCondicion))
            {
                ProduccionCondiciones.Add(newCondicion);
            }
        }

        bool existsCondicion(ProduccionCondicion condicion)
        {
            return ProduccionCondiciones.Any(x => x.Equals(condicion));
        }

        public void DeleteCondicion(int id)
        {
            // Only the first condition whose Id matches is removed.
            ProduccionCondiciones.Remove(ProduccionCondiciones.FirstOrDefault(x => x.Id == id));
        }

        public void OnClose()
        {
            ProduccionCondiciones.Clear();
            // The list is cleared before the field is dropped, so any other holder of the same
            // list instance also sees it emptied.
            _ProduccionCondiciones = null;
        }

        #region DataSet
        public DataSet OP_GetFichaMarcajesOperarioByCondiciones(List<ProduccionCondicion> listCondiciones)
        {
            DataSet ds = OAS.Uow.Impresion.GetDataSetFichaMarcajes(listCondiciones);
            // Having no tables or no rows in the first table counts as no result; callers get an
            // empty, non-null DataSet plus an error message.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe ninguna producción con los criterios especificados");
                return new DataSet();
            }
            return ds;
        }

        public DataSet OP_GetDiarioProduccionByCondiciones(List<ProduccionCondicion> listCondiciones, DiarioProduccionOrdenEnum orden)
            {
            // This report alone catches exceptions, logging the message as an error literal and
            // returning an empty DataSet; the other OP_ methods let exceptions propagate.
            try
            {
                   DataSet ds = OAS.Uow.Impresion.GetDataSetDiarioProduccion(listCondiciones);
                  if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                  {
                      Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe ninguna producción con los criterios especificados");
                      return new DataSet();
                  }
                return ds;
            }
            catch(Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(ex.Message, TypeLiteralEnum.Error);
                return new DataSet();
            }
          
        }

        public DataSet OP_GetDataSetByCondiciones(List<ProduccionCondicion> listCondiciones)
        {
            DataSet ds = OAS.Uow.Impresion.GetDataSetDiarioOperaciones(listCondiciones);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe ningun registro con los criterios especificados");
                return new DataSet();
            }
            return ds;
        }

        public DataSet OP_GetDataSetInformeSellosUtilizados_ByCondiciones(List<ProduccionCondicion> listCondiciones)
        {
            DataSet ds = OAS.Uow.Impresion.GetDataSetSellosUtilizados(listCondiciones);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe ningun registro con los criterios especificados");
                return new DataSet();
            }
            return ds;
        }
        #endregion
    }
}
