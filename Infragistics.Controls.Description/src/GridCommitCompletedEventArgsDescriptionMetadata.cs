/*
 * Describes the commit completed event args to a context with a cached two-entry table and a
 * factory for the description. TransactionTypes is a string array and ItemsRef a single string. No
 * base fill and no nested registrations are involved, so this class depends only on the context.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class that provides some of the implementation for the data metadata collection.
	/// </summary>
	public class GridCommitCompletedEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Created and filled on the first Register; later calls reuse it.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // Matches the string[] field of the description, tagged as an array of string values.
            metadata["TransactionTypes"] = "Array:string:TransactionType";
            // The description holds this as a plain string, which it stores as given.
            metadata["ItemsRef"] = "(w:Items,wf:Items)DataRef:object";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Each factory call returns a new description with both properties null.
			context.RegisterDescriptionConstructor("GridCommitCompletedEventArgs",	() => { return new GridCommitCompletedEventArgsDescription();} );
			context.Register("GridCommitCompletedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
