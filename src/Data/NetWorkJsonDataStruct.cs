/*
 * Plain serializable records for the server's JSON answers, grouped as nested classes. They hold
 * no logic, and their field names are the keys a field-name JSON serializer matches, so renaming a
 * field leaves it empty after parsing.
 */
using System;

namespace Data
{
    /// <summary>
    /// Records of the server's JSON answers (check config, download server, account, start server).
    /// </summary>
    public class NetWorkJsonDataStruct
    {
        [Serializable]
        public class checkConfigSubInfoDt
        {
            public string version;
            public int version_code;
        }

        [Serializable]
        public class CheckConfigSubDt
        {
            public string publisher_code;
            public int curr_version_code;
            public string curr_version;
            /// <summary>
            /// One entry per known version, each pairing the version string with its number.
            /// </summary>
            public checkConfigSubInfoDt[] all_version;
        }

        [Serializable]
        public class DownLoadServerDt
        {
            public string url_prefix;
            public int version;
            public int error_code;
            public string error_msg;
        }

        [Serializable]
        public class ServerAccountDt
        {
            /// <summary>
            /// Error fields arrive in the same record as the data, so callers check error_code on
            /// the parsed object itself.
            /// </summary>
            public int error_code;
            public string access_info;
            public string token;
            public string error_msg;
            public string account_type;
        }

        [Serializable]
        public class StartServerDtSub
        {
            public object[] payment;
            public object[] mail;
            public object[] slots;
            public object[] patch;
            public object[] rank;
            public object[] account;
            public object[] support;
        }
    }
}
