/*
 * Reads and writes a local SQLite database for Unity through Mono.Data.Sqlite. Instance methods
 * run on one connection opened by the constructor, and the fields hold the latest command and
 * reader until CloseConnection releases them. Static methods open a fresh connection from GetSQLdb
 * on each call and close it in a finally block. Readers that must outlive the call are returned
 * inside SQLiteReaderDataWarp, whose CloseConnection the caller must invoke. SQL text is built by
 * joining caller strings verbatim, so every value passed in must already be an SQL literal, and
 * CreateTableA migrates an existing table whose column count differs.
 */
using UnityEngine;
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Mono.Data.Sqlite;

[ResourceAttr(Name ="SQLiteHelper")]
public class SQLiteHelper
{
    /// <summary>
    /// Shared connection for every instance method; set to null by CloseConnection, so instance
    /// calls after that throw NullReferenceException.
    /// </summary>
    private SqliteConnection dbConnection;
    /// <summary>
    /// Latest command made by an instance method; each call overwrites it, and CloseConnection
    /// cancels only this one.
    /// </summary>
    private SqliteCommand dbCommand;
    /// <summary>
    /// Reader from the most recent instance ExecuteQuery; earlier readers are replaced here, and
    /// only this one is closed by CloseConnection.
    /// </summary>
    private SqliteDataReader dataReader;

    /// <summary>
    /// Opens a connection of its own (e.g. GetSQLdb()); the instance methods run on it until
    /// CloseConnection.
    /// </summary>
    public SQLiteHelper(string connectionString)
    {
        dbConnection = new SqliteConnection(connectionString);
        dbConnection.Open();
    }

    /// <summary>
    /// Builds the connection string that every static method and GetOpenConnection open; the result
    /// points at sqlite4unity.db under Application.persistentDataPath with synchronous = OFF.
    /// </summary>
    public static string GetSQLdb()
    {
        string dataSource = "data source=" + Application.streamingAssetsPath + "/sqlite4unity.db" + ";synchronous = OFF;";
        dataSource = "URI=file:" + Application.persistentDataPath + "/sqlite4unity.db" + ";synchronous = OFF;";
        return dataSource;
    }

    /// <summary>
    /// Pairs an open reader with the connection it came from, so both can be closed together once
    /// reading ends; ExecuteQueryWithNewCnn creates it.
    /// </summary>
    public class SQLiteReaderDataWarp
    {
        private SqliteConnection cnn;
        public SqliteDataReader reader;

        public SQLiteReaderDataWarp(SqliteConnection cnn, SqliteDataReader reader)
        {
            this.cnn = cnn;
            this.reader = reader;
        }
        public SqliteConnection GetConnection()
        {
            return cnn;
        }

        /// <summary>
        /// Closes the reader first, then its connection.
        /// </summary>
        public void CloseConnection()
        {
            if (reader != null)
                reader.Close();
            CloseCon(cnn);
        }
    }

    /// <summary>
    /// Runs any statement, including INSERT, UPDATE and DELETE built elsewhere, on the shared
    /// connection, and keeps the reader in dataReader for CloseConnection.
    /// </summary>
    public SqliteDataReader ExecuteQuery(string queryString)
    {
        dbCommand = dbConnection.CreateCommand();
        dbCommand.CommandText = queryString;
        dataReader = dbCommand.ExecuteReader();
        return dataReader;
    }

    /// <summary>
    /// Returns the number of rows the statement changed.
    /// </summary>
    public int ExecuteNonQuery(string queryString)
    {
        dbCommand = dbConnection.CreateCommand();
        dbCommand.CommandText = queryString;
        return dbCommand.ExecuteNonQuery();
    }
    /// <summary>
    /// Order is command, then reader, then connection; the fields are nulled so a second call skips
    /// the command and reader and passes null to CloseCon, which ignores it.
    /// </summary>
    public void CloseConnection()
    {
        if (dbCommand != null)
            dbCommand.Cancel();
        dbCommand = null;

        if (dataReader != null)
            dataReader.Close();
        dataReader = null;

        CloseCon(dbConnection);
        dbConnection = null;
    }

