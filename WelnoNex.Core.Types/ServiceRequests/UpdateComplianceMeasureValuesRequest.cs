/*
 * Carries compliance measure values for one item, identified by its entity type name and ItemId
 * Guid.
 */
using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests
{
	public class UpdateComplianceMeasureValuesRequest
	{
		public string EntityType { get; set; }
		public Guid ItemId { get; set; }
		public List<ComplianceMeasureIdAndValue> Values { get; set; }
		
	}

}
