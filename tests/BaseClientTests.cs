using System;
using System.Data;
using BaseClient;
using Xunit;

namespace OrderTests
{
    [Collection("Server")]
    public class BaseClientTests
    {
        [Fact]
        public void SignInFillsTheUserAndRefusesAWrongPassword()
        {
            Assert.Equal(1, BaseOp.Userid);
            Assert.Equal("管理员", BaseOp.Username);
            Assert.Equal("订单管理", BaseOp.ModuleName);
            Assert.Equal(1, GetBaseData.UserCs.Rows.Count);
            Assert.True(BaseOp.BillReport.Rows.Count >= 4);
            Assert.False(BaseOp.Login("admin", "wrong"));
            Assert.False(BaseOp.Login("admin' or '1'='1", "x' or '1'='1"));
        }
    }
}
