/*
 * Names a draft mailing to generate from, with a scheduled flag and an optional send date.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;

public class GenerateMailingFromDraftRequest
{
  public Guid DraftMailingId { get; set; }
  public bool IsScheduled { get; set; }
  public DateTime? ScheduledSendDate { get; set; }
}
