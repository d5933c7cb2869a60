using System;
using System.Linq;
using BelteFen;
using Aplicacion.Model;
using Globales;

namespace Aplicacion.ViewModel
{
    public class OperacionesDTO : OperacionesDTOBase
    {
        private string _E_S;
        private DateTime? _fechaDesde;
        private DateTime? _fechaHasta;
        private byte? _FormatoAlmacen;

        public string E_S
        {
            get { return _E_S; }
            set
            {
                _E_S = value;
                OnPropertyChanged("E_S");

            }
        }

        public override DateTime? FechaDesde
        {
            get => _fechaDesde;
            set
            {
                _fechaDesde = value;
                // Real time is recomputed only while RecalcularTiempo is set.
                if (RecalcularTiempo)
                {
                    CalculoTiempoReal();
                }

                OnPropertyChanged("FechaDesde");
            }
        }

        public override DateTime? FechaHasta
        {
            get => _fechaHasta;
            set
            {
                _fechaHasta = value;

                if (RecalcularTiempo)
                {
                    CalculoTiempoReal();
                }

                OnPropertyChanged("FechaHasta");
            }
        }

        public byte? FormatoAlmacen
        {
            get => _FormatoAlmacen;
            set
            {
                _FormatoAlmacen = value;

                BuscaAlmacenVacioSegunFormatoAlmacen();
                OnPropertyChanged("FormatoAlmacen");
            }
        }


        public void BuscaAlmacenVacioSegunFormatoAlmacen()
        {
            // A null format leaves Almacen and tara unchanged.
            if (FormatoAlmacen == null)
                return;

            var servicio = new ServicioClase();
            var Valor = new DTO_AlmacenVariable();
            Valor.FormatoAlmacen = FormatoAlmacen;
            var result = servicio.ProxiOperacionesEspeciales(OperacionEspecial.DameAlmacenLibre, new ObjGlobal(Valor));

            string auxAlmacen = result.DeSerializa<string>();

            AlmacenesDto almacenSeleccionado =
                OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == auxAlmacen);

            // Almacen takes the returned code even when it is not in colAlmacenes. In that case
            // the previous tara is kept.
            Almacen = auxAlmacen;
            if (almacenSeleccionado != null)
                Cantidad_tara = almacenSeleccionado.Tara;

            servicio.Close();
        }

        /// <summary>
        /// Este método se ejecuta antes de guardar una operación y valida que el tiempo de marcaje no supere el margen establecido en la
        /// por parámetros Pc_margen_tiempo_produccion
        /// </summary>
        /// <returns>True si es correcto el marcaje y False si supera el margen</returns>
        public bool ValidaMargenTiempoMarcaje()
        {
            int auxCien = 100;
            var auxCantidad = Tiempo_real;
            var tiempoTeoricoXUnidad = 0;
             

            //Descanso si está configurado
            ObjGlobal qq = OAS.Servicio.ProxiOperacionesEspeciales(
                OperacionEspecial.ObtenTiempoDescansoSiSuperaTramo,
                new ObjGlobal()
                {
                    string1 = Id_op_operaciones.ToString(),
                    string2 = Fk_operario
                });

            if (qq.Estado)
            {
                // Break minutes returned by the service are added to the real time before
                // comparing.
                auxCantidad = auxCantidad + qq.DeSerializa<int>().ToInt();
            }
            

            if (Cantidad != null && Cantidad !=0)
            {
                // Theoretical minutes for this marking are the total prorated by the quantity
                // marked, then truncated. For example, 600 × 50 / 200 = 150. A null or zero
                // Cantidad leaves this at 0, so the check passes.
                tiempoTeoricoXUnidad = (int)(TiempoTeoricoTotal.ToInt() * Cantidad_marcaje.ToDecimal() / Cantidad);
            }

            decimal margen_tiempo_Bobina = OAS.ParametrosGenerales.Pc_margen_tiempo_produccion.ToDecimal();

            // A margin of 0 turns the validation off.
            if (margen_tiempo_Bobina == 0)
                return true;

            // Casting the divisor to decimal avoids integer division. Only an overrun can fail.
            // For example, with 180 real minutes against 150 theoretical, (30 / 150) × 100 = 20,
            // which fails against a margin of 15. A shorter time gives a negative value and
            // passes.
            if (tiempoTeoricoXUnidad != 0)
            {
                //Calculamos el tiempo de produccion en base a los productos, los kilos y el tiempo teorico total
                var Valor = (auxCantidad - tiempoTeoricoXUnidad)/(decimal)tiempoTeoricoXUnidad*auxCien;

                //Si es mayor del margen establecido el marcaje no es válido
                if (Valor > margen_tiempo_Bobina)
                {
                    return false;
                }

                return true;
            }

            return true;
        }

        /// <summary>
        /// Este método guarda el tiempo presencia, válido tanto para descargas, como para marcajes
        /// </summary>
        public void CalculoTiempoReal()
        {
            // Minutes are truncated, and an exact zero is forced to 1. The break is subtracted
            // only when the interval covers it entirely, compared by time of day alone. For
            // example, 08:00–14:00 with a 10:00–10:30 break gives 360 − 30 = 330.
            if (FechaHasta.EsFechaValida() && FechaDesde.EsFechaValida())
            {
                //Guardamos cuanto tiempo real (si fecha inicio y fin no coincide fija la propiedad de Tiempo Real) en minutos tardo, en caso de no haber tiempo, se forzara un minuto para evitar errores.            
                Tiempo_real = (int) (FechaHasta.ToDateTime() - FechaDesde.ToDateTime()).TotalMinutes != 0
                    ? (int) (FechaHasta.ToDateTime() - FechaDesde.ToDateTime()).TotalMinutes
                    : 1;

                //Descanso... Si hay descanso y fechadesde y fecha hasta están en medio del tiempo de descanso, entonces restamos el tiempo de descanso de Tiempo_real
                if (OAS.ParametrosGenerales.Hora_inicio_descanso != null && OAS.ParametrosGenerales.Hora_fin_descanso != null &&
                    FechaDesde.ToDateTime().TimeOfDay <= OAS.ParametrosGenerales.Hora_inicio_descanso && FechaHasta.ToDateTime().TimeOfDay >= OAS.ParametrosGenerales.Hora_fin_descanso)
                {
                    var horaDescansoInicio = ((TimeSpan) OAS.ParametrosGenerales.Hora_inicio_descanso);
                    var horaDescanso = ((TimeSpan) OAS.ParametrosGenerales.Hora_fin_descanso);

                    var minutosDescanso = (int) (horaDescanso.TotalMinutes - horaDescansoInicio.TotalMinutes);

                    Tiempo_real = Tiempo_real - minutosDescanso; // Tiempo_real cogera los minutos con descanso, les resta el tiempo del descanso
                }
            }
        }
    }
}
