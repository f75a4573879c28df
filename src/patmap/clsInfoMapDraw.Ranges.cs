/*
 * Sorts each city into a value range by querying SQLite once per range, then colors map features
 * with the color of the range that lists their city code. DrawMapInfo turns a main/sub category
 * into a flat table index, has MakeSqlFormatAndMapColor build one SELECT statement and one color
 * per range, runs each query, and stores the zero-padded, comma-joined codes in _stMapRange.
 * GetAreasStyleWithRangeColor reads _stMapRange for every feature row, so DrawMapInfo must run
 * before the map is drawn. Both methods call _MainForm, so NotifyMainForm has to come first. The
 * remaining methods read or edit range bounds, colors and divisors in m_stTable by combo index,
 * and they ignore or fall back on indices that are too large.
 */
using SharpMap;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Rendering.Thematics;
using SharpMap.Styles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace patmap
{
    public partial class clsInfoMapDraw
    {
        //-----------------------------------------------------------------------
        // 表示レンジセット（レンジは20種類まで。それ以上になってもエエか…）
        // pAllMap == true なら選択都市の色指定が無効になる
        //-----------------------------------------------------------------------
        public void DrawMapInfo(int pMainKind, int pSubKind, bool pAllMap)
        {
            // メインカテゴリ、サブカテゴリから実際にセットするレンジのテーブル位置を選択
            int Kind = ConvTableIndex(pMainKind, pSubKind);

            // These arrays are filled together by MakeSqlFormatAndMapColor and share indices with
            // the ranges, so entry i of each belongs to range i.
            string[] szFormatInput;
            Color[] ucColorInput;

            // Each call discards the earlier results and sizes the array to the current table's
            // range count, which matches the query count built below.
            _stMapRange = new ST_MAP_RANGE[m_stTable[Kind].m_Range.Length];

            ////////////////////////////////////
            // SQLite読み込みのSQL文生成
            MakeSqlFormatAndMapColor(m_stTable[Kind], out szFormatInput, out ucColorInput);

            List<string> ListCityCode;
            // This same argument array goes with every query, since each SQL statement already
            // contains its table, column and bounds.
            string[] szArgs = { "dummy" };

            // レンジの数だけ
            for (int i = 0; i < szFormatInput.Length; i++)
            {
                // SQL文に合致する都影響を持ってきて文字列として作成
                _SqliteAccess.GetListTableDBInfo(szFormatInput[i], szArgs, out ListCityCode);

                // レンジの色だけはセットしておく
                _stMapRange[i]._MapRangeColorKind = ucColorInput[i];

                // Each range starts from an empty string so the += below builds a fresh list, and
                // the style lookup never meets a null.
                _stMapRange[i]._StrSelectCityCode = "";

                // パッと図モード
                if (_MainForm.GetSelectRangeCityCode().Length > 0 && pAllMap == false)
                {
                    // 選択コードに含まれていれば
                    foreach (string tmp in ListCityCode)
                    {
                        // Codes are left-padded to five digits (for example "1101" becomes
                        // "01101") so they match the selection string and the padded feature codes
                        // in GetAreasStyleWithRangeColor.
                        var tmp1 = tmp.PadLeft(5, '0');

                        // IndexOf is a plain substring search of the selection string, so a code
                        // is kept whenever its five digits appear anywhere in that string.
                        if (_MainForm.GetSelectRangeCityCode().IndexOf(tmp1) >= 0)
                            _stMapRange[i]._StrSelectCityCode += tmp1 + ",";
                    }
                }
                else    // 全国表示
                {
                    // With no selection, or when pAllMap is true, every returned code is kept, and
                    // each one is followed by a comma.
                    foreach (string tmp in ListCityCode)
                        _stMapRange[i]._StrSelectCityCode += tmp.PadLeft(5, '0') + ",";
                }

            } // for (int i =

        }   // DrawMapInfo()

        //-----------------------------------------------------------------------
        // カテゴリからテーブル位置を選択
        //-----------------------------------------------------------------------
        public int ConvTableIndex(int pMain, int pSub)
        {
            // The sub-item counts of all earlier main categories are added up, then pSub is added.
            // With main categories of 3 and 4 sub-items, pMain=2 and pSub=1 give 3+4+1=8.
            int buff = 0;

            for (int i = 0; i < pMain; i++)
                buff += _stInfoMapDrawArray[i].m_SubItems.Length;

            return buff + pSub;

        }   // ConvTableIndex()

        //-----------------------------------------------------------------------
        // レンジの色、文字セットアップ指定
        //-----------------------------------------------------------------------
        private void MakeSqlFormatAndMapColor(ST_INFO_MAP_TABLE pTable, out string[] pFormat, out Color[] pColor)
        {
            // The m_Special value picks the query form: 1 gives a lower bound only (>= Min), 0
            // gives an inclusive Between Min And Max, 2 gives an upper bound only (<= Max), and
            // any other value gives the exception query. When m_DivNum is 1 the column is cast to
            // INTEGER and the bounds are used as stored. Otherwise it is cast to REAL and the
            // bounds are divided, so a Min of 15000 with m_DivNum 10000 becomes 1.5.
            pFormat = new string[pTable.m_Range.Length];
            pColor = new Color[pTable.m_Range.Length];

            // レンジの数だけ
            for (int i = 0; i < pTable.m_Range.Length; i++)
            {
                // 先頭
                if (pTable.m_Range[i].m_Special == 1)
                {
                    // 整数型の場合
                    if (pTable.m_Range[i].m_DivNum == 1)
                        pFormat[i] = string.Format("SELECT CITY_CODE FROM {0} where cast({1} as INTEGER) >= {2}",
                            pTable.m_TableName, pTable.m_ColName, pTable.m_Range[i].m_Min);
                    else // 小数点型の場合(1万で割った値で処理されている)
                        pFormat[i] = string.Format("SELECT CITY_CODE FROM {0} where cast({1} as REAL) >= {2}",
                            pTable.m_TableName, pTable.m_ColName, (double)pTable.m_Range[i].m_Min / pTable.m_Range[i].m_DivNum);
                }
                // 途中あるいは最後
                else if (pTable.m_Range[i].m_Special == 0)
                {
                    // 整数型の場合
                    if (pTable.m_Range[i].m_DivNum == 1)
                        pFormat[i] = string.Format("SELECT CITY_CODE FROM {0} where cast({1} as INTEGER) Between {2} And {3}",
                            pTable.m_TableName, pTable.m_ColName, pTable.m_Range[i].m_Min, pTable.m_Range[i].m_Max);
                    else // 小数点型の場合(1万で割った値で処理されている)
                        pFormat[i] = string.Format("SELECT CITY_CODE FROM {0} where cast({1} as REAL) Between {2} And {3}",
                            pTable.m_TableName, pTable.m_ColName, (double)pTable.m_Range[i].m_Min / pTable.m_Range[i].m_DivNum, (double)pTable.m_Range[i].m_Max / pTable.m_Range[i].m_DivNum);
                }
                // 最初か最後
                else if (pTable.m_Range[i].m_Special == 2)
                {
                    // 整数型の場合
                    if (pTable.m_Range[i].m_DivNum == 1)
                        pFormat[i] = string.Format("SELECT CITY_CODE FROM {0} where cast({1} as INTEGER) <= {2}",
                            pTable.m_TableName, pTable.m_ColName, pTable.m_Range[i].m_Max);
                    else // 小数点型の場合(1万で割った値で処理されている)
                        pFormat[i] = string.Format("SELECT CITY_CODE FROM {0} where cast({1} as REAL) <= {2}",
                            pTable.m_TableName, pTable.m_ColName, (double)pTable.m_Range[i].m_Max / pTable.m_Range[i].m_DivNum);
                }
                // 例外文字列
                else
                {
                    // m_Except must hold at least two comma-separated values. Only the first two
                    // are used, as literal strings compared with the column.
                    string[] Temp = pTable.m_Except.Split(',');
                    // The exception range matches rows whose column is NULL or equals either
                    // exception value. These values are inserted as text in quotes, not as
                    // numbers.
                    pFormat[i] = string.Format("SELECT CITY_CODE FROM {0} where {1} IS NULL OR {1} = '{2}' OR {1} = '{3}'",
                        pTable.m_TableName, pTable.m_ColName, Temp[0], Temp[1]);
                }

                // 色
                pColor[i] = pTable.m_Range[i].m_Color;

            }   // for (int i = 0;

        }   // MakeSqlFormatAndMapColor()

        //-----------------------------------------------------------------------
        // スタイル作成（レンジ色）
        //-----------------------------------------------------------------------
        public VectorStyle GetAreasStyleWithRangeColor(SharpMap.Data.FeatureDataRow row)
        {
            // A new style is built for every feature row. Only its Fill is set here.
            VectorStyle s = new VectorStyle();

            ////////////////////////////
            // %Ｆコードから単一スコープ判断
            string szCityCode = row["F_CODE"].ToString().PadLeft(5, '0');

            // In Tokyo city mode, every code that starts with 131 collapses to 13100. All such
            // features then take the color of whichever range lists 13100.
            if(_MainForm.IsTokyoCityMode && szCityCode.Substring(0, 3) == "131")
            {
                szCityCode = "13100";
            }

            // レンジの数だけ
            int i = 0;
            // Ranges are tested in order, and the first one whose code list contains this code
            // wins. If none match, the loop ends with i equal to the range count, and the fill
            // falls back to green.
            for (i = 0; i < _stMapRange.Length; i++)
            {
                // 選択されてたらレンジの色を表示
                if (_stMapRange[i]._StrSelectCityCode.IndexOf(szCityCode) >= 0)
                {
                    s.Fill = new SolidBrush(_stMapRange[i]._MapRangeColorKind);
                    break;
                }
            }

            // 関係なければ他の色
            if (i == _stMapRange.Length)
                s.Fill = new SolidBrush(Color.Green);

            return s;

        }   // GetAreasStyleWithRangeColor()

        //-----------------------------------------------------------------------
        // レンジ色
        //-----------------------------------------------------------------------
        public bool GetRangeColor(int pCbbIndex, int pKind, out ST_RANGE pRetRange)
        {
            // Only the upper bounds are checked. When an index is too large, the out value still
            // has to be set, so it gets the first range of the first table and the method returns
            // false.
            if (pCbbIndex >= m_stTable.Length || pKind >= m_stTable[pCbbIndex].m_Range.Length)
            {
                pRetRange = m_stTable[0].m_Range[0];
                return false;
            }
            else
                pRetRange = m_stTable[pCbbIndex].m_Range[pKind];

            return true;

        }   // GetRangeColor()

        //-----------------------------------------------------------------------
        // レンジカラー指定
        //-----------------------------------------------------------------------
        public void SetRange(int pCbbIndex, int pKind, ST_RANGE pRange)
        {
            // Indices past the end are ignored silently, so a caller cannot tell whether the range
            // was replaced.
            if (pCbbIndex >= m_stTable.Length || pKind >= m_stTable[pCbbIndex].m_Range.Length)
                return;
            else
                m_stTable[pCbbIndex].m_Range[pKind] = pRange;

        }   // SetRange()

        /// <summary>
        /// This overload changes only Max, Min and Color. m_Special and m_DivNum stay as they are,
        /// so the query form and the divisor do not change.
        /// </summary>
        public void SetRange(int pCbbIndex, int pKind, long pMax, long pMin, Color pColor)
        {
            if (pCbbIndex >= m_stTable.Length || pKind >= m_stTable[pCbbIndex].m_Range.Length)
                return;
            else
            {
                m_stTable[pCbbIndex].m_Range[pKind].m_Max = pMax;
                m_stTable[pCbbIndex].m_Range[pKind].m_Min = pMin;
                m_stTable[pCbbIndex].m_Range[pKind].m_Color = pColor;
            }

        }   // SetRange()

        /// <summary>
        /// Only the color changes. The bounds and query form stay the same, and so do the city
        /// lists already built in _stMapRange, until DrawMapInfo runs again.
        /// </summary>
        public void SetRange(int pCbbIndex, int pKind, Color pColor)
        {
            if (pCbbIndex >= m_stTable.Length || pKind >= m_stTable[pCbbIndex].m_Range.Length)
                return;
            else
                m_stTable[pCbbIndex].m_Range[pKind].m_Color = pColor;

        }   // SetRange()

        //-----------------------------------------------------------------------
        // テーブル名、項目名取得
        //-----------------------------------------------------------------------
        public bool GetTableColName(int pCbbIndex, out string pTableName, out string pColName)
        {
            // Both out values are set to empty first, so callers get defined strings even on the
            // false path.
            pTableName = "";
            pColName = "";

            if (pCbbIndex >= m_stTable.Length)
                return false;

            pTableName = m_stTable[pCbbIndex].m_TableName;
            pColName = m_stTable[pCbbIndex].m_ColName;

            return true;

        }   // GetTableColName()

        //-----------------------------------------------------------------------
        // 小数点型判定
        //-----------------------------------------------------------------------
        public bool GetIsTableColDiv(int pCbbIndex)
        {
            if (pCbbIndex >= m_stTable.Length)
                return false;

            bool Ret = false;

            // Whether the column is decimal is decided from the first range's divisor alone, on
            // the assumption that all ranges of a table share it.
            if (m_stTable[pCbbIndex].m_Range[0].m_DivNum == 1)
                Ret = false;
            else
                Ret = true;

            return Ret;

        }   // GetIsTableColDiv()

        //-----------------------------------------------------------------------
        // 除数取得
        //-----------------------------------------------------------------------
        public int GetTableColDiv(int pCbbIndex)
        {
            // An index that is too large yields 1, the same divisor that integer columns use, so
            // dividing by the result stays harmless.
            if (pCbbIndex >= m_stTable.Length)
                return 1;

            return m_stTable[pCbbIndex].m_Range[0].m_DivNum;

        }   // GetTableColDiv()

        //-----------------------------------------------------------------------
        // 取得レンジ数
        //-----------------------------------------------------------------------
        public int GetRangeLength(int pIndex)
        {
            // No bounds check is made here, unlike the getters above.
            return m_stTable[pIndex].m_Range.Length;

        }   // GetRangeLength()

        //-----------------------------------------------------------------------
        // フォームポインタ
        //-----------------------------------------------------------------------
        public void NotifyMainForm(Form1 pMainForm)
        {
            // The stored form supplies the selected city codes to DrawMapInfo and the Tokyo mode
            // flag to the style callback.
            _MainForm = pMainForm;

        }   // NotifyMainForm()
    }
}
