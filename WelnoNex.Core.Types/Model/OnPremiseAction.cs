/*
 * One on-premise action with id, UTC time, action type and a string value.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OnPremiseAction
    {
        public Guid Id { get; set; }
        public DateTime DateTimeUtc { get; set; }
        public OnPremiseActionType Type { get; set; }
        public string Value { get; set; }
    }
}
