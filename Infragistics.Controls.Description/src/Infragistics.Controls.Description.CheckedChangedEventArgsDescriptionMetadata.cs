/*
 * Lazily builds a static dictionary with the type strings of the Index and IsChecked properties of
 * CheckedChangedEventArgs descriptions. It registers that dictionary, with a factory for
 * CheckedChangedEventArgsDescription, in the given context. CheckboxListDescriptionMetadata calls
 * Register while building its own dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides metadata for the CheckedChangedEventArgs description
	/// </summary>
	public class CheckedChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Index"] = "Number:int";
			metadata["IsChecked"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Fills the shared dictionary only on the first call, and later calls reuse it
			// unchanged.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CheckedChangedEventArgs", () => { return new CheckedChangedEventArgsDescription(); });
			context.Register("CheckedChangedEventArgs", _metadata);
		}
	}
}
