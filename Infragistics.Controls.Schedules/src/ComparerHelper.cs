using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;



namespace Infragistics
{
	/// <summary>
	/// Defines helper methods for creating and working with <see cref="IComparer{TOwner}"/>, <see cref="Comparison{TOwner}"/> and related interfaces.
	/// </summary>
	internal static class ComparerHelper
	{
		/// <summary>
		/// Creates a comparison of items based on a property of an item.
		/// </summary>
		/// <typeparam name="TOwner"></typeparam>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		internal static Func<TOwner, TOwner, int> CreateComparison<TOwner>(string propertyName, object propertyComparer = null)
		{
			Type typeOwner = typeof(TOwner);
			PropertyInfo propertyInfo = null;
			// GetProperty on a derived type does not return private properties declared on its
			// bases, so each base type is searched in turn. At every level a public property is
			// tried before a non-public one. Type.EmptyTypes excludes indexers.
			while (typeOwner != null && propertyInfo == null)
			{
				// First try public property...
				propertyInfo = typeOwner.GetProperty(propertyName,
					BindingFlags.Instance | BindingFlags.Public,
					null, null, Type.EmptyTypes, null);

				// Then try private (or protected) property...
				if (propertyInfo == null)
				{
					propertyInfo = typeOwner.GetProperty(propertyName,
						BindingFlags.Instance | BindingFlags.NonPublic,
						null, null, Type.EmptyTypes, null);
				}
				typeOwner = typeOwner.BaseType;
			}

			// if we didn't find it just return null
			if (propertyInfo == null)
				return null;

			// Define the arguments (x)
			var argX = Expression.Parameter(typeof(TOwner), "x");

			// Define the arguments (y)
			var argY = Expression.Parameter(typeof(TOwner), "y");

			// Define the property expressions (x.Property, y.Property)
			Expression left = Expression.Property(argX, propertyInfo);
			Expression right = Expression.Property(argY, propertyInfo);

			// The comparer type follows the property type. For example, an int property gives
			// IComparer<int>.Compare(int, int).
			Type type = propertyInfo.PropertyType;

			Type tComparer = typeof(IComparer<>).MakeGenericType(type);
			var mi = tComparer.GetMethod("Compare");

			// tArg is the static type of the comparer constant. It stays IComparer<T> unless only
			// the non-generic interface fits.
			Type tArg = tComparer;
			if (propertyComparer != null)
			{
				Type tapc = propertyComparer.GetType();
				// A comparer that implements both interfaces takes the generic path.
				if (tComparer.IsAssignableFrom(tapc))
				{
					mi = tComparer.GetMethod("Compare");
				}
				else if (typeof(System.Collections.IComparer).IsAssignableFrom(tapc))
				{
					// Reference-type properties already match Compare(object, object) and need no
					// conversion.
					tArg = typeof(System.Collections.IComparer);
					mi = tArg.GetMethod("Compare");
					if (type.IsValueType)
					{
						// Since the IComparer Compare method takes objects as its arguments, we have
						// to convert our items to objects before calling the Compare method.
						left = Expression.Convert(left, typeof(object));
						right = Expression.Convert(right, typeof(object));
					}
				}
				else
				{
					// Any other comparer object is rejected before an expression is built.
					throw new ArgumentException("'propertyComparer' must be an IComparer<T> for the property type or IComparer");
				}
			}
			else
			{
				// With no comparer given, Comparer<T>.Default for the property type is used.
				Type tcomparer = typeof(Comparer<>).MakeGenericType(type);
				propertyComparer = tcomparer.GetProperty("Default").GetValue(null, null);
			}

			// Define the comparison expression (comparer.Compare(x.Property, y.Property))
			var rightExpression = Expression.Call(
				Expression.Constant(propertyComparer, tArg),
				mi, left, right);

			// Wrap us up and return it
			var lambda = Expression.Lambda<Func<TOwner, TOwner, int>>(rightExpression, new ParameterExpression[] { argX, argY });
			// Every call compiles a new delegate.
			return lambda.Compile();
		}

		
	}

}
