using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridFilterDialogViewModelRow.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridFilterDialogViewModelRowDescription : Description
	{
		/// <summary>
		/// The array is expected to run parallel to OperandNumber, one operand count per operator.
		/// </summary>
		private string[] _operators;
		/// <summary>
		/// Despite the doc text calling it an index, it is declared and serialized as a String.
		/// </summary>
		private string _currentOperator;
		/// <summary>
		/// Example: an entry of 2 means the operator at the same position needs both Operand1 and
		/// Operand2.
		/// </summary>
		private int[] _operandNumber;
		/// <summary>
		/// Holds a data reference string. The metadata maps it to the client member Operand1.
		/// </summary>
		private string _operand1Ref;
		private string _operand2Ref;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridFilterDialogViewModelRow";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridFilterDialogViewModelRowDescription()
		{
		}

		///<summary>
		///A collection of strings symbols representing the available operators.
		///</summary>
		[ClientName("operators")]
		public string[] Operators
		{
			get
			{
				return _operators;
			}
			set
			{
				_operators = value;
				// The array reference is stored as given, so later changes to its elements are not
				// marked dirty.
				MarkDirty("Operators");
			}
		}

		///<summary>
		///The index of the current operator.
		///</summary>
		[ClientName("currentOperator")]
		public string CurrentOperator
		{
			get
			{
				return _currentOperator;
			}
			set
			{
				_currentOperator = value;
				MarkDirty("CurrentOperator");
			}
		}

		///<summary>
		///The number of operands required for each operator.
		///</summary>
		[ClientName("operandNumber")]
		public int[] OperandNumber
		{
			get
			{
				return _operandNumber;
			}
			set
			{
				_operandNumber = value;
				MarkDirty("OperandNumber");
			}
		}

		///<summary>
		///The object referencing the value of the first operand.
		///</summary>
		[ClientName("operand1Ref")]
		public string Operand1Ref
		{
			get
			{
				return _operand1Ref;
			}
			set
			{
				_operand1Ref = value;
				// Marked under "Operand1Ref", the C# name that is the metadata key, not the client
				// member name.
				MarkDirty("Operand1Ref");
			}
		}

		///<summary>
		///The object referencing the value of the second operand.
		///</summary>
		[ClientName("operand2Ref")]
		public string Operand2Ref
		{
			get
			{
				return _operand2Ref;
			}
			set
			{
				_operand2Ref = value;
				MarkDirty("Operand2Ref");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridFilterDialogViewModelRowDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Serialized as a plain string array, not as a typed collection.
			metadata["Operators"] = "Array:string";
			metadata["CurrentOperator"] = "String";
			metadata["OperandNumber"] = "Array:int";
			// The "(w:Operand1,wf:Operand1)" prefix names the client member this data reference is
			// written to and read from.
			metadata["Operand1Ref"] = "(w:Operand1,wf:Operand1)DataRef";
			// Same pattern as Operand1Ref, but it targets the Operand2 member.
			metadata["Operand2Ref"] = "(w:Operand2,wf:Operand2)DataRef";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GridFilterDialogViewModelRow",
				new Func<object>(() => { return new GridFilterDialogViewModelRowDescription(); })
			);

			context.Register("GridFilterDialogViewModelRow", _metadata);
		}

	}
}
