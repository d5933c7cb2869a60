/*
 * Describes an aggregated result as a Description whose Type is "DataSourceAggregatedResult",
 * matching the name its metadata class registers. Each setter stores its value and calls MarkDirty
 * with the property name, which is also the metadata key.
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
    public class DataSourceAggregatedResultDescription : Description
    {
		
		/// <summary>
		/// ItemRef and ValuesRef are strings; the metadata types them as DataRef entries that name
		/// Item and Values.
		/// </summary>
		private string _itemRef;
		private string _transactionType;
		private string[] _keys;
		private string _valuesRef;

		public override string Type
		{
			get
			{
				return "DataSourceAggregatedResult";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataSourceAggregatedResultDescription"/> class.
		/// </summary>
		public DataSourceAggregatedResultDescription() : base()
		{
			
		}

		
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        static string __marshalByValueAlias = "DataSourceAggregatedResult";
        [System.Runtime.CompilerServices.ClientNameAttribute("itemRef")]
		public string ItemRef
		{
			get
			{
				return _itemRef;
			}
			set
			{
				_itemRef = value;
				MarkDirty("ItemRef");
			}
		}
		/// <summary>
		/// Held as a string; the metadata gives it the exported type TransactionType.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("transactionType")]
		public string TransactionType
		{
			get
			{
				return _transactionType;
			}
			set
			{
				_transactionType = value;
				MarkDirty("TransactionType");
			}
		}
		/// <summary>
		/// Only assigning a new array calls the setter and MarkDirty. Writing into an element of
		/// the returned array, such as Keys[0] = "a", changes the data without marking Keys dirty.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("keys")]
		public string[] Keys
		{
			get
			{
				return _keys;
			}
			set
			{
				_keys = value;
				MarkDirty("Keys");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("valuesRef")]
		public string ValuesRef
		{
			get
			{
				return _valuesRef;
			}
			set
			{
				_valuesRef = value;
				MarkDirty("ValuesRef");
			}
		}
	}
}
