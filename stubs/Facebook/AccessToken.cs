// Stand-in for the Facebook SDK's Facebook.Unity.AccessToken: nobody is signed in until a test's own call sets CurrentAccessToken.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public class AccessToken
    {
        /// <summary>
        /// Anyone can set it here; in the Facebook SDK only the SDK itself sets it.
        /// </summary>
        public static AccessToken CurrentAccessToken { get; set; }

        public AccessToken(string tokenString, string userId, DateTime expirationTime, IEnumerable<string> permissions, DateTime? lastRefresh)
        {
            TokenString = tokenString;
            UserId = userId;
            ExpirationTime = expirationTime;
            Permissions = permissions;
            LastRefresh = lastRefresh;
        }

        public string TokenString { get; private set; }
        public DateTime ExpirationTime { get; private set; }
        public IEnumerable<string> Permissions { get; private set; }
        public string UserId { get; private set; }
        public DateTime? LastRefresh { get; private set; }

        public override string ToString()
        {
            return string.Format("AccessToken(user {0}, expires {1:u})", UserId, ExpirationTime);
        }
    }
}
