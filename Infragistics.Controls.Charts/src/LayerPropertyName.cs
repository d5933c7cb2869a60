/*
 * Holds string constants that equal CalloutLayer's property-name constants. CalloutLayer registers
 * its dependency properties and raises change notifications under these names. Its
 * PropertyUpdatedOverride switches on the CalloutLayer constants, so because both hold the same
 * string, each change reaches its matching case.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Identifies Series properties publicly exposed.
	/// </summary>
	internal class LayerPropertyName
	{
		#region Constants
		#region Callout Constants

		#region FastItemsSource
		/// <summary>
		/// Used to indicate the <see cref="Series.FastItemsSource"/> property was changed.
		/// </summary>
		internal const string FastItemsSource = CalloutLayer.FastItemsSourcePropertyName;
		#endregion //FastItemsSource


		/// <summary>
		/// This value equals CalloutLayer.LabelMemberPathPropertyName. A change to it therefore
		/// re-registers the label column whenever a FastItemsSource is set.
		/// </summary>
		internal const string LabelMemberPath = CalloutLayer.LabelMemberPathPropertyName;

		internal const string XMemberPath = CalloutLayer.XMemberPathPropertyName;

		internal const string YMemberPath = CalloutLayer.YMemberPathPropertyName;

		internal const string KeyMemberPath = CalloutLayer.KeyMemberPathPropertyName;

		internal const string ContentMemberPath = CalloutLayer.ContentMemberPathPropertyName;

		/// <summary>
		/// A change to this property dirties the callouts. The flag is also passed to each new
		/// LabelCollisionManager that PrepareCallouts creates.
		/// </summary>
		internal const string IsCalloutOffsettingEnabled = CalloutLayer.IsCalloutOffsettingEnabledPropertyName;

		internal const string CalloutBackground = CalloutLayer.CalloutBackgroundPropertyName;

		internal const string CalloutInterpolatedValuePrecision = CalloutLayer.CalloutInterpolatedValuePrecisionPropertyName;

		internal const string CalloutOutline = CalloutLayer.CalloutOutlinePropertyName;

		internal const string CalloutLeaderBrush = CalloutLayer.CalloutLeaderBrushPropertyName;

		internal const string CalloutPadding = CalloutLayer.CalloutPaddingPropertyName;

		internal const string CalloutCollisionMode = CalloutLayer.CalloutCollisionModePropertyName;

		internal const string CalloutPositionPadding = CalloutLayer.CalloutPositionPaddingPropertyName;


		#endregion //Callout Constants
		#endregion //Constants
	}
}
