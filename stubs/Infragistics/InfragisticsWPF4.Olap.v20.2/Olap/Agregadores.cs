// Stands in for the Infragistics Olap library (namespace Infragistics.Olap): the aggregators of the measures
// (sum, minimum, maximum, average) and the helper that gives the default one for a type.
using System;
using System.Collections.Generic;

namespace Infragistics.Olap
{
    /// <summary>Da el agregador de una medida según el tipo de sus valores y la forma de agregar.</summary>
    public static class AggregationHelper
    {
        public static IAggregator GetDefaultAggregator(Type dataType, AggregatorType aggregatorType)
        {
            return new Agregador(aggregatorType, dataType);
        }
    }

    /// <summary>Agregador de valores numéricos; los nulos no cuentan.</summary>
    internal class Agregador : IAggregator
    {
        public Agregador(AggregatorType tipo, Type tipoDatos)
        {
            this.AggregatorType = tipo;
            this.TipoDatos = tipoDatos;
        }

        public AggregatorType AggregatorType { get; }
        public Type TipoDatos { get; }

        /// <summary>Agrega los valores; null si ninguno lo tiene.</summary>
        public static object Agregar(AggregatorType tipo, IEnumerable<object> valores)
        {
            var acumulador = new Acumulador();
            foreach (object v in valores)
                acumulador.Sumar(v);
            return acumulador.Resultado(tipo);
        }
    }

    /// <summary>Lleva la suma, el mínimo, el máximo y la cuenta de los valores numéricos que recibe.</summary>
    internal class Acumulador
    {
        private decimal _suma, _minimo, _maximo;
        private int _cuenta;

        public void Sumar(object valor)
        {
            if (valor == null || valor is DBNull)
                return;
            decimal d;
            try
            {
                d = Convert.ToDecimal(valor);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return;
            }
            if (this._cuenta == 0)
            {
                this._minimo = d;
                this._maximo = d;
            }
            else
            {
                this._minimo = Math.Min(this._minimo, d);
                this._maximo = Math.Max(this._maximo, d);
            }
            this._suma += d;
            this._cuenta++;
        }

        /// <summary>El valor agregado; null si no hubo ningún valor.</summary>
        public object Resultado(AggregatorType tipo)
        {
            if (this._cuenta == 0)
                return null;
            switch (tipo)
            {
                case AggregatorType.Min: return this._minimo;
                case AggregatorType.Max: return this._maximo;
                case AggregatorType.Average: return this._suma / this._cuenta;
                default: return this._suma;
            }
        }
    }
}
