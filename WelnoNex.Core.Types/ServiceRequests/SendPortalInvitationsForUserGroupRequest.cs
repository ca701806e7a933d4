/*
 * Names the portal user group targeted by an invitation-sending request.
 */
using System;
using WelnoNex.Core.Types;

namespace WelnoNex.Core.Types.ServiceRequests
{
	public class SendPortalInvitationsForUserGroupRequest
	{
		public Guid PortalUserGroupId { get; set; }

	}

}
