/*
 * Reads patmap.db, the SQLite file beside the executable, and returns results as strings. Each
 * call opens its own connection through OpenConnection and disposes it before returning. Values
 * pass through GetText, which turns NULL into "" and formats other values without regard to the
 * user's culture. The list queries treat a failing statement as no rows, while the city lookup
 * lets database errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;

namespace patmap
{
    /// <summary>
    /// SQLiteデータベース(patmap.db)へのアクセスクラス
    /// </summary>
    public class clsSqliteAccess
    {
        //データベースファイル（実行ファイルと同じフォルダに置かれたpatmap.db）
        private static readonly string C_DB_PATH =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "patmap.db");

        //**************************************************
        //機　能：SQL文を実行し、結果を列ごとのリストで返す
        //引　数：pSql   実行するSQL文
        //　　　　pLists 結果（pLists[i]に i列目の全行の値を文字列で格納。NULLは""）
        //　　　　pCount 取得する列数
        //戻り値：なし
        //備　考：実行できないSQL文（全条件が未選択の検索など）は該当なし（空のリスト）とする
        //**************************************************
        public void GetListTableDBInfo(string pSql, out List<string>[] pLists, int pCount)
        {
            // The lists are created before the query runs, so the caller gets pCount empty lists
            // even when the statement fails; a pCount of 0 gives an empty array.
            pLists = new List<string>[pCount];
            for (int i = 0; i < pCount; i++)
            {
                pLists[i] = new List<string>();
            }

            // Only SQLiteException is caught. If it happens part-way through, the rows already
            // read stay in the lists, and other exception types reach the caller.
            try
            {
                using (SQLiteConnection tConn = OpenConnection())
                using (SQLiteCommand tCmd = new SQLiteCommand(pSql, tConn))
                using (SQLiteDataReader tReader = tCmd.ExecuteReader())
                {
                    // Each row adds one value to every list, so all the lists have the same length
                    // and index r refers to row r in each of them.
                    while (tReader.Read())
                    {
                        for (int i = 0; i < pCount; i++)
                        {
                            pLists[i].Add(GetText(tReader, i));
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                //条件の無いSQL文など実行できないSQL文は該当なしとする
            }
        }

        //**************************************************
        //機　能：書式と引数からSQL文を組み立てて実行し、結果の1列目を返す
        //引　数：pFormat SQL文の書式（{0}～が引数に置き換わる）
        //　　　　pArgs   書式に埋め込む引数
        //　　　　pList   結果（全行の1列目の値を文字列で格納。NULLは""）
        //戻り値：なし
        //備　考：
        //**************************************************
        public void GetListTableDBInfo(string pFormat, string[] pArgs, out List<string> pList)
        {
            List<string>[] tLists;
            // The cast makes the array's elements the format arguments. For example, "SELECT NAME
            // FROM T WHERE ID='{0}'" with {"5"} runs with ID='5', and only column 0 is kept.
            GetListTableDBInfo(string.Format(pFormat, (object[])pArgs), out tLists, 1);
            pList = tLists[0];
        }

        //**************************************************
        //機　能：自治体テーブルから指定自治体の指定列の値を取得する
        //引　数：pCityCode 市区町村コード（"1101"のような先頭0なしも可）
        //　　　　pColumns  取得する列名
        //　　　　pValues   結果（pColumnsと同じ並び。該当自治体がなければ全てnull、NULLは""）
        //戻り値：なし
        //備　考：
        //**************************************************
        public void GetCityTableDBInfo(string pCityCode, string[] pColumns, out string[] pValues)
        {
            pValues = new string[pColumns.Length];

            // Column names are joined into the SELECT list, so {"A","B"} gives "SELECT A,B FROM
            // 自治体テーブル WHERE CITY_CODE = @code"; the code itself is bound as a parameter.
            string tSql = string.Format("SELECT {0} FROM 自治体テーブル WHERE CITY_CODE = @code",
                                        string.Join(",", pColumns));
            using (SQLiteConnection tConn = OpenConnection())
            using (SQLiteCommand tCmd = new SQLiteCommand(tSql, tConn))
            {
                tCmd.Parameters.AddWithValue("@code", pCityCode);
                using (SQLiteDataReader tReader = tCmd.ExecuteReader())
                {
                    // Only the first matching row is read. With no match, pValues stays all null,
                    // and with no catch here any database error propagates.
                    if (tReader.Read())
                    {
                        for (int i = 0; i < pColumns.Length; i++)
                        {
                            pValues[i] = GetText(tReader, i);
                        }
                    }
                }
            }
        }

        //**************************************************
        //機　能：データベースへの接続を開く
        //引　数：なし
        //戻り値：開いた接続（呼び出し側で破棄すること）
        //備　考：
        //**************************************************
        private static SQLiteConnection OpenConnection()
        {
            SQLiteConnection tConn = new SQLiteConnection("Data Source=" + C_DB_PATH);
            tConn.Open();
            return tConn;
        }

        //**************************************************
        //機　能：読み込み行の指定列の値を文字列で返す
        //引　数：pReader 読み込み中のリーダー
        //　　　　pIndex  列番号
        //戻り値：値の文字列（NULLは""）
        //備　考：
        //**************************************************
        private static string GetText(SQLiteDataReader pReader, int pIndex)
        {
            if (pReader.IsDBNull(pIndex))
            {
                return "";
            }
            // InvariantCulture writes a real such as 12.5 as "12.5" under any user locale.
            return Convert.ToString(pReader.GetValue(pIndex), CultureInfo.InvariantCulture);
        }
    }
}
