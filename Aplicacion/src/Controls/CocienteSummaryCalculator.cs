/*
 * Computes a grid summary that divides the total of one property by the total of another across
 * the records of a summary. Registrar hands the shared instance to SummaryCalculator once. For
 * each summary, BeginCalculation opens an accumulator keyed by its SummaryResult. Aggregate reads
 * the two part properties named by the attribute on the source field, using reflection, and adds
 * them. EndCalculation removes the accumulator and returns the quotient. Property lookups are
 * cached per data type and field name.
 */
using System.Reflection;
using BelteFen;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Calculador de resumen "Cociente": divide la suma de un campo numerador entre la suma de un
    /// campo denominador. Las partes se indican por nombres de propiedad en el DTO con
    /// <see cref="ColumnaFormatoAttribute.PartesCociente"/>.
    /// </summary>
    public sealed class CocienteSummaryCalculator : SummaryCalculator
    {
        public static readonly CocienteSummaryCalculator Instancia = new CocienteSummaryCalculator();

        /// <summary>
        /// The flag is set only after Register returns, so a Register call that throws leaves it
        /// false and a later call tries again.
        /// </summary>
        private static bool _registrado;

        /// <summary>Registra el calculador una sola vez. Llamar al cargar la aplicación.</summary>
        public static void Registrar()
        {
            if (_registrado) return;
            SummaryCalculator.Register(Instancia);
            _registrado = true;
        }

        /// <summary>
        /// Holds one accumulator per SummaryResult in progress, so one instance can compute several
        /// summaries without mixing their totals.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<SummaryResult, Acumulado> _acumulados =
            new System.Collections.Generic.Dictionary<SummaryResult, Acumulado>();

        public override string Name
        {
            get { return "Cociente"; }
        }

        public override string Description
        {
            get { return "Cociente de las sumas de dos columnas (precio medio = importe / cantidad)"; }
        }

        public override bool CanProcessDataType(System.Type dataType)
        {
            // Unwraps Nullable, so decimal? or int? is accepted just like decimal or int.
            System.Type t = System.Nullable.GetUnderlyingType(dataType) ?? dataType;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float)
                || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        public override void BeginCalculation(SummaryResult summaryResult)
        {
            _acumulados[summaryResult] = new Acumulado();
        }

        public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
        {
            var dr = record as DataRecord;
            // Records that are not DataRecord, or have no data item, add nothing to either total.
            if (dr == null || dr.DataItem == null) return;
            Acumulado acumulado;
            // An Aggregate call with no open accumulator, before BeginCalculation or after
            // EndCalculation, is ignored.
            if (!_acumulados.TryGetValue(summaryResult, out acumulado)) return;

            // The summarized cell's own dataValue is not used; both parts are read from the row
            // object itself.
            System.Tuple<PropertyInfo, PropertyInfo> partes = PartesDe(dr.DataItem.GetType(), summaryResult.SummaryDefinition?.SourceFieldName);
            if (partes == null) return;
            acumulado.Numerador += Numero(partes.Item1.GetValue(dr.DataItem));
            acumulado.Denominador += Numero(partes.Item2.GetValue(dr.DataItem));
        }

        public override object EndCalculation(SummaryResult summaryResult)
        {
            Acumulado acumulado;
            if (!_acumulados.TryGetValue(summaryResult, out acumulado)) return null;
            _acumulados.Remove(summaryResult);
            // For example, numerator totals of 150 and denominator totals of 60 give 2.5. A zero
            // denominator total yields null instead of a division error.
            return acumulado.Denominador == 0m ? (object)null : acumulado.Numerador / acumulado.Denominador;
        }

        /// <summary>Cache (tipo, campo) -> (propiedad numerador, propiedad denominador). Null si alguna parte no existe.</summary>
        private static readonly System.Collections.Generic.Dictionary<System.ValueTuple<System.Type, string>, System.Tuple<PropertyInfo, PropertyInfo>> Partes =
            new System.Collections.Generic.Dictionary<System.ValueTuple<System.Type, string>, System.Tuple<PropertyInfo, PropertyInfo>>();

        private static System.Tuple<PropertyInfo, PropertyInfo> PartesDe(System.Type tipo, string campo)
        {
            // A null or empty field name returns null and is not cached.
            if (string.IsNullOrEmpty(campo)) return null;
            var key = (tipo, campo);
            System.Tuple<PropertyInfo, PropertyInfo> cached;
            if (Partes.TryGetValue(key, out cached)) return cached;

            System.Tuple<PropertyInfo, PropertyInfo> resultado = null;
            PropertyInfo campoInfo = tipo.GetProperty(campo);
            var par = campoInfo?.GetCustomAttribute<ColumnaFormatoAttribute>()?.PartesCociente;
            if (par.HasValue)
            {
                PropertyInfo numInfo = tipo.GetProperty(par.Value.Item1);
                PropertyInfo denInfo = tipo.GetProperty(par.Value.Item2);
                if (numInfo != null && denInfo != null)
                    resultado = System.Tuple.Create(numInfo, denInfo);
            }
            // A null result is cached as well, so a type and field without valid parts are not
            // looked up by reflection again.
            Partes[key] = resultado;
            return resultado;
        }

        private static decimal Numero(object valor)
        {
            if (valor == null) return 0m;
            // Values that cannot convert, such as non-numeric strings, count as zero instead of
            // aborting the summary.
            try { return System.Convert.ToDecimal(valor); } catch { return 0m; }
        }

        private sealed class Acumulado
        {
            public decimal Numerador;
            public decimal Denominador;
        }
    }
}
