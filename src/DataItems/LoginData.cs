/*
 * Holds property containers for a login result: Root carries a code, a message and a DataItem with
 * the user's ids, names, avatar, sex and token.
 */
namespace KCommon.DataItems
{
    public class LoginData
    {
        public class Root
        {
            /// <summary>
            /// The code is kept as a string, so callers compare text, not numbers.
            /// </summary>
            public string code { get; set; }
            public string msg { get; set; }
            public DataItem data { get; set; }
        }

        public class DataItem
        {
            public string user_id { get; set; }
            public string login_name { get; set; }
            public string user_name { get; set; }
            public string avatar { get; set; }
            public string sex { get; set; }
            public string token { get; set; }
        }
    }
}
