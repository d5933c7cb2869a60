using System;
using System.Text.RegularExpressions;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
	/// <summary>
	/// Represents a category that applies to a number format. It can be for example General, Number, Currency, 
	/// It also takes care of how the mask should display the decimal separator and the number of decimal digits.
	/// </summary>
	internal class SpreadsheetDialogFormatCategoryEx : SpreadsheetDialogFormatCategory
	{
		/// <summary>
		/// Always a period, regardless of culture; previews using a different decimal separator
		/// take the first branch below.
		/// </summary>
		private const String Delimiter = ".";

		internal SpreadsheetDialogFormatCategoryEx()
		{
            // Subscribes to its own notifications so any change to DecimalPlaces, including the
            // initializer, rewrites masks and previews.
            this.PropertyChanged += ( s, a ) =>
                {
                    if ( a.PropertyName == "DecimalPlaces" )
                    {
                        this.UpdateMaskAndPreviewText();
                    }
                };
		}
		
		/// <summary>
		/// Updates the masks and the preview texts in each category handling decimals or not decimals.
		/// </summary>
		private void UpdateMaskAndPreviewText()
		{
            var extensibleCategory = this;
			// initialize regular expresion
			var numberExpression = new Regex(@"\.(\d+)?");  // this should catch .00 and .0
			var digitExpression = new Regex(@"((\d+[,]\d+))|(\d+)|([#]+[0]+[,]?([#]+)?)"); // catch the last section of the mask used to indicate numeric types of data

			// Initialize values that will be used later.
			var decimalString = new System.Text.StringBuilder();
			var digitString = new System.Text.StringBuilder();
			
			// Controls the number of additional decimal characters, this string is used to be added as well as the digit string to the existing masks
			if ( this.DecimalPlaces > 0 )
			{
				// update the indicators
				decimalString.Append( Delimiter );
				digitString.Append( Delimiter );
				
				// update the amount of decimal places
				for ( int i = 0; i < this.DecimalPlaces; i++ )
				{
					// Preview digits are ones and mask digits are zeros; with 3 places, preview
					// ".111" and mask ".000".
					decimalString.Append( "1" );
					digitString.Append( "0" );
				}
			}
			
			// the for each will parse each of the categories masks and preview text to find the right places to add the decimal places identifiers and the corresponding digit place identifiers.
			foreach ( var format in extensibleCategory.Formats )
			{
				// Previews that already have a period have it replaced; previews without one get
				// the decimal part appended after the first digit run.
				if ( format.PreviewText.Contains( Delimiter ) == false && this.DecimalPlaces > 0 )
				{                
					var subFormat = string.Empty;
					var afterE = string.Empty;                    
					if ( this.IsScientific == true )
					{
						this.SplitOnE( format.PreviewText, out subFormat, out afterE );
					}
					else
					{
						subFormat = format.PreviewText;
					}

					var digitMatch = digitExpression.Match( subFormat );
					if ( digitMatch.Length > 0 )
					{
						// String.Replace changes every occurrence of the matched text, not only
						// the matched position.
						format.PreviewText = subFormat.Replace( digitMatch.Value, digitMatch.Value + decimalString ) + afterE;
					}

					subFormat = string.Empty;                    
					if ( this.IsScientific == true )
					{
						this.SplitOnE( format.Mask, out subFormat, out afterE );
					}
					else
					{
						subFormat = format.Mask;
					}

					var match = digitExpression.Match( subFormat );
					// Each pass inserts the decimal part after its match in the accumulated mask,
					// so every non-empty match keeps its change.
					var newMask = subFormat;
					int offset = 0;
					while ( match != null )
					{
						if ( string.IsNullOrEmpty( match.Value ) == false )
						{
							newMask = newMask.Insert( match.Index + match.Length + offset, digitString.ToString() );
							offset += digitString.Length;
							format.Mask = newMask + afterE;
						}

						Match nextMatch = match.NextMatch();
						if ( nextMatch != null )
						{
							if ( nextMatch.Success == false )
							{
								break;
							}
							match = nextMatch;
						}
					}
				}
				else
				{
					Match displayMatch = numberExpression.Match( format.PreviewText );
					if ( displayMatch.Length > 0 )
					{
						format.PreviewText = format.PreviewText.Replace( displayMatch.Value, decimalString.ToString() );
					}
					
					Match maskMatch = numberExpression.Match( format.Mask );
					if ( maskMatch.Length > 0 )
					{
						format.Mask = format.Mask.Replace( maskMatch.Value, digitString.ToString() );
					}
				}                    
			}
		}
		
		/// <summary>
		/// Helper method to split the scientific mask string on the "E" which is used to separates the resulting text from the masked (scientific part) text.
		/// </summary>
		/// <param name="stringToSplit"></param>
		/// <param name="part1"></param>
		/// <param name="part2"></param>
		private void SplitOnE(string stringToSplit, out string part1, out string part2)
		{
			// Expects one "E"; with none, array[1] throws, and parts after a second "E" are
			// dropped.
			string[] array = stringToSplit.Split('E');
			part1 = array[0];
			part2 = "E" + array[1];
		}
	}

}
