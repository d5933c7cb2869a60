/*
 * Supplies the abstract base description for contour value resolvers and registers only its
 * metadata, under "ContourValueResolver". Because the class is abstract, Register adds no
 * constructor. The empty FillMetadata lets subclass metadata such as
 * CustomContourValueResolverDescriptionMetadata call it first and then add their own entries.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using Markup = Utilities.Markup;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
    [DontHide]
    public abstract class ContourValueResolverDescription : Description
    {
		public virtual string Type { get { return "ContourValueResolver"; } }
    }

	public class ContourValueResolverDescriptionMetadata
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
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("ContourValueResolver", _metadata);

		}
	}
}
