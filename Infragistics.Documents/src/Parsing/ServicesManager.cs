#region Using Statements

using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

#endregion

namespace Infragistics.Documents.Parsing
{


	/// <summary>
	/// Manages extended services for a language using a service container.
	/// </summary>
	public sealed class ServicesManager
	{
		#region Private Members

		private readonly object _syncLock = new object();
		private readonly LanguageBase _language;
		private readonly Dictionary<string, object> _registeredServicesByName;
		private readonly Dictionary<Type, object> _registeredServicesByType;
		private volatile bool _isInitialized;

		#endregion // Private Members

		#region Constructor

		/// <summary>
		/// Initializes the service container.
		/// </summary>
		/// <param name="language">The language to associate with this container.</param>
		internal ServicesManager( LanguageBase language )
		{
			_language = language;
			_registeredServicesByName = new Dictionary<string, object>( );
			_registeredServicesByType = new Dictionary<Type, object>( );
		}

		#endregion // Constructor

		#region Events

		/// <summary>
		/// This event is fired when a new service is registered.
		/// </summary>
		public event EventHandler<ServiceEventArgs> ServiceAdded;

		/// <summary>
		/// This event is fired when a service is unregistered.
		/// </summary>
		public event EventHandler<ServiceEventArgs> ServiceRemoved;

		#endregion // Events

		#region Methods

		#region Public Methods

		/// <summary>
		/// Returns a list of all services registered with this container.
		/// </summary>
		/// <returns>
		/// A list of all services registered with this container.
		/// </returns>
		public IList<object> GetRegisteredServices( )
		{
			lock ( _syncLock )
			{
				VerifyInitialized( );

				// Type-keyed services come first, then named ones; the returned array is a
				// snapshot, so later registrations do not change it.
				object[ ] services = new object[ _registeredServicesByType.Count + _registeredServicesByName.Count ];

				_registeredServicesByType.Values.CopyTo( services, 0 );
				_registeredServicesByName.Values.CopyTo( services, _registeredServicesByType.Count );
				return services;
			}
		}

		/// <summary>
		/// Returns a collection of the type names registered with this service container.
		/// </summary>
		/// <returns>
		/// A collection of the type names registered with the service container. 
		/// If no types are registered, the collection will be empty. 
		/// </returns>
		public IList<Type> GetRegisteredServiceTypes( )
		{
			lock ( _syncLock )
			{
				VerifyInitialized( );

				Type[ ] services = new Type[ _registeredServicesByType.Count ];
				_registeredServicesByType.Keys.CopyTo( services, 0 );

				return services;
			}
		}

		/// <summary>
		/// Returns a collection of the named services registered with this service container.
		/// </summary>
		/// <returns>
		/// A collection of the named services  registered with the service container. 
		/// If no services are registered, the collection will be empty.
		/// </returns>
		public IEnumerable<string> GetRegisteredServiceKeys( )
		{
			lock ( _syncLock )
			{
				VerifyInitialized( );

				string[ ] services = new string[ _registeredServicesByName.Count ];
				_registeredServicesByName.Keys.CopyTo( services, 0 );

				return services;
			}
		}

		/// <summary>
		/// Gets the service object that is registered under the specified type.
		/// </summary>
		/// <typeparam name="T">A key type under which the service object is registered.</typeparam>
		/// <returns>
		/// An object that implements the requested service, or null if no service object is registered under the specified type.
		/// </returns>
		public T GetService<T>( ) where T : class
		{
			// Using "as" means a service registered under T that is not actually a T returns null
			// rather than throwing.
			return GetService( typeof( T ) ) as T;
		}

		/// <summary>
		/// Gets the service object that is registered under the specified type.
		/// </summary>
		/// <param name="serviceType">A key type under which the service object is registered.</param>
		/// <returns>
		/// An object that implements the requested service, or null if no service object is registered under the specified type.
		/// </returns>
		/// <exception cref="ArgumentNullException"><span class="parameter">serviceType</span> is null.</exception>
		public object GetService( Type serviceType )
		{
			lock ( _syncLock )
			{
				VerifyInitialized( );

				object instance;
				// A null serviceType is not checked here, so Dictionary.TryGetValue throws
				// ArgumentNullException.
				if ( _registeredServicesByType.TryGetValue( serviceType, out instance ) )
					return instance;
			}

