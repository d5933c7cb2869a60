/*
 * Describes a triangulation data source with a single property, ImportCompletedRef, whose setter
 * stores the value in _importCompleted and calls MarkDirty with the property name.
 */
using System;
using System.Xaml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using System.Windows.Automation.Peers;
using Infragistics.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using Infragistics.Controls;
using System.Windows.Controls;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TriangulationDataSourceDescription : Description
	{// TriangulationDataSourceDescription
		private string _importCompleted;
		public virtual string Type { get { return "TriangulationDataSource"; } }

		public TriangulationDataSourceDescription()
		{ }
		/// <summary>
		/// Marked NativeProperty; the metadata registers this key as EventRef::importCompleted, and
		/// the backing field name drops the Ref suffix.
		/// </summary>
		[NativeProperty]
		[ClientName("importCompletedRef")]
		public string ImportCompletedRef { get { return _importCompleted; } set { _importCompleted = value; MarkDirty("ImportCompletedRef"); } }

	}// TriangulationDataSourceDescription
}
