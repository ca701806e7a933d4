/*
 * Describes an effective permission by its level, plus optional dataset Ids, team Ids and a user
 * flag, each of which stays null when unset.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EffectivePermission
    {
        public PermissionSummaryLevel Level { get; set; }
        public List<Guid>? DatasetIds { get; set; }
        public List<Guid>? TeamIds { get; set; }
        public bool? User { get; set; }
    }
}
