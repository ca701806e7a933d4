/*
 * Carries user-defined field values for one item, identified by its entity type name and ItemId
 * Guid.
 */
using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests
{
	public class UpdateUserDefinedFieldValuesRequest
	{
		public string EntityType { get; set; }
		public Guid ItemId { get; set; }
		public List<UserDefinedFieldIdAndValue> Values { get; set; }
		
	}

}
