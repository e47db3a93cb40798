/*
 * Deletes and rebuilds the SQLite file once from a schema script plus one row, then checks the
 * lookup and balance queries against it.
 */
using System.Configuration;
using System.Data;
using System.IO;
using DAL_DealData;
using DBUtility;
using Xunit;

public class DAL_DealDatasTests
{
    static DAL_DealDatasTests()
    {
        File.Delete("vip.db");
        // The doubled quote stores O'Neil, so the lookup test also covers an apostrophe in a name.
        DbHelperSQL.SqlToTable(File.ReadAllText("../../../../src/VipCards.sql") + "insert into VipCards values('C1','O''Neil','555',1.5,10,8.5,99.9)", new DataTable(), ConfigurationManager.AppSettings["ConnectionString"]);
    }

    [Fact]
    public void ExitOrNot_Point_User_Clothes()
    {
        Assert.True(DAL_DealDatas.ExitOrNot_Point_User_Clothes("O'Neil", "555", "C1"));
        Assert.False(DAL_DealDatas.ExitOrNot_Point_User_Clothes("O'Neil", "556", "C1"));
    }

    [Fact]
    public void Balance()
    {
        // The single row must hold exactly the four stored numbers in order.
        Assert.Equal(new object[] { 1.5, 10.0, 8.5, 99.9 }, DAL_DealDatas.Balance("C1").Rows[0].ItemArray);
        // An unknown card yields an empty table rather than an error.
        Assert.Empty(DAL_DealDatas.Balance("C2").Rows);
    }
}
