// Stand-in for UnityEngine.Social and UnityEngine.SocialPlatforms (ISocialPlatform, ILocalUser): the active platform, set by the caller, does the work.
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }

    public interface ILocalUser
    {
        string id { get; }
        string userName { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        public static SocialPlatforms.ISocialPlatform Active { get; set; }

        public static SocialPlatforms.ILocalUser localUser { get { return Active.localUser; } }
    }
}
