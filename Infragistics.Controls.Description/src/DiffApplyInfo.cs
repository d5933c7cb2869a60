/*
 * Gathers the results of applying a diff: a set of removed node Ids, property-value actions and
 * collection-content actions, all starting empty.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description {
	internal class DiffApplyInfo {
		public DiffApplyInfo() {
		
			this.RemovedIds = new HashSet<long>();
			this.NewPropertyValues = new List<DescriptionTreeAction>();
			this.NewCollectionContent = new List<DescriptionTreeAction>();
		}
		
		public HashSet<long> RemovedIds { get; set; }
		public List<DescriptionTreeAction> NewPropertyValues { get; set; }
		public List<DescriptionTreeAction> NewCollectionContent { get; set; }
	}
}
