using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
	/// <summary>
    /// Represents a indicator calculated from an externally defined judgment and visualized with a <see cref="FastItemsSeriesDescription"/>.
    /// </summary>
    /// <remarks>
    /// The <see cref="CustomIndicatorDescription"/> is defined from a <see cref="CustomIndicatorDescription.Strategy"/>.
    /// The <see cref="CustomIndicatorDescription"/> uses a <see cref="CustomIndicatorDescription.TargetSeries"/>, which must be of type <see cref="CategoryDateTimeXAxisDescription"/>.
    /// The <see cref="CustomIndicatorDescription.TargetSeries"/> must implement the System.Collections.IList interface.
    /// The <see cref="CustomIndicatorDescription"/> exposes <see cref="CustomIndicatorDescription.ResultMemberPath"/> property that you need to set.
    /// Each member in this collection is a double value that is assigned to a corresponding property or field in the data item. The data item is one of the list data items in the TargetSeries.
    /// 
    /// <p>
    /// The following Xaml code example shows how to declare the <see cref="CustomIndicatorDescription"/> component.
    /// <code language="xaml">
	/// ﻿&lt; ig:CategoryDateTimeXAxisDescription x:Name=&quot;xAxis0&quot; /&gt;
	/// ......
	/// &lt; ig:CustomIndicatorDescription x:Name=&quot;customIndicator0&quot; TargetSeries=&quot;{Binding #stockSeries0}&quot;  ResultMemberPath=&quot;Value&quot; &gt;
	///        &lt; ig:CustomIndicatorDescription.Strategy &gt;
	///           &lt; local:SimpleFastItemsSource PointsCount=&quot;{Binding #customIndicator0.OutputValueCount}&quot; /&gt;
	///        &lt;/ ig:CustomIndicatorDescription.Strategy &gt;
	/// &lt; /ig:CustomIndicatorDescription&gt;
    /// </code>
    /// </p>
    /// </remarks>
	[DontObfuscate]
    [DontHide]
    public class CustomIndicatorDescription : StrategyBasedIndicatorDescription
    {
		public override string Type { get { return "CustomIndicator"; } }

    }
	 public class CustomIndicatorDescriptionMetadata
	 {
		static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}


		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CustomIndicator", 
					() => 
							{ 
							 	return new CustomIndicatorDescription();
							}
						);
			context.Register("CustomIndicator", _metadata);

		}
	 }
}
