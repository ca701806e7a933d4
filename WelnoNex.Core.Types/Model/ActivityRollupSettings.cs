using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// ExcludedCompanyIds is stored as passed, not copied, so later changes to the caller's list
	/// show through here.
	/// </summary>
	public class ActivityRollupSettings
	{
		public ActivityRollupSettings() {}
		public ActivityRollupSettings(List<Guid> excludedCompanyIds)
		{
			this.ExcludedCompanyIds = excludedCompanyIds;
		}
		/// <summary>
		/// If this list has items the activity will not be rolled to parent companies if they are in this list.
		/// </summary>
		public List<Guid> ExcludedCompanyIds { get; set; }
	}
}