    /// <summary>
    /// 读取整张数据表
    /// </summary>
    /// <param name="tableName">数据表名称</param>
    /// <returns> (IDataReader) 包含数据表的阅读器</returns>
    public SqliteDataReader ReadFullTable(string tableName)
    {
        // The table name is appended as given, with no quoting.
        string query = "SELECT * FROM " + tableName;
        return ExecuteQuery(query);
    }

    /// <summary>
    /// 向指定数据表中插入数据
    /// </summary>
    /// <param name="tableName">表名称</param>
    /// <param name="values">插入的数值</param>
    /// <returns> (IDataReader) 返回的数据阅读器</returns>
    public SqliteDataReader InsertValues(string tableName, string[] values)
    {
        //获取数据表中字段数目
        int fieldCount = GetRowCount(tableName, dbConnection);

        //当插入的数据长度不等于字段数目时引发异常
        if (values.Length != fieldCount)
        {
            // GetRowCount yields the table's column count, so a row with a different number of
            // values is refused before any SQL runs.
            throw new SqliteException("values.Length!=fieldCount");
        }
        // Values are joined as written, e.g. {"1","'a'"} gives "INSERT INTO t VALUES (1, 'a' )";
        // strings must already carry their quotes.
        string query = "INSERT INTO " + tableName + " VALUES (" + values[0];
        for (int i = 1; i < values.Length; i++)
        {
            query += ", "+values[i];
        }
        query += " )";
        return ExecuteQuery(query);
    }


    // 从指定表中读取全部数据  并返回成相应的结构体
    public static T[] ReadFullTable<T>(string table)
    {
        Type type = typeof(T);
        // Columns are matched to T's public fields by name.
        FieldInfo[] array = type.GetFields ();
		List<T> list  = new List<T>();

        //执行查询
        SQLiteReaderDataWarp swarp = ReadFullTableA(table);
        SqliteDataReader reader = swarp.reader;

		try{
        while (reader.Read())
        {
            // T needs a parameterless constructor; structs always qualify.
            T t  = (T)Activator.CreateInstance (type);
             
            //对每个结构体中的成员进行赋值
            for (int i = 0; i < array.Length; i++)
            {
                FieldInfo info = array [i];
                // Only int and string fields are filled; fields of any other type keep their
                // default.
                if(info.FieldType.Equals(typeof(int)))
				{
					// A NULL int column becomes 0.
					if (!reader.IsDBNull (reader.GetOrdinal (info.Name)))
						info.SetValue (t,reader.GetInt32(reader.GetOrdinal (info.Name))) ;
					else
						info.SetValue (t,0);
				}
				else if(info.FieldType.Equals(typeof(string)))
				{
					// A NULL string column becomes the text "0", not null.
					if (!reader.IsDBNull (reader.GetOrdinal (info.Name)))
						info.SetValue (t,reader.GetString(reader.GetOrdinal (info.Name))) ;
					else
						info.SetValue (t,(string)"0");
				}
            }
			list.Add (t);
        }
		}
		catch(Exception e)
		{
            // A field with no matching column makes GetOrdinal throw; the error is logged and the
            // rows read so far are returned, not rethrown.
            Util.LogError(e.Message);
		}
        finally
        {
            if (swarp != null)
            {
                swarp.CloseConnection();
            }
        }
        return list.ToArray ();
	}

