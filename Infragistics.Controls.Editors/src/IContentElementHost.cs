/*
 * Internal contract for an object that holds child DependencyObjects and can add, insert, remove
 * or clear them. It also exposes line visuals and reports its layout plane, layout provider and
 * whether it is the root host.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors
{
	internal interface IContentElementHost
	{
		void AddChild(DependencyObject child);

		void InsertChild(int index, DependencyObject child);

		void ClearChildren();

		void RemoveChild(DependencyObject child);

		IEnumerable<Visual> GetLineVisuals();

		bool IsRootContentElementHost
		{
			get;
		}

		LayoutPlane LayoutPlane
		{
			get;
		}

		LayoutProvider LayoutProvider
		{
			get;
		}
	}
}
