/*
 * Pairs a callout annotation with its collision label info and defines equality by the callout's
 * Key. Two wrappers whose callouts share a Key count as one in hash-based collections; with no
 * keys, identity is by reference.
 */
using System;
using System.Windows;
using Infragistics;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class CalloutAnnotationWrapper
	{
		#region Members

		CalloutAnnotation _callout;

		#endregion

		#region Public Interface

		#region Properties

		#region Public Properties

		#region Callout

		public CalloutAnnotation Callout
		{
			get { return this._callout; }
			// Also points the callout's Wrapper back at this wrapper.
			set { this._callout = value; _callout.Wrapper = this; }
		}

		#endregion

		#region Label

		public LabelCollisionInfo Label { get; set; }

		#endregion

		#region Equals / GetHashCode

		public override bool Equals(object other)
		{
			CalloutAnnotationWrapper otherWrapper = other as CalloutAnnotationWrapper;
			if (otherWrapper == null)
				return base.Equals(other);
			
			if (otherWrapper.Callout == null && this.Callout == null)
				return base.Equals(other);

			if (otherWrapper.Callout == null || this.Callout == null)
				return false;

			// If either callout has a Key, the keys decide: "A" equals "A", and "A" never equals
			// null.
			if (this.Callout.Key != null || otherWrapper.Callout.Key != null)
			{
				return Object.Equals(this.Callout.Key, otherWrapper.Callout.Key);
			}

			return base.Equals(other);
		}
		/// <summary>
		/// Matches Equals: keyed callouts hash by Key, so equal wrappers share a hash.
		/// </summary>
		public override int GetHashCode()
		{
			if (this.Callout == null || this.Callout.Key == null)
				return base.GetHashCode();

			return this.Callout.Key.GetHashCode(); 
		}

		#endregion


		#endregion

		#endregion

		#endregion // Public Interface
	}
}
