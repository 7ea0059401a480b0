/*
 * Unity component that, when it starts, creates a "batchtest" table and inserts 200 rows through
 * one SQLiteHelper instance, closing that connection afterwards; Start runs only the insert
 * routine.
 */
using System.Data;
using UnityEngine;
using UnityEngine.UI;

public class SQLiteDemo : MonoBehaviour
{
    private SQLiteHelper sql;

	void Start()
    {
        TestBatchInsert();
    }

    private void TestDelete()
    {
        SQLiteHelper.DeleteValues("batchtest", new[] { "ID", "Name" }, new[] { "=", "=" }, new[] { "2", "'a1'" }, true);
    }
    private void TestRead()
    {
        SQLiteHelper.SQLiteReaderDataWarp result = SQLiteHelper.ReadFullTableA("batchtest");
        var reader = result.reader;
        while (reader.Read())
        {
            int num = reader.GetInt32(reader.GetOrdinal("ID"));
            string name = reader.GetString(reader.GetOrdinal("NAME"));
            Debug.Log(num + "/" + name);
        }
        result.CloseConnection();
    }
    private void TestBatchInsert()
    {
        SQLiteHelper.CreateTableA("batchtest", new[] { "ID", "NAME" }, new[] { "INTEGER", "TEXT" });
        var arr = new string[200][];
        for (var i = 0; i < arr.Length; i++)
        {
            arr[i] = new string[2];
            // IDs are built as text by prefixing "1", so i = 0 gives "10" and i = 12 gives "112".
            arr[i][0] = ("1" + i); 
            // Names carry their own single quotes, as in "'a7'", since they are passed as SQL
            // literals.
            arr[i][1] = ("'a" + i + "'"); 
        }

        var sqlData = new SQLiteHelper(SQLiteHelper.GetSQLdb());
        for (var i = 0; i < arr.Length; i++)
            sqlData.InsertValues("batchtest", arr[i]);
        sqlData.CloseConnection();
        
    }
}
