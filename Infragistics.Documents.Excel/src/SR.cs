using System;
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Threading;

using ResManager = System.Resources.ResourceManager;


	/// <summary>
	/// A class used to retrieve string resources for the ExcelLibrary.
	/// </summary>	
    internal sealed class SR
    {
		#region Constructor
		/// <summary>
		/// Single shared instance, built on the first lookup by GetLoader and kept for the life of
		/// the process.
		/// </summary>
		private static SR loader = null;		
		/// <summary>
		/// Lookups walk this array in order, and the first manager that has a name wins.
		/// </summary>
		private System.Resources.ResourceManager[] resources;
		private SR() 
		{
            // The base names are packed into one ';'-separated string. Their order here is the
            // lookup order, so an earlier base hides the same name in a later one.
            string sourceToParse = "Infragistics.Documents.Excel.strings" + ';' + "Infragistics.Documents.Excel.strings.CalcEngine" + ';' + "Infragistics.Documents.Excel.strings.CalcManager" + ';' + "Infragistics.Documents.Excel.strings.CalcManager_Functions";
			
			string[] baseResourcesName = sourceToParse.Split(';');
			
			// The first pass counts the non-empty names so the array is sized exactly. The second
			// pass fills it in the same order. Empty entries, such as the one between two adjacent
			// ';', are skipped in both passes.
			int len = 0;
			foreach ( string resName in baseResourcesName )
				if ( resName != null && resName.Length > 0 )
					len++;

			resources = new ResManager[ len ];
 			// Resources are read from the assembly that defines SR.
 			Assembly assembly = this.GetType().Assembly;

			int i = 0;
			foreach ( string resName in baseResourcesName )
				if ( resName != null && resName.Length > 0 )
					resources[i++] = new ResManager( resName,
						assembly );
		}
		#endregion //Constructor
		
		#region Private Methods

		/// <summary>
		/// Checks, locks on the type, then checks again, so that threads racing on the first call
		/// build only one instance. The finally releases the lock even if the constructor throws.
		/// </summary>
		private static SR GetLoader()
		{
			if (loader == null)
			{
				System.Type type = typeof(SR);  
				Monitor.Enter(type);  
				try 
				{
					if (loader == null) 
					{
						loader = new SR();
					}						
				}
				finally
				{
					Monitor.Exit(type);
				}
			}
			return loader;
		}
		#endregion //Private Methods
		
		#region Public Methods

		/// <summary>
		/// Returns the string in the language of the current thread assosciated with the
		/// specified name.
		/// </summary>
		/// <param name="name">Name of the desired string.</param>
		/// <returns>Value associated with the name in the current language</returns>
		/// <seealso cref="GetString(String, Object[])"/>
		/// <seealso cref="GetString(CultureInfo, String)"/>
		/// <seealso cref="GetString(CultureInfo, String, Object[])"/>	
		public static string GetString(string name)
		{
			return GetString(null, name);
		}

		/// <summary>
		/// Formats the string in the language of the current thread assosciated with the
		/// specified name using the <see cref="string.Format(string,object[])"/>.
		/// </summary>
		/// <param name="name">Name of the desired string.</param>
		/// <param name="args">Array of objects used to format the resulting string 
		/// using the <see cref="string.Format(string,object[])"/> method.</param>
		/// <returns>Value associated with the current language formatted using 
		/// System.String.Format.</returns>
		/// <seealso cref="GetString(String)"/>
		/// <seealso cref="GetString(CultureInfo, String)"/>
		/// <seealso cref="GetString(CultureInfo, String, Object[])"/>	
		public static string GetString(string name, params object[] args)
		{
			return GetString(null, name, args);
		}
		
		/// <summary>
		/// Returns the string in the specified <see cref="CultureInfo" />
		/// assosciated with the specified name.
		/// </summary>
		/// <param name="culture">The desired <see cref="CultureInfo" />
		/// Language.</param>
		/// <param name="name">Name of the desired string.</param>
		/// <returns>Value associated with the name in the specified language.</returns>
		/// <seealso cref="GetString(String)"/>
		/// <seealso cref="GetString(String, Object[])"/>        
		/// <seealso cref="GetString(CultureInfo, String, Object[])"/>	
		public static string GetString(CultureInfo culture, string name)
		{
			// A null args array means the formatting step in GetStringHelper is skipped.
			return GetString(culture, name, null); 
		}

		/// <summary>
		/// Formats the string in the specified <see cref="CultureInfo" /> using 
		/// using the <see cref="string.Format(string,object[])"/>.
		/// </summary>
		/// <param name="culture">The desired <see cref="CultureInfo" />
		/// Language.</param>
		/// <param name="name">Name of the desired string.</param>
		/// <param name="args">Array of objects used to format the resulting string 
		/// using the <see cref="string.Format(string,object[])"/> method.</param>
		/// <returns>Value associated with the specified language formatted using 
		/// System.String.Format.</returns>		
		/// <seealso cref="GetString(String)"/>
		/// <seealso cref="GetString(String, Object[])"/>
		/// <seealso cref="GetString(CultureInfo, String)"/>
		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			return GetStringHelper(true, culture, name, args);
		}

        /// <summary>
        /// Lookup order is the customized string (only when allowCustomizedStrings is true), then
        /// the resource managers, then the empty string. The result is never null.
        /// </summary>
        private static string GetStringHelper(bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args)
        {
            string s = null;

            if (allowCustomizedStrings)
                s = ResourceCustomizerLocator.Customizer.GetCustomizedString(name);

            if (s == null)
            {
                SR sys = GetLoader();
                if (sys == null) return string.Empty;


                // A null culture is passed through to ResourceManager, which then uses the current
                // thread's UI culture.
                s = sys.GetString(name, culture);

                if (s == null)
                    s = string.Empty;
            }

            // A string of 2 characters or fewer cannot hold a placeholder such as "{0}", which is
            // 3 characters, so formatting is skipped. If the text is not a valid format for args,
            // the exception is swallowed and the unformatted text is returned.
            if (args != null && args.Length > 0 && s.Length > 2)
            {
                try
                {
                    // A null provider makes string.Format use the current culture's formatting.
                    s = string.Format(null, s, args);
                }
                catch(Exception) {}
            }

            return s;
        }

		/// <summary>
		/// Returns the string in the specified <see cref="CultureInfo" />
		/// assosciated with the specified name.
		/// </summary>
		/// <param name="culture">The desired <see cref="CultureInfo" />
		/// Language.</param>
		/// <param name="name">Name of the desired string.</param>		
		/// <returns>Value associated with the name in the specified language.</returns>
		private string GetString(string name, CultureInfo culture)
		{
			// Managers are searched in array order. The first non-null value is returned, and null
			// means no manager has the name.
			foreach ( ResManager resource in this.resources )
			{
				string value = resource.GetString(name,
					culture);

				if (value != null)
				{
					return value;
				}
			}

            return null;
		}



        /// <summary>
        /// Retrieves uncustomized value assosciated with the specified name 
        /// in the language of the current thread
        /// </summary>
        /// <param name="name">The name of the resource</param>
        /// <returns>The default value assosciated with the name.</returns>
        public static string GetUncustomizedString(string name)
        {
            return GetUncustomizedString(null, name);
        }

        /// <summary>
        ///  Retrieves uncustomized value assosciated with the specified name 
        /// in the language of the current thread formatted with the 
        /// <paramref name="args"/> parameter by <see cref="string.Format(String, Object[])"/>.
        /// </summary>
        /// <param name="name">The name of the resource</param>
        /// <param name="args">An object array that contains uncustomized value assosciated with the specified name.</param>
        /// <returns>The default value assosciated with the name.</returns>
        public static string GetUncustomizedString(string name, params object[] args)
        {
            return GetUncustomizedString(null, name, args);
        }


        /// <summary>
        /// Retrieves default value assosciated with the specified name 
        /// in the language assosciated with the specified culture.
        /// </summary>
        /// <param name="culture">Specific culture whose language shall be used.</param>
        /// <param name="name">The name of the resource.</param>
        /// <returns></returns>
        public static string GetUncustomizedString(CultureInfo culture, string name)
        {
            return GetUncustomizedString(culture, name, null);
        }        

        /// <summary>
        /// Retrieves default value assosciated with the specified name 
        /// in the language assosciated with the specified culture.
        /// </summary>
        /// <param name="culture">Specific culture whose language shall be used.</param>
        /// <param name="name">The name of the resource.</param>
        /// <param name="args">An object array that contains uncustomized value assosciated with the specified name.</param>
        /// <returns></returns>
        public static string GetUncustomizedString(CultureInfo culture, string name, params object[] args)
        {
            // Passing false bypasses the customizer, so only the built-in resources are consulted.
            return GetStringHelper(false, culture, name, args);
        }


        /// <summary>
        /// Retrieves object assosciated with the specified name 
        /// in the language of the current thread.
        /// </summary>
        /// <param name="name">The name of the resource.</param>
        /// <returns>The value of the resource object.</returns>
		public static object GetObject( string name )
		{
			return GetObject(null, name);
		}

        /// <summary>
        /// Retrieves object assosciated with the specified name 
        /// in the language of the specified culture.
        /// </summary>
        /// <param name="culture">Specific culture whose language shall be used.</param>
        /// <param name="name">The name of the resource.</param>
        /// <returns>The value of the resource object.</returns>
        public static object GetObject(CultureInfo culture, string name )
        {
            SR sys = GetLoader();
            if ( sys == null ) return null;
            // Objects never go through the customizer. The result is null when no manager has the
            // name.
            return sys.GetObject(name, culture);
        }

		private object GetObject(string name, CultureInfo culture)
		{
			foreach ( ResManager resource in this.resources )
			{
				object value = resource.GetObject(name,
					culture);

				if (value != null)
				{
					return value;
				}
			}

            return null;
		}

		#endregion //Public Methods
    }
