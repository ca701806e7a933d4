/*
 * Returns class names with ids and an optional default class id, which can be null.
 */
using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetClassesForParentResponse
    {
        public Guid? DefaultClassId { get; set; }
        public List<NameAndId> Classes { get; set; }
    }
}
