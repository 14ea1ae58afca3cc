// Stand-in for Google Play Games' PlayGamesPlatform: no Play Games service here, so authentication fails (on the next frame) unless a test's own call signed a user in.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        static readonly PlayGamesPlatform instance = new PlayGamesPlatform();
        readonly LocalUser user = new LocalUser();

        public static PlayGamesPlatform Instance { get { return instance; } }

        public ILocalUser localUser { get { return user; } }

        public void SignOut()
        {
            user.id = null;
            user.userName = null;
        }

        /// <summary>Only tests call this: the next Authenticate succeeds as this user.</summary>
        public void TestSignIn(string id, string userName)
        {
            user.id = id;
            user.userName = userName;
        }

        class LocalUser : ILocalUser
        {
            public string id { get; set; }
            public string userName { get; set; }

            public void Authenticate(Action<bool> callback)
            {
                Engine.Delay(0f, () => callback(id != null));
            }
        }
    }
}
