/*
 * Looks up member cards in the VipCards table: one method reports whether a card matching holder
 * name, phone and card number exists, the other returns that card's point and spending totals.
 * Both build SQL text by concatenation, passing every input through EscapeSql, and read the
 * ConnectionString app setting.
 */
using System;
using System.Data;
using System.Text;
using System.Configuration;
using DBUtility;
namespace DAL_DealData
{
    public class DAL_DealDatas
    {
        #region  BasicMethod
        /// <summary>
        /// 判断该会员是否存在
        /// </summary>
        public static bool ExitOrNot_Point_User_Clothes(string UserName, string UserPhone, string UserVIPNO)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from VipCards");
            // All three values must match the same row.
            strSql.Append(" where HolderName='" + EscapeSql(UserName) + "' and HolderTel='" + EscapeSql(UserPhone) + "' and CardNo='" + EscapeSql(UserVIPNO) + "' ");
            return DbHelperSQL.Exists(strSql.ToString(), ConfigurationManager.AppSettings["ConnectionString"].Trim());
        }
        /// <summary>
        /// 查询该会员积分
        /// </summary>
        public static DataTable Balance(string UserVIPNO)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Casting to Float makes each column come back as double.
            strSql.Append("SELECT cast(UndoIntegral as Float) as UndoIntegral,cast(AllIntegral as Float) as AllIntegral,cast(DoIntegral as Float) as DoIntegral,cast(AllConsume as Float) as AllConsume");
            strSql.Append(" FROM VipCards Where CardNo='" + EscapeSql(UserVIPNO) + "'");
            DataTable dt = new DataTable();
            dt = DbHelperSQL.SqlToTable(strSql.ToString().Trim(), dt, ConfigurationManager.AppSettings["ConnectionString"].Trim());
            return dt;
        }

        private static string EscapeSql(string value)
        {
            // Doubling quotes keeps them inside the literal, so O'Neil becomes O''Neil; null stays
            // null and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion  BasicMethod
    }
}
