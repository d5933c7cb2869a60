using System.ComponentModel;
using System.Text;

namespace Infragistics
{
	/// <summary>
	/// Provides a subclass of <see cref="DescriptionAttribute"/> that localizes its strings.
	/// </summary>
	internal class SRDescriptionAttribute : DescriptionAttribute
	{
		/// <summary>
		/// After the first read, DescriptionValue holds the resolved text instead of the resource
		/// name.
		/// </summary>
		private bool _localized;

		/// <summary>
		/// Initializes a new <see cref="SRDescriptionAttribute"/>.
		/// </summary>
		/// <param name="resourceName">The resource identifier for the description.</param>
		public SRDescriptionAttribute(string resourceName)
			: base(resourceName)
		{
		}

		/// <summary>
		/// Returns the description stored in this attribute.
		/// </summary>
		public override string Description
		{
			get
			{
				// The flag is set before the lookup, so the resource name is resolved at most once
				// per attribute instance.
				if (this._localized == false)
				{
					this._localized = true;
					this.DescriptionValue = global::SR.GetString(this.DescriptionValue);
				}
				return base.Description;
			}
		}
	}
}
