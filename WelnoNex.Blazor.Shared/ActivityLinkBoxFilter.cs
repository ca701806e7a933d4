/*
 * Lists the filter choices, numbered 0 to 2, carried by GetActivityLinkBoxDataRequest.
 */
namespace WelnoNex.Blazor.Shared;

public enum ActivityLinkBoxFilter
{
  None = 0,
  InternalParticipants = 1,
  ExternalParticipants = 2
}