    //批量插入数据记录
    public static void BatchInsert<T>(string table,T[] obj)
    {
         
        // Turns each object into a row of SQL literal strings in field order, which must match the
        // table's column order.
        string[][] datas = new string[obj.Length][];
        for(int i = 0 ; i < obj.Length ; i ++)
        {
            T t = obj [i];
            // Uses the element's runtime type, so a null element throws NullReferenceException
            // here.
            Type type = t.GetType ();
            FieldInfo[] array = type.GetFields ();

            datas [i] = new string[array.Length];

            for (int j = 0; j < array.Length; j++)
            {
                FieldInfo info = array [j];
                if ( info.FieldType.Equals (typeof(int))) {
                    // Ints are written as plain decimal text.
                    datas[i][j] = info.GetValue (t).ToString();
                }
                else if(info.FieldType.Equals(typeof(string)))
                {
                    // Strings are quoted with inner quotes doubled, e.g. O'Neil becomes 'O''Neil';
                    // a null string becomes NULL.
                    datas[i][j] = info.GetValue (t) == null ? "NULL" : "'"+ info.GetValue (t).ToString().Replace("'", "''")+"'";
                }
            }
        }
        // An empty array writes nothing and opens no connection.
        if(obj.Length>0)
            BatchInsertValues (table, datas);
    }

    /// <summary>
    /// 读取整张数据表
    /// </summary>
    /// <param name="tableName">数据表名称</param>
    /// <returns> (IDataReader) 包含数据表的阅读器</returns>
    public static SQLiteReaderDataWarp ReadFullTableA(string tableName)
    {
        // The caller owns the returned wrapper and must call its CloseConnection.
        return ExecuteQueryWithNewCnn("SELECT * FROM " + tableName);
    }

     //更改表指定字段值
    public static void UpdateValue(string tableName, string[] colNames, string[] colValues,
                                                                       string key, string operation, string value)
    {
        // Nothing to set, so it returns before opening a connection.
        if (colValues.Length == 0)
            return;
        
        SqliteConnection cnn  = null;
        try{
            cnn = new SqliteConnection(GetSQLdb());
            cnn.Open();
            // This throw is inside the try, so a length mismatch is only logged and never reaches
            // the caller.
            if (colValues.Length != colNames.Length)
            {
                throw new SqliteException("colNames.Length!=colValues.Length");
            }
            // e.g. colNames {"hp"}, colValues {"10"}, key "id", operation "=", value "3" gives
            // "UPDATE t SET hp=10 WHERE id=3".
            UpdateOne(tableName, colNames, colValues, key, operation, value, cnn);

        }catch(SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }
    }

	
	//插入单条记录
	public static void InsertValue(string tablename,string[] values)
	{
        // An empty row returns early, which also keeps InsertOne from reading values[0].
        if (values.Length == 0)
            return;

        SqliteConnection cnn = null;
        try
        {
            cnn = new SqliteConnection(GetSQLdb());
			cnn.Open();
			// A column-count mismatch is thrown and caught below, so the caller sees only a logged
			// error.
			int fieldCount = GetRowCount(tablename, cnn);
			if (values.Length != fieldCount)
			{
				throw new SqliteException("values.Length!=fieldCount");
			}
            InsertOne(tablename, values, cnn);
        }catch(SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }
	}

	//批量插入记录
	public static void BatchInsertValues(string tablename,string[][] values)
	{
        if (values.Length == 0)
            return;

        SqliteConnection cnn = null;
        try
        {
             cnn = new SqliteConnection(GetSQLdb());
			cnn.Open();
			int fieldCount = GetRowCount(tablename, cnn);
			// Only the first row's length is checked against the column count.
			if (values[0].Length != fieldCount)
			{
				throw new SqliteException("values.Length!=fieldCount");
			}

			// Each row is its own INSERT on the same connection; a SqliteException ends the loop,
			// and rows already inserted stay.
			for(int i = 0 ; i < values.Length ; i ++)
			{
                InsertOne(tablename, values[i], cnn);
			}
        }catch(SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }
	}
	
