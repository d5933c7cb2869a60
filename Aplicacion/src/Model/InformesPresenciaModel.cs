/*
 * Keeps attendance report conditions in memory and sends a condition list to the server to fetch
 * clock-in records as a DataSet. AddCondicion builds a ProduccionCondicion with the next free Id
 * and appends it unless an equal one is already held. DeleteCondicion removes one by Id.
 * OP_GetFichaMarcajesOperarioByCondiciones works on whatever list the caller passes. OnClose
 * discards the list, so the next access starts empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using CalreNix;
using Globales;
using BelteFen;
using RestSharp;
using Newtonsoft.Json;
using Aplicacion.Extensions;


namespace Aplicacion.Model
{
    public class InformesPresenciaModel : BaseModel
    {
        private List<ProduccionCondicion> _ProduccionCondiciones;
        public List<ProduccionCondicion> ProduccionCondiciones
        {
            get
            {
                // The list is created on first read, so callers never see null, even after OnClose
                // resets the field.
                return _ProduccionCondiciones ?? (_ProduccionCondiciones = new List<ProduccionCondicion>());
            }
            set { _ProduccionCondiciones = value; }
        }


        #region IMPRESION
        public void AddCondicion(DateTime fechaDesde, DateTime fechaHasta, DateTime fechaPrevistaFinDesde, DateTime fechaPrevistaFinHasta, DateTime fechaRealFinDesde, DateTime fechaRealFinHasta, long numeroDesde, long numeroHasta,
            List<string> articulos, List<string> clientes, List<string> series, List<short> dOs, List<int> centros, List<byte> estados)
        {
            // Ids continue from the highest one held rather than from the count: with Ids 1 and 4
            // the new condition gets 5, and with none it gets 1.
            var id = ProduccionCondiciones.Count > 0 ? ProduccionCondiciones.Max(x => x.Id) + 1 : 1;
            var condicion = new ProduccionCondicion()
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

            // Equality is decided by ProduccionCondicion.Equals, so an equal condition added twice
            // is kept only once.
            if (!existsCondicion(condicion))
            {
                ProduccionCondiciones.Add(condicion);
            }
        }

        private bool existsCondicion(ProduccionCondicion condicion)
        {
            return ProduccionCondiciones.Any(x => x.Equals(condicion));
        }

        public void DeleteCondicion(int id)
        {
            // If no condition has that Id, FirstOrDefault yields null and Remove finds nothing, so
            // the list is left unchanged.
            ProduccionCondiciones.Remove(ProduccionCondiciones.FirstOrDefault(x => x.Id == id));
        }

        public void OnClose()
        {
            ProduccionCondiciones.Clear();
            _ProduccionCondiciones = null;
        }

        public DataSet OP_GetFichaMarcajesOperarioByCondiciones(List<ProduccionCondicion> listCondiciones)
        {
            // The condition list is wrapped in an ObjGlobal and the special operation runs
            // remotely. Estado on the reply tells whether it succeeded.
            ObjGlobal obj = fhw.ProxiOperacionesEspeciales(OperacionEspecial.OP_GetFichaMarcajesOperarioByCondiciones, new ObjGlobal(listCondiciones));

            if (obj.Estado)
            {
                var lista = obj.DeSerializa<List<CalreNix.V_Marcajes>>();

                // An empty result and a failed call both return an empty V_Marcajes DataSet. The
                // caller therefore always gets a DataSet and learns the reason from the literal
                // list.
                if (lista.Any())
                {
                    return lista.ToDataSet();
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No existe ninguna producción con los criterios especificados");
                    return new List<V_Marcajes>().ToDataSet();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(obj.Mensaje, TypeLiteralEnum.Error);
                return new List<V_Marcajes>().ToDataSet();
            }

        }
        #endregion
    }
}
