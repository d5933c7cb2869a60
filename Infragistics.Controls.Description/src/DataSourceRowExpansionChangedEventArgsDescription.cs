/*
 * Declares a Description with no properties of its own. Its Type,
 * "DataSourceRowExpansionChangedEventArgs", matches the name its metadata class uses to register a
 * factory for it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.ComponentModel;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;
using Infragistics.Web.ClientUtils;
using Infragistics.Controls.Queries;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
    [System.Runtime.CompilerServices.DontHideAttribute]
    public class DataSourceRowExpansionChangedEventArgsDescription : Description
    {
		/// <summary>
		/// Renaming this string requires the same change in both registration calls.
		/// </summary>
		public override string Type
		{
			get
			{
				return "DataSourceRowExpansionChangedEventArgs";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataSourceRowExpansionChangedEventArgsDescription"/> class.
		/// </summary>
		public DataSourceRowExpansionChangedEventArgsDescription() : base()
		{
			
		}

		
	}
}