     //插入一行
    public static int InsertOne(string tableName, string[] values, SqliteConnection cnn)
    {
        // values[0] is read unconditionally, so an empty array throws IndexOutOfRangeException;
        // the static callers return early on empty input.
        StringBuilder sb = new StringBuilder(); 
        sb.Append("INSERT INTO ");
        sb.Append(tableName);
        sb.Append(" VALUES (");
        sb.Append(values[0]);
        for (int i = 1; i < values.Length; i++)
        {
            sb.Append(", ");
            sb.Append(values[i]);
        }
        sb.Append(" )");
        return ExecuteNonQuery(sb.ToString(), cnn); 
    }

     //更改表指定字段值
    private static int UpdateOne(string tableName, string[] colNames, string[] colValues,
                                                                  string key, string operation, string value, SqliteConnection cnn)
    {
        // key, operation and value are joined without spaces, so a word operator such as LIKE must
        // be passed with its own spaces.
        StringBuilder sb = new StringBuilder();
        sb.Append("UPDATE ");
        sb.Append(tableName);
        sb.Append(" SET ");
        sb.Append(colNames[0]);
        sb.Append("=");
        sb.Append(colValues[0]);
        for (int i = 1; i < colValues.Length; i++)
        {
            sb.Append(", ");
            sb.Append(colNames[i]);
            sb.Append("=");
            sb.Append(colValues[i]);
        }
        sb.Append(" WHERE ");
        sb.Append(key);
        sb.Append(operation);
        sb.Append(value);
        return ExecuteNonQuery(sb.ToString(), cnn);
    }
    //获取数据表中数据
    private static int GetRowCount(string tablename, SqliteConnection cnn)
    {
        // The WHERE clause matches no row, so only the result's FieldCount, the column count, is
        // used.
        string quaryStr = "SELECT * FROM " + tablename + " WHERE 1<>1";
        return ExecuteQuery(quaryStr, cnn).FieldCount;
    }

    private static int ExecuteNonQueryWithNewCnn(string tableName, string queryString)
    {
        SqliteConnection cnn = null;
        // Stays 0 when the statement fails and the error is logged.
        int res = 0;
        try
        {
            cnn = new Mono.Data.Sqlite.SqliteConnection(GetSQLdb());
            cnn.Open();

            using (SqliteCommand dbCommand = cnn.CreateCommand())
            {
                dbCommand.CommandText = queryString;
                res = dbCommand.ExecuteNonQuery();
            }

        }
        catch (SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }

        return res;
    }

    /// <summary>
    /// The caller must close the returned connection.
    /// </summary>
    public static SqliteConnection GetOpenConnection()
    {
        SqliteConnection cnn = null;
        cnn = new Mono.Data.Sqlite.SqliteConnection(GetSQLdb());
        cnn.Open();
        return cnn;
    }

    public static SQLiteReaderDataWarp ExecuteQueryWithNewCnn(string queryString)
    {
        SqliteConnection cnn = null;
        SqliteDataReader dataReader = null;

        // The connection is left open inside the wrapper; closing it is the caller's job.
        cnn = new Mono.Data.Sqlite.SqliteConnection(GetSQLdb());
        cnn.Open();
        dataReader = ExecuteQuery(queryString,cnn);

        return new SQLiteReaderDataWarp(cnn,dataReader);
    }

    /// <summary>
    /// Runs on the caller's connection and lets exceptions pass to the caller.
    /// </summary>
    public static int ExecuteNonQuery(string queryString, SqliteConnection cnn)
    {
        int res = 0;

           
        using (SqliteCommand dbCommand = cnn.CreateCommand())
            {
                dbCommand.CommandText = queryString;
                res = dbCommand.ExecuteNonQuery();
            }
        
        
        return res;
    }

    public static SqliteDataReader ExecuteQuery(string queryString, SqliteConnection cnn)
    {
        SqliteDataReader dataReader = null;

            // The command is disposed when the using block ends; the returned reader is left for
            // the caller or its connection to close.
            using (SqliteCommand dbCommand = cnn.CreateCommand())
            {
                dbCommand.CommandText = queryString;
                dataReader = dbCommand.ExecuteReader();
            }
        
        return dataReader;
    }