			return null;
		}

		/// <summary>
		/// Gets the service object that is registered under the specified key.
		/// </summary>
		/// <param name="serviceKey">A key under which the service object is registered.</param>
		/// <returns>
		/// An object that implements the requested service, or null if no service object is registered under the specified key.
		/// </returns>
		/// <exception cref="ArgumentNullException"><span class="parameter">serviceKey</span> is null.</exception>
		public object GetService( string serviceKey )
		{
			// An empty key is rejected here, as in RegisterService and UnregisterService, so the
			// empty string can never be stored as a key.
			Utilities.VerifyNotNullOrEmpty( serviceKey, "serviceKey" );

			lock ( _syncLock )
			{
				VerifyInitialized( );

				object instance;
				if ( _registeredServicesByName.TryGetValue( serviceKey, out instance ) )
					return instance;
			}

			return null;
		}

		/// <summary>
		/// Registers an instance of the provided service that is indexed by the provided type.
		/// </summary>
		/// <param name="service">The service object to register.</param>
		/// <typeparam name="T">The type to index that registration under.</typeparam>
		/// <exception cref="ArgumentNullException"><span class="parameter">service</span> is null.</exception>
		public void RegisterService<T>( T service ) where T : class
		{
			RegisterService( typeof( T ), service );
		}

		/// <summary>
		/// Registers a service that is indexed by the provided type.
		/// </summary>
		/// <param name="serviceType">The type to index the service instance by.</param>
		/// <param name="service">The service object to register.</param>
		/// <exception cref="ArgumentNullException"><span class="parameter">serviceType</span> is null.</exception>
		public void RegisterService( Type serviceType, object service )
		{
			Utilities.VerifyNotNull( serviceType, "serviceType" );
			Utilities.VerifyNotNull( service, "service" );

			lock ( _syncLock )
			{
				VerifyInitialized( );
				// Registering under an existing type replaces it: ServiceRemoved fires for the old
				// instance before ServiceAdded fires for the new one, which also keeps Add from
				// throwing on a duplicate key.
				UnregisterService( serviceType );
				_registeredServicesByType.Add( serviceType, service );
				// Events are raised while _syncLock is held, so handlers run under the lock and
				// can call back into this manager on the same thread.
				OnServiceAdded( serviceType, service );
			}
		}

		/// <summary>
		/// Registers a service that is indexed by the provided key.
		/// </summary>
		/// <param name="serviceKey">The key to index the service instance by.</param>
		/// <param name="service">The instance of the service to register.</param>
		/// <exception cref="ArgumentNullException"><span>serviceKey </span> is null.</exception>
		/// <exception cref="ArgumentNullException"><span class="parameter">service</span> is null.</exception>
		public void RegisterService( string serviceKey, object service )
		{
			Utilities.VerifyNotNullOrEmpty( serviceKey, "serviceKey" );
			Utilities.VerifyNotNull( service, "service" );

			lock ( _syncLock )
			{
				VerifyInitialized( );
				// Same replace-then-add order as the type-keyed overload; names and types are
				// separate maps, so a name never replaces a type registration.
				UnregisterService( serviceKey );
				_registeredServicesByName.Add( serviceKey, service );
				OnServiceAdded( serviceKey, service );
			}
		}

		/// <summary>
		/// Removes all registered services.
		/// </summary>
		public void UnregisterAllServices( )
		{
			lock ( _syncLock )
			{
				VerifyInitialized( );

				// Iterates over a copied array, not the live dictionary, because removing entries
				// while enumerating Dictionary keys would throw.
				foreach ( Type type in GetRegisteredServiceTypes( ) )
					UnregisterServiceHelper( type );

				// Type-keyed services are removed and reported before named ones, so
				// ServiceRemoved handlers see them in that order.
				foreach ( string name in GetRegisteredServiceKeys( ) )
					UnregisterServiceHelper( name );
			}
		}

