using System;
using System.Collections.Generic;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides singleton support for <see cref="IOlapComposition"/>.
	/// </summary>
	/// <seealso cref="OlapComposition"/>
	/// <seealso cref="IOlapComposition"/>
	/// <typeparam name="T">Type of a pluggable part.</typeparam>
	public class OlapContainer<T> where T : class
	{
		private const string ParametersPropertyName = "parameters";

		/// <summary>
		/// Lazy singleton per closed T. The check-then-assign is not locked, so two threads can
		/// each create an instance.
		/// </summary>
		private static OlapContainer<T> _instance;
		private readonly Dictionary<Type, IOlapComposition> _olapCompositions = new Dictionary<Type, IOlapComposition>();

		/// <summary>
		/// Gets a container instance.
		/// </summary>
		public static OlapContainer<T> Instance
		{
			get { return _instance ?? ( _instance = new OlapContainer<T>() ); }
		}

		/// <summary>
		/// Registers the specified type with the container and associates it with a new <see cref="IOlapComposition"/> instance. 
		/// </summary>
		/// <param name="type">Type of an <see cref="IDataSource"/>-derived object.</param>
		/// <param name="composition">Composition that corresponds to the type.</param>
		/// <seealso cref="IDataSource"/>
		public void Register( Type type, IOlapComposition composition )
		{
			// Dictionary.Add throws if the type is already registered; call IsRegistered first to
			// avoid this.
			_olapCompositions.Add( type, composition );
		}

		/// <summary>
		/// Checks whether the container contains information about the specified type.
		/// </summary>
		/// <param name="type">Type of an <see cref="IDataSource"/>-derived object.</param>
		/// <returns>True, if the type has been previously registered with the container.</returns>
		/// <seealso cref="IDataSource"/>
		public bool IsRegistered( Type type )
		{
			return _olapCompositions.ContainsKey( type );
		}

		/// <summary>
		/// Creates an instance of an object with a specific type.
		/// </summary>
		/// <param name="parameters">An array of objects representing the parameter type list, which identifies the type of an object to resolve.</param>
		/// <returns>An object of <see cref="IOlapComposition"/> derived type, which corresponds to the variable <see cref="IOlapComposition">TREF</see> or null if there is no suitable type.</returns>
		/// <seealso cref="IOlapComposition"/>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="parameters"/> array is missing or the resolved type is not registered with the container.</exception>
		public T Resolve( params object[] parameters )
		{
			if ( parameters != null &&
				 parameters.Length > 0 )
			{
				// The runtime type of the first parameter selects the composition. A null first
				// element throws NullReferenceException here.
				var key = parameters[ 0 ].GetType();

				if ( _olapCompositions.ContainsKey( key ) )
				{
					var composition = _olapCompositions[ key ];
					var result = composition.ResolveOlapPart<T>( parameters );

					if ( result != null )
						return result;
				}
			}
			// Also thrown when the type is registered but its composition resolves nothing, not
			// only for a missing or unregistered type.
			throw new ArgumentOutOfRangeException( ParametersPropertyName, OlapResources.GetString( OlapResources.NotSupportedObjectTypeStringConstant ) );
		}
	}
}
