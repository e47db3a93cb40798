/*
 * Looks up a record from three command-line arguments, then prints each column of its Balance row.
 */
using System;
using System.Data;
using DAL_DealData;

if (DAL_DealDatas.ExitOrNot_Point_User_Clothes(args[0], args[1], args[2]))
{
    DataTable dt = DAL_DealDatas.Balance(args[2]);
    foreach (DataColumn column in dt.Columns)
        Console.WriteLine(column.ColumnName + ": " + dt.Rows[0][column]);
}
else
    Console.WriteLine("会员不存在");
