using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents a builder that is used to create complex components from multiple object parts and resolve a complex component by an object part of a specific type.
	/// </summary>
	/// <seealso cref="IOlapComposition"/>
	/// <seealso cref="OlapContainer{T}"/>
	public class OlapComposition : IOlapComposition
	{
		/// <summary>
		/// Maps a concrete part type to every constructor signature registered for it. A null entry
		/// means the parameterless constructor is used.
		/// </summary>
		private readonly Dictionary<Type, List<Type[]>> _parts = new Dictionary<Type, List<Type[]>>();

		#region IOlapComposition Members

		/// <summary>
		/// Adds the specified object part to a complex component.
		/// </summary>
		/// <typeparam name="T">Type of a pluggable part.</typeparam>
		/// <param name="interfaceConnectors">Array of types that T object should use to connect itself to the other parts of the application.</param>
		public void AddOlapPart<T>( params Type[] interfaceConnectors )
			where T : class
		{
			Type mainType = typeof( T );
			// Rejects interfaces and value types, because Activator must be able to build the
			// part.
			if ( !mainType.IsClass )
				throw new ArgumentException( OlapResources.GetString( OlapResources.ClassRequiredStringConstant ) );

			// An empty connector array is normalised to null, so both mean "use the default
			// constructor" in resolution.
			if ( interfaceConnectors != null &&
				interfaceConnectors.Length == 0 )
				interfaceConnectors = null;

			// Fails at registration, not at resolve time, when no constructor can take the
			// connector types.
			if ( !HasProperConstructor( mainType, interfaceConnectors ) )
				throw new ArgumentException( OlapResources.GetString( OlapResources.MissingConstructorStringConstant ) );

			List<Type[]> existingConstructors;
			if ( !_parts.TryGetValue( mainType, out existingConstructors ) )
			{
				_parts.Add( mainType,
							new List<Type[]>
								{
									interfaceConnectors
								} );
			}
			else
			{
				// The same type may be registered several times with different signatures; they
				// are tried in registration order.
				existingConstructors.Add( interfaceConnectors );
			}
		}

		/// <summary>
		/// Resolves an object part of the specified type.
		/// </summary>
		/// <typeparam name="T">Type of a pluggable part.</typeparam>
		/// <param name="parameters">An array of objects representing the parameters that identify the object to resolve.</param>
		/// <returns>An object part of type T, which corresponds to the variable TREF or null if there is no suitable type.</returns>
		public T ResolveOlapPart<T>( params object[] parameters )
			where T : class
		{
			return ResolveOlapPart( typeof( T ), parameters ) as T;
		}

		#endregion IOlapComposition Members

		private static bool HasProperConstructor( Type mainType, Type[] interfaceConnectors )
		{
			if ( interfaceConnectors == null )
			{
				return true;
			}

			// Constructors of base types are checked too, walking up the BaseType chain.
			while ( mainType != null )
			{
				if ( mainType.GetConstructor( interfaceConnectors ) != null )
					return true;

				foreach ( var constructor in mainType.GetConstructors() )
				{
					var cParams = constructor.GetParameters();

					if ( cParams.Length == interfaceConnectors.Length )
					{
						bool all = true;
						for ( int i = 0; i < cParams.Length; i++ )
						{
							// A parameter passes if the connector type can be assigned to its
							// type. For example, a parameter typed object accepts any connector.
							if ( !cParams[ i ].ParameterType.IsAssignableFrom( interfaceConnectors[ i ] ) )
							{
								all = false;
							}
						}
						if ( all )
						{
							return true;
						}
					}
				}

				mainType = mainType.BaseType;
			}

			return false;
		}

		private object ResolveOlapPart( Type partType, params object[] parameters )
		{
			if ( parameters != null )
				foreach ( object obj in parameters )
				{
					// A supplied parameter of a compatible type wins over building a new part, so
					// callers can inject existing instances.
					if ( partType.IsAssignableFrom( obj.GetType() ) )
						return obj;
				}

			foreach ( var kvp in _parts )
			{
				if ( partType.IsAssignableFrom( kvp.Key ) )
				{
					foreach ( var constructorSet in kvp.Value )
					{
						if ( constructorSet == null )
						{
							// Creates the registered key type with its default constructor.
							return Activator.CreateInstance( kvp.Key );
						}

						object[] args = new object[ constructorSet.Length ];
						bool failed = false;

						// A signature needing more arguments than were supplied is skipped. Each
						// argument is resolved recursively from the parameters or the registered
						// parts.
						if ( args.Length <= parameters.Length )
						{
							for ( int i = 0; i < constructorSet.Length; i++ )
							{
								Type iCon = constructorSet[ i ];
								args[ i ] = ResolveOlapPart( iCon, parameters );
								if ( args[ i ] == null )
								{
									failed = true;
									break;
								}
							}
							if ( !failed )
							{
								// The first signature whose connectors all resolve to non-null
								// values builds the part.
								return Activator.CreateInstance( kvp.Key, args );
							}
						}
					}
				}
			}
			// Null means no registered part or supplied parameter matches partType.
			return null;
		}
	}
}
