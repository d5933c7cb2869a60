/*
 * Builds the repository over a given context and connection settings, and selects the report
 * parameter rows that are due to print on a given day.
 */
using Globales;
using log4net;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;


namespace CalreNix
{
    public partial class Tipo_informe_parametrosRepository : Repository<Tipo_informe_parametros>
    {
        public Tipo_informe_parametrosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            // Replaces the default VariablesServicio from the field initializer; db reads its
            // connection string.
            variablesConexion = aux;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();


        public List<Tipo_informe_parametros> GetInformesActualizar()
        {
            return GetInformesActualizar(DateTime.Today);
        }

        //Obtiene los informes que deben imprimirse en función del día que mire
        public List<Tipo_informe_parametros> GetInformesActualizar(DateTime fechaToday)
        {
            var aux = ObjectSet.ToList();
            // A row is due if it was never printed, or if it was last printed in an earlier month
            // and today's day number has reached Cada_x_dias. A row printed last month with
            // Cada_x_dias 5 is due from day 5.
            var query = ObjectSet.Where(x => !x.Fecha_ultima_impresion.HasValue || ((x.Fecha_ultima_impresion.Value.Year < fechaToday.Year || (x.Fecha_ultima_impresion.Value.Year == fechaToday.Year && x.Fecha_ultima_impresion.Value.Month < fechaToday.Month)) && (fechaToday.Day >= x.Cada_x_dias)));

            return query.ToList();
        }

    }
}