    /// <summary>
    /// Returns true only when this call created the table; an existing table, migrated or not,
    /// gives false.
    /// </summary>
    public static bool CreateTableA(string tableName, string[] colNames,string[] colTypes)
    {
        Util.Log("CreateTableA-call");

        bool b = false;
        SqliteConnection cnn = null;
        try
        {

            cnn = new SqliteConnection(GetSQLdb());
            cnn.Open();

            // The table name is bound as a parameter for this lookup, unlike the statements built
            // below.
            bool res = IsTableExist(tableName, cnn);
            if (!res)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("CREATE TABLE ");
                sb.Append(tableName);
                sb.Append("( ");
                // colTypes must be at least as long as colNames; e.g. {"id","name"} with
                // {"INTEGER","TEXT"} gives "CREATE TABLE t( id INTEGER, name TEXT  ) ".
                sb.Append(colNames[0]);
                sb.Append(" ");
                sb.Append(colTypes[0]);
                for (int i = 1; i < colNames.Length; i++)
                {
                    sb.Append(", ");
                    sb.Append(colNames[i]);
                    sb.Append(" ");
                    sb.Append(colTypes[i]);
                }
                sb.Append("  ) ");
                ExecuteQuery(sb.ToString(), cnn);
               
                b = true;
            }
            else
            {
                // Only the column count is compared, so a table with the same count but renamed
                // columns is kept unchanged.
                int fieldCount = GetRowCount(tableName, cnn);
              

                // Closed before migrating because UpDateTable opens connections of its own.
                CloseCon(cnn);
                if (fieldCount != colNames.Length)
                {
                    // UpDateTable reads the old column names, renames the table to tableName_old,
                    // calls CreateTableA again, which now finds no table and creates it, then
                    // copies the rows; b stays false here.
                    UpDateTable(ref tableName, colNames, colTypes);
                }
            }
        }catch(SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }
        
