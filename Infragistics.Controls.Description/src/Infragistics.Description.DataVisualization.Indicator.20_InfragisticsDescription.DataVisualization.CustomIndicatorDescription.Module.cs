using Infragistics;
using System.Collections;
using System.Linq;
using Infragistics.Controls.Charts;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Represents a indicator calculated from an externally defined judgment and visualized with a <see cref="FastItemsSeriesDescription"/>.
	/// </summary>
	/// <remarks>
	/// The <see cref="CustomIndicator"/> is defined from a <see cref="CustomIndicator.Strategy"/>.
	/// The <see cref="CustomIndicator"/> uses a <see cref="CustomIndicator.TargetSeries"/>, which must be of type <see cref="CategoryDateTimeXAxis"/>.
	/// The <see cref="CustomIndicator.TargetSeries"/> must implement the System.Collections.IList interface.
	/// The <see cref="CustomIndicator"/> exposes <see cref="CustomIndicator.ResultMemberPath"/> property that you need to set.
	/// Each member in this collection is a double value that is assigned to a corresponding property or field in the data item. The data item is one of the list data items in the TargetSeries.
	/// 
	/// <p>
	/// The following Xaml code example shows how to declare the <see cref="CustomIndicator"/> component.
	/// <code language="xaml">
	/// ﻿&lt; ig:CategoryDateTimeXAxis x:Name=&quot;xAxis0&quot; /&gt;
	/// ......
	/// &lt; ig:CustomIndicator x:Name=&quot;customIndicator0&quot; TargetSeries=&quot;{Binding #stockSeries0}&quot;  ResultMemberPath=&quot;Value&quot; &gt;
	///        &lt; ig:CustomIndicator.Strategy &gt;
	///           &lt; local:SimpleFastItemsSource PointsCount=&quot;{Binding #customIndicator0.OutputValueCount}&quot; /&gt;
	///        &lt;/ ig:CustomIndicator.Strategy &gt;
	/// &lt; /ig:CustomIndicator&gt;
	/// </code>
	/// </p>
	/// </remarks>
	[DontObfuscate]
	public class CustomIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CustomIndicatorDescriptionMetadata.Register(context);
		}
	}
}
