using System.Windows;
namespace Infragistics.Controls
{
	/// <summary>
	/// Encapsulates a template and matching criteria for an item container to be used when displaying <see cref="XamRadialMenu"/> Items.
	/// </summary>
	public class ItemContainerDefinition
	{
		/// <summary>
		/// Gets or sets the template to be used to render the container for a given item.
		/// </summary>
		public DataTemplate ItemContainerTemplate { get; set; }
	
		/// <summary>
		/// Returns the <see cref="IMatchCondition"/> to be used to determine which item container template should be used to render an item.
		/// </summary>
		public IMatchCondition Condition { get; set; 
		}
	}
}
