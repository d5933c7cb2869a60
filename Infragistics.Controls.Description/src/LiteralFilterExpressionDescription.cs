/*
 * Describes a literal filter expression with an untyped LiteralValue and a LeaveUnquoted flag. It
 * extends the filter expression description and overrides Type as LiteralFilterExpression.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class LiteralFilterExpressionDescription : FilterExpressionDescription
	{
		private object _literalValue;
		private bool _leaveUnquoted;
		public override string Type
		{
			get
			{
				return "LiteralFilterExpression";
			}
		}

		public LiteralFilterExpressionDescription()
			: base()
		{
		}
		
		[ClientName("literalValue")]
		public object LiteralValue
		{
			get
			{
				return _literalValue;
			}
			// Any object, including null, is stored; the metadata tags this property as Unknown.
			set
			{
				_literalValue = value;
				MarkDirty("LiteralValue");
			}
		}
		
		[ClientName("leaveUnquoted")]
		public bool LeaveUnquoted
		{
			get
			{
				return _leaveUnquoted;
			}
			set
			{
				_leaveUnquoted = value;
				MarkDirty("LeaveUnquoted");
			}
		}
	}
}
