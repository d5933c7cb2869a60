/*
 * Builds, once per process, a static dictionary that maps each CheckboxChangeEventArgs property
 * name to a type string. Register fills it if needed, then gives the context a factory for
 * CheckboxChangeEventArgsDescription and that same dictionary under "CheckboxChangeEventArgs".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	public class CheckboxChangeEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Only the first call fills the dictionary, and later contexts receive that instance.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["IsChecked"] = "Boolean";
			metadata["IsIndeterminate"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CheckboxChangeEventArgs", () => { return new CheckboxChangeEventArgsDescription(); });
			context.Register("CheckboxChangeEventArgs", _metadata);
		}
	}
}