		/// <summary>
		/// Removes the service object associated with the provided type.
		/// </summary>
		/// <typeparam name="T">The type under which the services object is registered.</typeparam>
		public void UnregisterService<T>( ) where T : class
		{
			UnregisterService( typeof( T ) );
		}

		/// <summary>
		/// Removes the service object associated with the provided type.
		/// </summary>
		/// <param name="serviceType">The type under which the services object is registered.</param>
		/// <exception cref="ArgumentNullException"><span class="parameter">serviceType</span> is null.</exception>
		public void UnregisterService( Type serviceType )
		{
			Utilities.VerifyNotNull( serviceType, "serviceType" );

			lock ( _syncLock )
			{
				VerifyInitialized( );
				UnregisterServiceHelper( serviceType );
			}
		}

		/// <summary>
		/// Removes the service object associated with the provided key.
		/// </summary>
		/// <param name="serviceKey">The key under which the service object is registered.</param>
		/// <exception cref="ArgumentNullException"><span class="parameter">serviceKey</span> is null.</exception>
		public void UnregisterService( string serviceKey )
		{
			Utilities.VerifyNotNullOrEmpty( serviceKey, "serviceKey" );

			lock ( _syncLock )
			{
				VerifyInitialized( );
				UnregisterServiceHelper( serviceKey );
			}
		}

		#endregion // Public Methods

		#region Private Methods

		private void OnServiceAdded( Type serviceType, object service )
		{
			EventHandler<ServiceEventArgs> handler = ServiceAdded;
			if ( handler != null )
				handler( this, new ServiceEventArgs( serviceType, service ) );
		}

		private void OnServiceAdded( string serviceKey, object service )
		{
			EventHandler<ServiceEventArgs> handler = ServiceAdded;
			if ( handler != null )
				handler( this, new ServiceEventArgs( serviceKey, service ) );
		}

		private void OnServiceRemoved( Type serviceType, object service )
		{
			EventHandler<ServiceEventArgs> handler = ServiceRemoved;
			if ( handler != null )
				handler( this, new ServiceEventArgs( serviceType, service ) );
		}

		private void OnServiceRemoved( string serviceKey, object service )
		{
			EventHandler<ServiceEventArgs> handler = ServiceRemoved;
			if ( handler != null )
				handler( this, new ServiceEventArgs( serviceKey, service ) );
		}

		private void UnregisterServiceHelper( Type serviceType )
		{
			object instance;
			// Unknown keys are ignored silently, with no ServiceRemoved event.
			if ( _registeredServicesByType.TryGetValue( serviceType, out instance ) )
			{
				// The entry is removed before the event fires, so a handler that queries the
				// manager no longer finds the service.
				_registeredServicesByType.Remove( serviceType );
				OnServiceRemoved( serviceType, instance );
			}
		}

		private void UnregisterServiceHelper( string serviceKey )
		{
			object instance;
			if ( _registeredServicesByName.TryGetValue( serviceKey, out instance ) )
			{
				_registeredServicesByName.Remove( serviceKey );
				OnServiceRemoved( serviceKey, instance );
			}
		}

		/// <summary>
		/// Lazy one-time initialization: the flag is set before InitializeDefaultServices runs,
		/// because that method calls RegisterService, which calls back here; setting it afterwards
		/// would recurse without end.
		/// </summary>
		private void VerifyInitialized( )
		{
			// Every caller already holds _syncLock, and the lock is reentrant, so the nested
			// registrations made during initialization do not deadlock.
			if ( !_isInitialized )
			{
				// If InitializeDefaultServices throws, the flag stays true and the defaults are
				// never retried.
				_isInitialized = true;
				_language.InitializeDefaultServices( );
			}
		}

		#endregion // Private Methods

		#endregion // Methods
	}
}
