using WelnoNex.Core.Types.Model;
using System;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// Encapsulates a request for view data on a Universe's Members.
	/// </summary>
	public class GetUniverseMembersViewDataRequest
	{
		/// <summary>
		/// The ID of the universe whose members to return.
		/// </summary>
		public System.Guid UniverseId { get; set; }
		/// <summary>
		/// Tells the service the desired page size and the particular page of data required.
		/// </summary>
		public PageDetails PageDetails { get; set; }
	}

}
