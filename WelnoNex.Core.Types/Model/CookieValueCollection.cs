/*
 * Holds a set of cookie values together with their UTC expiry, the user name and an on-premise
 * flag.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class CookieValueCollection
    {
        #region Public Properties

        public DateTime ExpiryUTC { get; set; }

        public List<CookieValue> CookieValues { get; set; }

        public string UserName { get; set; }
        public bool OnPremise { get; set; }

        #endregion
    }
}