        return b;
    }


	//删除全部数据
	public static void DeleteAllValues(string tableName)
	{

        SqliteConnection cnn = null;
        try
        {
            cnn = new SqliteConnection(GetSQLdb());
            cnn.Open();
            // A missing table returns early; the finally block still closes the connection.
            bool isTableExist = IsTableExist(tableName, cnn);
            if (!isTableExist)
                return;
        }
        catch (SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }

        // The delete runs on a second, fresh connection.
        try
        {
            cnn = new SqliteConnection(GetSQLdb());
            cnn.Open();
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM ");
            sb.Append(tableName);
            // WHERE 1=1 matches every row, so all rows are removed and the table itself remains.
            sb.Append(" WHERE 1=1");
            ExecuteNonQuery(sb.ToString(), cnn);
        }
        catch (SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }

    }


    /// <summary>
    /// Accepts null, so finally blocks can call it even when opening failed.
    /// </summary>
    static void CloseCon(SqliteConnection cnn)
    {
        if (cnn != null)
            cnn.Close();
    }

	//删除指定数据
	public static int DeleteValues(string tableName, string[] colNames,string[] operations, string[] colValues,bool isAnd = true)
	{

		// Returns -1 for no conditions without opening a connection.
		if (colNames.Length == 0)
			return -1;
		// This check is before the try, so a mismatch throws SqliteException to the caller.
		if(colNames.Length != colValues.Length ||operations.Length!=colNames.Length  || operations.Length != colValues.Length   )
		{
			throw new SqliteException("colNames.Length!=colValues.Length || operations.Length!=colNames.Length || operations.Length!=colValues.Length");
		}

		 
		int res = 0;
		// e.g. colNames {"id","lv"}, operations {"=",">"}, colValues {"3","5"} with isAnd false
		// gives "DELETE FROM t WHERE id=3 OR lv>5".
		string connector = " AND ";
		if ( ! isAnd)
			connector = " OR ";


        SqliteConnection cnn = null;
        try
        {
            cnn = new SqliteConnection(GetSQLdb());
            cnn.Open();

            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM ");
            sb.Append(tableName);
            sb.Append(" WHERE ");

            sb.Append(colNames[0]);
            sb.Append(operations[0]);
            sb.Append(colValues[0]);

            for (int i = 1; i < colValues.Length; i++)
            {
                sb.Append(connector);
                sb.Append(colNames[i]);
                sb.Append(operations[i]);
                sb.Append(colValues[i]);
            }
            res = ExecuteNonQuery(sb.ToString(), cnn);
        }catch(SqliteException e)
        {
            Debug.LogError(e);
        }
        finally
        {
            CloseCon(cnn);
        }
		// Rows deleted, or 0 when the statement failed and was logged.
		return res;
	}



	//判断数据表是否存在
	static bool IsTableExist(string tableName, SqliteConnection cnn)
	{
		SqliteCommand dbCommand = cnn.CreateCommand();

		// Counts matching entries in sqlite_master; the name is bound as @name.
		dbCommand.CommandText = "SELECT COUNT(*) FROM sqlite_master where type='table' and name=@name;";
		dbCommand.Parameters.Add(new SqliteParameter("@name", tableName));
		if (Convert.ToInt32(dbCommand.ExecuteScalar ()) == 0)
			return false;
		return true;

	}


	/// <summary>
	/// 更新满足条件的数据
	/// </summary>
	/// <returns>The values.</returns>
	/// <param name="tableName">Table name.</param>
	/// <param name="colNames">Col names.</param>
	/// <param name="colValues">Col values.</param>
	/// <param name="key">Key.</param>
	/// <param name="operation">Operation.</param>
	/// <param name="value">Value.</param>
	public SqliteDataReader UpdateValues(string tableName, string[] colNames, string[] colValues,
		string key, string operation, string value)
	{
		// An empty colNames passes this check and then throws IndexOutOfRangeException at
		// colNames[0].
		if (colNames.Length != colValues.Length)
		{
			throw new SqliteException("colNames.Length!=colValues.Length");
		}

		StringBuilder sb = new StringBuilder();
		sb.Append ("UPDATE ");
		sb.Append (tableName);
		sb.Append (" SET ");
		sb.Append (colNames [0]);
		sb.Append ("=");
		sb.Append (colValues [0]);
		for (int i = 1; i < colValues.Length; i++) {
			sb.Append (", ");
			sb.Append (colNames[i]);
			sb.Append ("=");
			sb.Append (colValues[i]);
		}
		sb.Append (" WHERE ");
		sb.Append (key);
		sb.Append (operation);
		sb.Append (value);

		// Runs through the reader path, so the caller gets a reader rather than a row count.
		return ExecuteQuery(sb.ToString());
	}


	/// <summary>
	/// 删除数据   or
	/// </summary>
	/// <returns>The values or.</returns>
	/// <param name="tableName">Table name.</param>
	/// <param name="colNames">Col names.</param>
	/// <param name="operations">Operations.</param>
	/// <param name="colValues">Col values.</param>
	public SqliteDataReader DeleteValuesOR(string tableName, string[] colNames,
		string[] operations,  string[] colValues)
	{
		// Same checks as DeleteValues, but a mismatch always throws and there is no empty-array
		// guard.
		if (colNames.Length != colValues.Length ||operations.Length!=colNames.Length  || operations.Length != colValues.Length   )
		{
			throw new SqliteException("colNames.Length!=colValues.Length || operations.Length!=colNames.Length || operations.Length!=colValues.Length");
		}

		StringBuilder sb = new StringBuilder();
		sb.Append ("DELETE FROM ");
		sb.Append (tableName);
		sb.Append (" WHERE ");

		sb.Append (colNames[0]);
		sb.Append (operations[0]);
		sb.Append (colValues[0]);
		for (int i = 1; i < colValues.Length; i++) {
			// Every condition is joined with OR.
			sb.Append (" OR ");
			sb.Append (colNames[i]);
			sb.Append (operations[i]);
			sb.Append (colValues[i]);
		}
		return ExecuteQuery(sb.ToString ());
	}


	/// <summary>
	/// 删除数据 and
	/// </summary>
	/// <returns>The values and.</returns>
	/// <param name="tableName">Table name.</param>
	/// <param name="colNames">Col names.</param>
	/// <param name="operations">Operations.</param>
	/// <param name="colValues">Col values.</param>
	public SqliteDataReader DeleteValuesAND(string tableName, string[] colNames,
		string[] operations,  string[] colValues)
	{
		if (colNames.Length != colValues.Length ||operations.Length!=colNames.Length  || operations.Length != colValues.Length   )
		{
			throw new SqliteException("colNames.Length!=colValues.Length || operations.Length!=colNames.Length || operations.Length!=colValues.Length");
		}

		StringBuilder sb = new StringBuilder();
		sb.Append ("DELETE FROM ");
		sb.Append (tableName);
		sb.Append (" WHERE ");

		sb.Append (colNames[0]);
		sb.Append (operations[0]);
		sb.Append (colValues[0]);
		for (int i = 1; i < colValues.Length; i++) {
			// Every condition is joined with AND.
			sb.Append (" AND ");
			sb.Append (colNames[i]);
			sb.Append (operations[i]);
			sb.Append (colValues[i]);
		}
		return ExecuteQuery(sb.ToString ());
	}


	/// <summary>
	/// 调整原始数据表
	/// </summary>
	/// <param name="tableName">Table name.</param>
	/// <param name="colNames">Col names.</param>
	/// <param name="colTypes">Col types.</param>
	static void UpDateTable(ref string tableName, string[] colNames,string[] colTypes)
	{
        //获取旧数据表中字段名
        string[] oldColNames = QueryTableColNames(ref tableName);

		//修改原始数据表名
		ReTableName(tableName);
		//创建新表
		CreateTableA(tableName, colNames, colTypes);
		//导入数据
		ImportTable(tableName, colNames, oldColNames);
	}


    /// <summary>
    /// 获取数据表中字段名字
    /// </summary>
    /// <param name="tableName"></param>
    ///<returns> string[] 字段名列表</returns>
    static string[] QueryTableColNames(ref string tableName)
    {
        string query = "PRAGMA table_info('" + tableName + "')";
        List<string> list = new List<string>();

        SQLiteReaderDataWarp swarp = ExecuteQueryWithNewCnn(query);
        SqliteDataReader reader = swarp.reader;

        try
        {
            while (reader.Read())
            {
                list.Add(reader.GetString(reader.GetOrdinal("name")));
            }
        }
        catch (Exception e)
        {
            // Errors are logged and the names read so far are returned; a missing table gives an
            // empty array.
            Util.Log(e.Message);
        }
        finally
        {
            if (swarp != null)
            {
                swarp.CloseConnection();
            }
        }
        return list.ToArray();
    }




    static void ReTableName(string tableName)
	{
        SqliteConnection cnn = new SqliteConnection(GetSQLdb());
        cnn.Open();

        // Drops any leftover tableName_old first so the rename below can't collide with it.
        ExecuteNonQuery("DROP TABLE IF EXISTS " + tableName + "_old", cnn);
        // e.g. "items" becomes "items_old"; failures here propagate to CreateTableA's catch.
        string queryString = "ALTER TABLE "+tableName+" RENAME TO "+tableName+"_old";
        ExecuteQuery(queryString, cnn);
        CloseCon(cnn);
	}


	/// <summary>
	/// Exact, case-sensitive match against each old column name.
	/// </summary>
	static bool FindStrIn(ref string str, string[] colNames)
	{
        for (int i = 0; i < colNames.Length; i++)
        {
            if (colNames[i].Equals(str))
            {
                return true;
            }
        }
        return false;
	}

    /// <summary>
    /// 将原始数据表数据导入新表
    /// </summary>
    /// <param name="tableName"></param>
    /// <param name="newColNames"></param>
    /// <param name="oldColNames"></param>
    static void ImportTable(string tableName, string[] newColNames, string[] oldColNames)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("INSERT INTO ");
        sb.Append(tableName);
        sb.Append(" SELECT ");

        List<string> colnames = new List<string>();
		// Collects the columns that are new in the schema and absent from the old table.
		for(int i = 0 ; i < newColNames.Length ; i ++)
		{
			if(! FindStrIn(ref newColNames[i],oldColNames))
			{
				colnames.Add(newColNames[i]);
			}
		}
        
        for (int i = 0; i < newColNames.Length; i++)
        {
            sb.Append(i == 0 ? "" : ",");
            // New columns come from the alias ne, the freshly created table, and existing ones
            // from ol, the renamed old table.
            sb.Append(colnames.Contains(newColNames[i]) ? "ne." : "ol.");
            sb.Append(newColNames[i]);
        }


        // e.g. old {id,name}, new {id,name,lv} gives "INSERT INTO items SELECT ol.id,ol.name,ne.lv
        // FROM items_old ol LEFT JOIN items ne ON 1=1"; old columns not in the new schema are not
        // copied.
        sb.Append(" FROM ");
		sb.Append(tableName);
        sb.Append("_old ol");
        sb.Append(" LEFT JOIN ");
        sb.Append(tableName);
        sb.Append(" ne ON 1=1");

        // Runs on its own connection; an error is logged and tableName_old is left in place.
        ExecuteNonQueryWithNewCnn(tableName, sb.ToString());
    }

    //判断数据表是否存在
    private bool IsTableExist(string tableName)
    {
        // Overwrites dbCommand, so CloseConnection would cancel this command.
        dbCommand = dbConnection.CreateCommand();
        dbCommand.CommandText = "SELECT COUNT(*) FROM sqlite_master where type='table' and name=@name;";
        dbCommand.Parameters.Add(new SqliteParameter("@name", tableName));
        if (Convert.ToInt32(dbCommand.ExecuteScalar()) == 0)
            return false;
        return true;

    }

    /// <summary>
    /// 读取指定数据表的指定字段
    /// </summary>
    /// <param name="tableName">表名</param>
    /// <param name="items">字段</param>
    /// <param name="colNames">访问的键名</param>
    /// <param name="operations">条件操作符</param>
    /// <param name="colValues">相应的键值</param>
    /// <returns>  (IDataReader)  </returns>
    public SqliteDataReader ReadTable(string tableName, string[] items, string[] colNames,
                                 string[] operations, string[] colValues)
    {
        // items, colNames, operations and colValues each need at least one entry; conditions are
        // joined only with AND.
        string queryString = "SELECT " + items[0];
        for (int i = 1; i < items.Length; i++)
        {
            queryString += ", " + items[i];
        }
        // e.g. items {"id","name"}, colNames {"lv"}, operations {">"}, colValues {"5"} gives
        // "SELECT id, name FROM t WHERE lv > 5".
        queryString += " FROM " + tableName + " WHERE " + colNames[0] + " "
                                    + operations[0] + " " + colValues[0];
        for (int i = 1; i < colNames.Length; i++)
        {
			queryString += " AND " + colNames[i] + " " + operations[i] + " " + colValues[i] + " ";
        }
        return ExecuteQuery(queryString);
    }

    public static void Destroy()
    {
        // Clears the pooled connections of every SqliteConnection, not only those opened here.
        SqliteConnection.ClearAllPools();
    }
}
