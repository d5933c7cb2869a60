using System;
using System.Collections.Generic;
using Infragistics.Framework.Description;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Charts;
using Infragistics.Framework.Platform.WPF4;
using System.Windows.Threading;


namespace Infragistics.Controls.Description 
{
	#region AxisAnnotationDescriptionMetadata CLASS

	/// <summary>
	/// A class for registering the metadata.
	/// </summary>
	public class AxisAnnotationDescriptionMetadata
	{
		// NATIVE PROPERTY MAPPINGS
		//
		// FormatLabel=FormatLabelRef:(w:FormatLabel,wf:FormatLabel)MethodRef

		// DATA
		private static Dictionary<string, string> _metadata = null; // this is used for each derived type

		/// <summary>
		/// Lazy and shared like the axis metadata, but with no dependent registrations.
		/// </summary>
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
			// Annotation value resolves through a DataRef to the Value member on both listed
			// platforms.
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";  // nested properties (ValueRef/Value/DataRef)
			metadata["Text"] = "String"; 
			metadata["LabelFormat"] = "String"; 
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier"; 
			metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";  // nested properties (FormatLabelRef/FormatLabel/DataRef/CachingFormatter.Format(object):string/MethodRef)
			metadata["TextColor"] = "Brush"; 
			metadata["Background"] = "Brush"; 
			metadata["Outline"] = "Brush"; 
			metadata["StrokeThickness"] = "Number:double"; 
			metadata["BackgroundPaddingLeft"] = "Number:double"; 
			metadata["BackgroundPaddingTop"] = "Number:double"; 
			metadata["BackgroundPaddingRight"] = "Number:double"; 
			metadata["BackgroundPaddingBottom"] = "Number:double";
		}

		/// <summary>
		/// Registers the metadata in the given context.
		/// </summary>
		/// <param name="context">The registration context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory lets the context create an AxisAnnotationDescription from the
			// "AxisAnnotation" element name during deserialization, and it is registered before
			// the metadata.
			context.RegisterDescriptionConstructor("AxisAnnotation", () => new AxisAnnotationDescription());  // create an instance of generated description type
			context.Register("AxisAnnotation", _metadata); 
		}
	}
	#endregion // AxisAnnotationDescriptionMetadata CLASS



}
