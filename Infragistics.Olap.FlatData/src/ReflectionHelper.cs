using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Infragistics.Olap.FlatData
{
	/// <summary>
	/// Helps access to objects via reflection.
	/// </summary>
	public static class ReflectionHelper
	{
		#region Public Static Methods

		/// <summary>
		/// Creates a function delegate to retrieve field value from specified instance.
		/// </summary>
		public static Func<object, object> CreateFieldGetMethod(FieldInfo fieldInfo)
		{
			ParameterExpression instance = Expression.Parameter(typeof(object), "p");
			return Expression.Lambda<Func<object, object>>(
				Expression.Convert(Expression.Field(
				fieldInfo.IsStatic ? null
						: Expression.Convert(instance, fieldInfo.ReflectedType),
					fieldInfo), typeof(object)), instance).Compile();
		}

		/// <summary>
		/// Creates a function delegate to retrieve property value from specified instance.
		/// </summary>
		public static Func<object, object> CreatePropertyGetMethod(PropertyInfo propertyInfo)
		{
			// Write-only properties yield null instead of a delegate; callers must check.
			if (!propertyInfo.CanRead)
				return null;

			ParameterExpression instance = Expression.Parameter(typeof(object), "instance");

			return Expression.Lambda<Func<object, object>>(
				Expression.Convert(Expression.Property(
					propertyInfo.GetGetMethod(true).IsStatic ? null
						: Expression.Convert(instance, propertyInfo.ReflectedType),
					propertyInfo), typeof(object)), instance).Compile();
		}

		/// <summary>
		/// Creates a function delegate to invoke specified method with specified parameters.
		/// </summary>
		public static Func<object, object[], object> CreateMethodInvoker(MethodInfo methodInfo)
		{
			ParameterExpression     instance = Expression.Parameter(typeof(object), "instance");
			ParameterExpression     parameters = Expression.Parameter(typeof(object[]), "parameters");
			List<Expression>        paramExpressions = new List<Expression>();
			ParameterInfo[]         paramInfos = methodInfo.GetParameters();

			for (int i = 0; i < paramInfos.Length; i++)
			{
				// Each argument is cast to its parameter type, so a wrong type or a short array
				// throws when invoked.
				UnaryExpression paramAccessorExp = Expression.Convert(
					Expression.ArrayIndex(parameters, Expression.Constant(i)),
					paramInfos[i].ParameterType);

				paramExpressions.Add(paramAccessorExp);
			}

			MethodCallExpression callExp = Expression.Call(
				methodInfo.IsStatic ? null
						: Expression.Convert(instance, methodInfo.ReflectedType),
				methodInfo, paramExpressions);

			// for void methods we need to create delegate that will return null since
			// Func<...> delegate should always return a value
			if (callExp.Type == typeof(void))
			{
				Expression<Action<object, object[]>> voidExpression =
					Expression.Lambda<Action<object, object[]>>(callExp, instance, parameters);

				Action<object, object[]> execute = voidExpression.Compile();
				// Wraps the void call so the returned delegate still returns a value, here always
				// null.
				return (instance2, parameters2) =>
				{
					execute(instance2, parameters2);
					return null;
				};
			}

			return Expression.Lambda<Func<object, object[], object>>(
				Expression.Convert(callExp, typeof(object)), instance, parameters).Compile();
		}
		#endregion //Public Static Methods
	}
}
