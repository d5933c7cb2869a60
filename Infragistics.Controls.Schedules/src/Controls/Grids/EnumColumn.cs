using System;
using System.Windows;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// A Column class that provides support for formatting data in the Column using an associated Enumeration.
	/// </summary>
	/// <seealso cref="XamGrid"/>
	/// <seealso cref="DataColumn"/>
	/// <seealso cref="Column"/>
	/// <seealso cref="CustomDisplayMemberColumn"/>
	/// <seealso cref="CustomDisplayEditableColumn"/>
	/// <seealso cref="PercentColumn"/>
	internal class EnumColumn : CustomDisplayEditableColumn
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumColumn"/> class.
		/// </summary>
		public EnumColumn()
			: base()
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region GenerateContentProvider

		/// <summary>
		/// Returns a new content provider
		/// </summary>
		/// <returns>An instance of an EnumColumnContentProvider</returns>
		protected internal override ColumnContentProviderBase GenerateContentProvider()
		{
			Type type = this.DataType;

			// Bool columns are shown through BooleanEnum, and the callbacks convert between that
			// enum and bool. Every other data type gets a content provider built for that type.
			if (typeof(bool) == type)
				return new EnumColumnContentProvider<BooleanEnum>{ ConvertFromEnumCallback = EnumToBool, ConvertToEnumCallback = BoolToEnum };

			// Activator creates EnumColumnContentProvider for the column's DataType. DataType must
			// therefore be a valid type argument for that class, or creating the provider fails.
			return (ColumnContentProviderBase)Activator.CreateInstance(typeof(EnumColumnContentProvider<>).MakeGenericType(type));
		}
		#endregion //GenerateContentProvider

		#endregion //Base Class Overrides

		#region Properties

		#region Public Properties

		#region EditModeDropDownFilterProvider

		/// <summary>
		/// Identifies the <see cref="EditModeDropDownFilterProvider"/> dependency property
		/// </summary>
		public static readonly DependencyProperty EditModeDropDownFilterProviderProperty = DependencyPropertyUtilities.Register("EditModeDropDownFilterProvider",
			typeof(Func<Cell, Func<object, bool>>), typeof(EnumColumn), 
			DependencyPropertyUtilities.CreateMetadata(null));

		/// <summary>
		/// Returns/sets a method that will be invoked when creating the value list for an editor in Edit mode.
		/// </summary>
		/// <seealso cref="EditModeDropDownFilterProviderProperty"/>
		public Func<Cell, Func<object, bool>> EditModeDropDownFilterProvider
		{
			get
			{
				return (Func<Cell, Func<object, bool>>)this.GetValue(EnumColumn.EditModeDropDownFilterProviderProperty);
			}
			set
			{
				this.SetValue(EnumColumn.EditModeDropDownFilterProviderProperty, value);
			}
		}
		#endregion //EditModeDropDownFilterProvider

		#endregion //Public Properties

        #region Private Methods

        private static object BoolToEnum(object boolValue)
        {
            if (true.Equals(boolValue))
                boolValue = BooleanEnum.Yes;
            else if (false.Equals(boolValue))
                boolValue = BooleanEnum.No;

            // A value that is neither true nor false, such as null, is returned unchanged.
            return boolValue;
        }

        private static object EnumToBool(object enumValue)
        {
            if (BooleanEnum.No.Equals(enumValue))
                return KnownBoxes.FalseBox;
            else if (BooleanEnum.Yes.Equals(enumValue))
                return KnownBoxes.TrueBox;

            // A value that is neither Yes nor No is returned unchanged.
            return enumValue;
        }
        #endregion //Private Methods

        #endregion //Properties
    }
}
