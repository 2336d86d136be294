/*
 * Checks that LoginData.Root deserializes from the login reply's lower-case keys, both when a user
 * is returned and when data is null.
 */
using KCommon.DataItems;
using Newtonsoft.Json;
using Xunit;

namespace KCommon.Tests
{
    public class LoginDataTests
    {
        [Fact]
        public void SuccessfulAnswerFillsUser()
        {
            var root = JsonConvert.DeserializeObject<LoginData.Root>(@"{""code"":""200"",""msg"":""ok"",""data"":{""user_id"":""7"",
                ""login_name"":""li"",""user_name"":""Li Lei"",""avatar"":""a.png"",""sex"":""1"",""token"":""t9""}}");
            Assert.Equal(("200", "ok"), (root.code, root.msg));
            var d = root.data;
            // Comparing arrays checks all six user fields in one assertion, in key order.
            Assert.Equal(new[] { "7", "li", "Li Lei", "a.png", "1", "t9" },
                new[] { d.user_id, d.login_name, d.user_name, d.avatar, d.sex, d.token });
        }

        [Fact]
        public void FailedAnswerLeavesDataNull()
        {
            // An explicit JSON null leaves data null, which callers must check before use.
            var root = JsonConvert.DeserializeObject<LoginData.Root>(@"{""code"":""401"",""msg"":""wrong password"",""data"":null}");
            Assert.Equal("401", root.code);
            Assert.Null(root.data);
        }
    }
}
