/*
 * Signs a player in through Google Play Games for Lua scripts and returns the player's id and
 * name. SignIn and SignOut both make PlayGamesPlatform the active social platform first.
 * HaveGameServer and IsLogined return fixed values.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

namespace CManager
{
    public class GameServerManager : CTools.Singleton<GameServerManager>
    {
        public class UserInfo
        {
            public string Identifier;
            public string Name;
        }

        void InitGameServerManager()
        {

        }

        public bool HaveGameServer()
        {
            return true;
        }

        public bool IsLogined()
        {
            return false;
        }

        /// <summary>
        /// On success the Lua callback gets status 0 and a UserInfo, and the platform then signs
        /// out right away. On failure the callback is never called, and only a log line is written.
        /// </summary>
        public void SignIn(LuaFunction loginCallBack)
        {
            Social.Active = PlayGamesPlatform.Instance;
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    Debug.Log("Login Sucess");
                    Debug.LogError("my name:" + Social.localUser.userName);
                    Debug.LogError(Social.localUser.ToString());
                    loginCallBack.Call(0, new UserInfo() { Identifier = Social.localUser.id,Name = Social.localUser.userName});
                    (Social.Active as PlayGamesPlatform).SignOut();
                }
                else
                {
                    Debug.Log("Login failed");
                }
            });
        }

        /// <summary>
        /// Calls the Lua callback with status 0 right after signing out.
        /// </summary>
        public void SignOut(LuaFunction loginCallBack)
        {
            Social.Active = PlayGamesPlatform.Instance;
            (Social.Active as PlayGamesPlatform).SignOut();
            loginCallBack.Call(0);
        }
    }
}
