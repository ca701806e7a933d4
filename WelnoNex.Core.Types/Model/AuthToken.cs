using System;

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents the authorization to use the web service for reads and writes
	/// on data from an organization's database.
	/// </summary>
	public class AuthToken
	{
		/// <summary>
		/// Initializes a new instance of the AuthtToken class.
		/// </summary>
		/// <param name="token">The authorization token.</param>
		/// <param name="expiryDateUtc">The token's expiry date.</param>
		public AuthToken(
			string token,
			DateTime expiryDateUtc)
		{
			// expiryDateUtc is stored without conversion, so callers must pass a UTC time;
			// comparing it with local time would shift the expiry by the local offset.
			this.Token = token;
			this.ExpiryDateUtc = expiryDateUtc;
		}

		/// <summary>
		/// Initializes a new instance of the AuthToken class.
		/// </summary>
		public AuthToken()
		{
		}

		/// <summary>
		/// The token that must be supplied by client web service calls.
		/// </summary>
		public string Token { get; set; }
		/// <summary>
		/// Gets a value representing the expiry date (UTC) of the token.
		/// </summary>
		public DateTime ExpiryDateUtc { get; set; }
	}
}
