/*
 * Compares objects by the values of their public read-write simple properties. A reader for each
 * property is compiled once per type, when the static instance is created. Equals and GetHashCode
 * walk the same readers in the same order, so objects equal here also hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Aplicacion
{
	internal sealed class ComparadorValoresDto<T> : IEqualityComparer<T> where T : class
	{
		public static readonly ComparadorValoresDto<T> Instancia = new ComparadorValoresDto<T>();

		private readonly Func<T, object>[] _lectores;

		/// <summary>
		/// Indica si la clase comparada tiene algún campo simple comparable.
		/// Si false, toda instancia se considera igual.
		/// </summary>
		public bool TieneCampos => _lectores.Length != 0;

		private ComparadorValoresDto()
		{
			_lectores = typeof(T)
				.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.GetIndexParameters().Length == 0
				         && p.GetGetMethod() != null
				         && p.GetSetMethod() != null
				         && EsSimple(p.PropertyType))
				.Select(CrearLector).ToArray();
		}

		private static bool EsSimple(Type tipo)
		{
			// Unwraps Nullable<T>, so int? counts as simple just like int.
			tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
			return tipo.IsPrimitive || tipo.IsEnum
			    || tipo == typeof(string) || tipo == typeof(decimal)
			    || tipo == typeof(DateTime) || tipo == typeof(DateTimeOffset)
			    || tipo == typeof(TimeSpan) || tipo == typeof(Guid)
			    || tipo == typeof(byte[]);
		}

		private static Func<T, object> CrearLector(PropertyInfo propiedad)
		{
			ParameterExpression param = Expression.Parameter(typeof(T), "x");
			// Boxing to object lets one delegate type read every property.
			Expression lectura = Expression.Convert(Expression.Property(param, propiedad), typeof(object));
			return Expression.Lambda<Func<T, object>>(lectura, param).Compile();
		}

		public bool Equals(T a, T b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (a is null || b is null) return false;
			foreach (Func<T, object> lector in _lectores)
			{
				object valorA = lector(a);
				object valorB = lector(b);
				if (valorA is byte[] bytesA && valorB is byte[] bytesB)
				{
					if (!bytesA.SequenceEqual(bytesB)) return false;
					continue;
				}
				// This resolves to the static object.Equals, which handles nulls and uses the
				// boxed value's own Equals, so two separately boxed 3s compare equal.
				if (!Equals(valorA, valorB)) return false;
			}
			return true;
		}

		public int GetHashCode(T obj)
		{
			int hash = 17;
			foreach (Func<T, object> lector in _lectores)
			{
				object valor = lector(obj);
				// Byte arrays hash by length, so arrays that are equal element by element hash
				// alike. With one property hashing to 5, the result is 17*31+5 = 532.
				hash = (hash * 31) + (valor is byte[] bytes ? bytes.Length : (valor?.GetHashCode() ?? 0));
			}
			return hash;
		}
	}
}
