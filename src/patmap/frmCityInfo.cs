/*
 * Lists one or more selected municipalities in a dialog, one row per attribute or statistic. The
 * constructor builds an ordered ST_CITY_INFO table from the mode bits and from the parent's
 * clsInfoMapDraw categories. Load adds the two ListView columns and starts the BackgroundWorker.
 * DoWork runs one SQLite query per row and per selected code, formats the result by the row's
 * kind, and hands finished rows to the UI thread through AddItemsTolistView. _ThreadMode and
 * _IsThreadCancel are shared by the close button, FormClosing and RunWorkerCompleted, so that a
 * close request made during loading first cancels the worker and only then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace patmap
{
    public partial class frmCityInfo : Form
    {
        /// <summary>
        /// The kind decides how DoWork combines several selected codes: NAME takes the first city's
        /// text, VALUE adds up integer values over every city, and RATE takes only the first city's
        /// value parsed as a double.
        /// </summary>
        private const int CINT_INFO_KIND_NAME = 0;  // 項目名表示
        private const int CINT_INFO_KIND_VALUE = 1; // 数値表示
        private const int CINT_INFO_KIND_RATE = 2;  // ％表示

        /// <summary>
        /// 自治体情報項目管理構造体
        /// </summary>
        public struct ST_CITY_INFO
        {
            public string m_DispItemName;  // 表示項目名
            public string m_TableName;     // テーブル名
            public string m_ColName;       // 列名
            public string m_Except;        // 除外文字列
            public int m_InfoKind;         // 表示種別 0:項目名 1:数値 2:%
            /// <summary>
            /// This is passed to ToString of a long (VALUE) or a double (RATE); for example
            /// "###,###,##0" turns 2000 into "2,000" and "0.00" turns 3.14159 into "3.14".
            /// </summary>
            public string m_ValueFormat;   // 値表示時のフォーマット

            /// <summary>
            /// 初期化コンストラクタ
            /// </summary>
            /// <param name="pDispItemName"></param>
            /// <param name="pTableName"></param>
            /// <param name="pColName"></param>
            /// <param name="pExcept"></param>
            /// <param name="pInfoKind"></param>
            /// <param name="pValueFormat"></param>
            public ST_CITY_INFO(string pDispItemName, string pTableName,
                string pColName, string pExcept,
                int pInfoKind, string pValueFormat)
            {
                this.m_DispItemName = pDispItemName;
                this.m_TableName = pTableName;
                this.m_ColName = pColName;
                this.m_Except = pExcept;
                this.m_InfoKind = pInfoKind;
                this.m_ValueFormat = pValueFormat;
            }
        }

        // ListView 追加用デリゲート
        private delegate void AddItemsTolistView_Callback(ListViewItem pItem);

        // private
        private ST_CITY_INFO[] _StCityInfo;

        // 選択市区町村コード格納配列(delimiter:Comma で格納)
        private string _StrSelectCityCode;

        // 表示市区町村名格納変数
        private string _DispCityName;

        // 表示モードを格納 1:自治体テーブル市区町村コード、市区町村名、市区町村名(ふりがな) 2:自治体テーブル郡名～市区町村名(ふりがな) 4:自治体テーブル支庁名～市区町村名(ふりがな) 8:自治体テーブル都道府県名～市区町村名(ふりがな)
        private byte _SelectMode;

        // DBアクセスcls
        private clsSqliteAccess _clsSqliteAccess;

        // 実際のStCityInfo配列数
        private int _StCityInfoFactSize;

        // THREAD CANCEL FLAG
        private bool _IsThreadCancel;

        // THREAD種別
        private clsDefCommon.enmThreadMode _ThreadMode;

        // LINK文字列
        private string _LinkURL;

        /// <summary>
        /// 初期化コンストラクタ
        /// </summary>
        /// <param name="pParent"></param>
        /// <param name="pStr"></param>
        /// <param name="pMode">1:自治体テーブル市区町村コード、市区町村名、市区町村名(ふりがな) 2:自治体テーブル郡名～市区町村名(ふりがな) 4:自治体テーブル支庁名～市区町村名(ふりがな) 8:自治体テーブル都道府県名～市区町村名(ふりがな) </param>
        public frmCityInfo(Form1 pParent, string pStr, byte pMode)
        {
            // Designer controls must exist before the rest of the form is set up; the table built
            // below is only read later, in DoWork.
            this.InitializeComponent();
            // 選択市区町村コード格納配列(delimiter:Comma で格納)
            this._StrSelectCityCode = pStr;

            // 表示モードを格納 1:自治体テーブル市区町村コード、市区町村名、市区町村名(ふりがな) 2:自治体テーブル郡名～市区町村名(ふりがな) 4:自治体テーブル支庁名～市区町村名(ふりがな)
            this._SelectMode = pMode;

            // DBアクセスcls
            this._clsSqliteAccess = new clsSqliteAccess();
            this._IsThreadCancel = false;
            this._ThreadMode = clsDefCommon.enmThreadMode.ENUM_THREAD_MODE_NONE;

            // The parent supplies the category and sub-item names and the table and column lookup
            // that the statistic rows below are built from.
            clsInfoMapDraw clsIMD = pParent.GetInfoMapDraw();

            // 自治体マスタ & 各種統計テーブルの 項目名 - セル名を取得開始
            _StCityInfo = new ST_CITY_INFO[clsIMD.GetInfoMapTableLength() + 11]; // '11' is 自治体マスタの要素数
            // Next free slot in _StCityInfo. After the last loop it equals the number of filled
            // entries. The four mode-bit blocks can add at most 1+3+3+4 = 11 entries, which
            // matches the extra 11 slots in the allocation; mode 9 (8|1), for example, adds 1+4 =
            // 5.
            int intArrPlus = 0;

            // 自治体マスタテーブル
            if ((this._SelectMode & 8) == 8)
            {
                // 都道府県名
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("所属都道府県名", "自治体テーブル", "KEN_NAME", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
            }

            // 自治体マスタテーブル
            if ((this._SelectMode & 4) == 4)
            {
                // 支庁名
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("所属支庁名", "自治体テーブル", "SHICHO_NAME", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
                // 支庁名(ふりがな)
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("所属支庁名(ふりがな)", "自治体テーブル", "SHICHO_FURI", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
                // 支庁名（英字）
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("所属支庁名（英字）", "自治体テーブル", "SHICHO_RUBY", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
            }

            // 自治体マスタテーブル
            if ((this._SelectMode & 2) == 2)
            {
                // 所属郡名
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("所属郡名", "自治体テーブル", "GUN_NAME", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
                // 所属郡名(ふりがな)
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("所属郡名(ふりがな)", "自治体テーブル", "GUN_FURI", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
                // 所属郡名（英字）
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("所属郡名（英字）", "自治体テーブル", "GUN_RUBY", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
            }

            // 自治体マスタテーブル
            if ((this._SelectMode & 1) == 1)
            {
                // 市区町村コード
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("市区町村コード", "自治体テーブル", "CITY_CODE", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
                // 市区町村名
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("市区町村名", "自治体テーブル", "CITY_NAME", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
                // 市区町村名(ふりがな)
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("市区町村名(ふりがな)", "自治体テーブル", "CITY_FURI", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
                // 市区町村名（英字）
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO("市区町村名（英字）", "自治体テーブル", "CITY_RUBY", "", CINT_INFO_KIND_NAME, "");
                intArrPlus++;
            }
            string strTableName;
            string strColName;

            // 人口・世帯
            ST_INFO_MAP_DRAW stIMD_PERSON = clsIMD.GetStInfoMapDrawData(0);
            // Each sub-item of category 0 becomes a VALUE row labelled "main=sub".
            // ConvTableIndex(category, sub) gives the index that GetTableColName turns into the
            // table and column used in the query.
            for (int i = 0; i < stIMD_PERSON.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(0, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_PERSON.m_MainItem + "=" + stIMD_PERSON.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 人口/総世帯比
            if ((this._SelectMode & 1) == 1)
            {
                // Ratio rows are added only when bit 1 is set, so for other modes the later rows
                // move up and fill these slots.
                ST_INFO_MAP_DRAW stIMD_PERSON_RATIO = clsIMD.GetStInfoMapDrawData(1);
                for (int i = 0; i < stIMD_PERSON_RATIO.m_SubItems.Length; i++)
                {
                    clsIMD.GetTableColName(clsIMD.ConvTableIndex(1, i), out strTableName, out strColName);
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_PERSON_RATIO.m_MainItem + "=" + stIMD_PERSON_RATIO.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_RATE, "0.00");
                    intArrPlus++;
                }
            }

            // 人口密度
            ST_INFO_MAP_DRAW stIMD_PERSON_DENSITY = clsIMD.GetStInfoMapDrawData(14);
            for (int i = 0; i < stIMD_PERSON_DENSITY.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(14, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_PERSON_DENSITY.m_MainItem + "=" + stIMD_PERSON_DENSITY.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_RATE, "0.00");
                intArrPlus++;
            }

            // 農業産出額
            ST_INFO_MAP_DRAW stIMD_AGRICULTURE = clsIMD.GetStInfoMapDrawData(2);
            for (int i = 0; i < stIMD_AGRICULTURE.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(2, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_AGRICULTURE.m_MainItem + "=" + stIMD_AGRICULTURE.m_SubItems[i], strTableName, strColName, "x,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 商業・卸売業
            ST_INFO_MAP_DRAW stIMD_WHOLESALE = clsIMD.GetStInfoMapDrawData(3);
            for (int i = 0; i < stIMD_WHOLESALE.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(3, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_WHOLESALE.m_MainItem + "=" + stIMD_WHOLESALE.m_SubItems[i], strTableName, strColName, "X,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 商業・小売業
            ST_INFO_MAP_DRAW stIMD_RETAIL = clsIMD.GetStInfoMapDrawData(4);
            for (int i = 0; i < stIMD_RETAIL.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(4, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_RETAIL.m_MainItem + "=" + stIMD_RETAIL.m_SubItems[i], strTableName, strColName, "X,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 販売店
            ST_INFO_MAP_DRAW stIMD_SHOP = clsIMD.GetStInfoMapDrawData(11);
            for (int i = 0; i < stIMD_SHOP.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(11, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_SHOP.m_MainItem + "=" + stIMD_SHOP.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 製造業
            ST_INFO_MAP_DRAW stIMD_MANUFACTURING = clsIMD.GetStInfoMapDrawData(5);
            for (int i = 0; i < stIMD_MANUFACTURING.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(5, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_MANUFACTURING.m_MainItem + "=" + stIMD_MANUFACTURING.m_SubItems[i], strTableName, strColName, "X,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 財政指標
            if ((this._SelectMode & 1) == 1)
            {
                ST_INFO_MAP_DRAW stIMD_FINANCE = clsIMD.GetStInfoMapDrawData(6);
                for (int i = 0; i < stIMD_FINANCE.m_SubItems.Length; i++)
                {
                    clsIMD.GetTableColName(clsIMD.ConvTableIndex(6, i), out strTableName, out strColName);
                    string strFormat = "";
                    // The first finance sub-item is shown with two decimals and every other one
                    // with one decimal; all of them are RATE rows, so only the first selected
                    // city's value appears.
                    switch (i)
                    {
                        case 0:  // 財政力指数
                            strFormat = "0.00";
                            break;
                        default:
                            strFormat = "0.0";
                            break;
                    }
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_FINANCE.m_MainItem + "=" + stIMD_FINANCE.m_SubItems[i], strTableName, strColName, "...,,-", CINT_INFO_KIND_RATE, strFormat);
                    intArrPlus++;
                }
            }

            // 自然環境
            ST_INFO_MAP_DRAW stIMD_NATURE = clsIMD.GetStInfoMapDrawData(7);
            for (int i = 0; i < stIMD_NATURE.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(7, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_NATURE.m_MainItem + "=" + stIMD_NATURE.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_RATE, "0.00");
                intArrPlus++;
            }

            // 医療
            ST_INFO_MAP_DRAW stIMD_MEDICAL = clsIMD.GetStInfoMapDrawData(8);
            for (int i = 0; i < stIMD_MEDICAL.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(8, i), out strTableName, out strColName);
                // Sub-items 0 to 5 of this category are summed as integer counts over the
                // selection; higher indexes are RATE rows taken from the first city only.
                if (0 <= i && i <= 5)
                {
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_MEDICAL.m_MainItem + "=" + stIMD_MEDICAL.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                }
                else
                {
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_MEDICAL.m_MainItem + "=" + stIMD_MEDICAL.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_RATE, "0.00");
                }
                intArrPlus++;
            }

            // 安全
            ST_INFO_MAP_DRAW stIMD_SAFETY = clsIMD.GetStInfoMapDrawData(9);
            for (int i = 0; i < stIMD_SAFETY.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(9, i), out strTableName, out strColName);
                // Here only sub-items 0 to 2 are summed counts; from index 3 on they are
                // two-decimal RATE rows.
                if (0 <= i && i <= 2)
                {
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_SAFETY.m_MainItem + "=" + stIMD_SAFETY.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                }
                else
                {
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_SAFETY.m_MainItem + "=" + stIMD_SAFETY.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_RATE, "0.00");
                }
                intArrPlus++;
            }

            // 労働
            ST_INFO_MAP_DRAW stIMD_LABOR = clsIMD.GetStInfoMapDrawData(10);
            for (int i = 0; i < stIMD_LABOR.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(10, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_LABOR.m_MainItem + "=" + stIMD_LABOR.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 教育
            ST_INFO_MAP_DRAW stIMD_EDUCATION = clsIMD.GetStInfoMapDrawData(12);
            for (int i = 0; i < stIMD_EDUCATION.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(12, i), out strTableName, out strColName);
                this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_EDUCATION.m_MainItem + "=" + stIMD_EDUCATION.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                intArrPlus++;
            }

            // 道路
            ST_INFO_MAP_DRAW stIMD_ROAD = clsIMD.GetStInfoMapDrawData(13);
            for (int i = 0; i < stIMD_ROAD.m_SubItems.Length; i++)
            {
                clsIMD.GetTableColName(clsIMD.ConvTableIndex(13, i), out strTableName, out strColName);
                // Road sub-items 0 to 3 are summed counts and the rest are RATE rows.
                if (i <= 3)
                {
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_ROAD.m_MainItem + "=" + stIMD_ROAD.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_VALUE, "###,###,##0");
                }
                else
                {
                    this._StCityInfo[intArrPlus] = new ST_CITY_INFO(stIMD_ROAD.m_MainItem + "=" + stIMD_ROAD.m_SubItems[i], strTableName, strColName, "...,-", CINT_INFO_KIND_RATE, "0.00");
                }
                intArrPlus++;
            }

            // DoWork sizes its item array from this count and loops over it, so slots past it are
            // never read.
            _StCityInfoFactSize = intArrPlus;
        }

        private void frmCityInfo_Load(object sender, EventArgs e)
        {
            // ListView 表示モード modeの設定
            listViewCityInfo1.View = View.Details;

            // ListView 文字列列の作成
            listViewCityInfo1.Columns.Add("項目名", 300, HorizontalAlignment.Left);

            // ListView 数値列の作成
            listViewCityInfo1.Columns.Add("各種データ", 122, HorizontalAlignment.Right);
            // The columns have to exist before the worker starts, because every row it adds
            // carries a label plus one value sub-item.
            StartThread(clsDefCommon.enmThreadMode.ENUM_THREAD_MODE_DISP);
        }

        /// <summary>
        /// Thread 開始
        /// </summary>
        /// <param name="pMode">THREAD Mode</param>
        private void StartThread(clsDefCommon.enmThreadMode pMode)
        {
            // DoWork reads the mode when it starts, so it is set before RunWorkerAsync.
            // BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called while
            // a run is still busy.
            this._ThreadMode = pMode;
            _IsThreadCancel = false;
            backgroundWorker1.RunWorkerAsync();
            toolStripProgressBar1.Visible = true;
        }

        /// <summary>
        /// プログレスバー キャンセル
        /// </summary>
        private void CancelThread()
        {
            // The flag tells RunWorkerCompleted to close the form instead of showing the finished
            // state. CancelAsync only sets CancellationPending, which DoWork checks between rows
            // and between cities.
            _IsThreadCancel = true;
            backgroundWorker1.CancelAsync();
            toolStripProgressBar1.Visible = false;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this._ThreadMode == clsDefCommon.enmThreadMode.ENUM_THREAD_MODE_DISP)
            {
                // One item per table entry. Rows whose value comes back empty are created here but
                // never added to the list.
                ListViewItem[] lvSrtItems = new ListViewItem[_StCityInfoFactSize];

                // DB検索

                string[] arrSelectCityCode = _StrSelectCityCode.Substring(0, _StrSelectCityCode.Length - 1).Split(',');
                // Each code is parsed as a long and written back as its decimal text before it is
                // put into SQL; leading zeros are dropped, so "01101" becomes "1101", and a code
                // that does not parse throws here.
                for (int i = 0; i < arrSelectCityCode.Length; i++)
                {
                    // 違反文字列データ混入対策
                    arrSelectCityCode[i] = long.Parse(arrSelectCityCode[i]).ToString();
                }
                int i_WHILE_BASE = 0;
                int i_WHILE_NAME_CODE = 0;
                int i_WHILE_NAMEVALUE = 0;

                // Outer loop over table entries in constructor order; the progress reported after
                // each row is row*100/count, so the last report is below 100 (49 of 50 rows gives
                // 98).
                for (i_WHILE_BASE = 0; i_WHILE_BASE < _StCityInfoFactSize; i_WHILE_BASE++)
                {
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Pass 1 creates the item with its label; pass 2 works out the value text and
                    // adds it as the second sub-item.
                    for (i_WHILE_NAME_CODE = 1; i_WHILE_NAME_CODE <= 2; i_WHILE_NAME_CODE++)
                    {
                        if (i_WHILE_NAME_CODE == 1)
                        {
                            lvSrtItems[i_WHILE_BASE] = new ListViewItem(_StCityInfo[i_WHILE_BASE].m_DispItemName);
                        }
                        else
                        {
                            // The array is replaced by the out parameter of GetListTableDBInfo;
                            // [0][0] is read as the first column value of the first row.
                            List<string>[] listCityValues = { new List<string>() };

                            // lgSum builds the VALUE total over the selection; strAddAmount is the
                            // text shown and stays "" when no city produced a usable value.
                            long lgSum = 0;
                            string strAddAmount = "";

                            // Loop over the selected codes. A cancel here only leaves this loop;
                            // the row is still finished, and the next outer pass returns.
                            for (i_WHILE_NAMEVALUE = 0; i_WHILE_NAMEVALUE < arrSelectCityCode.Length; i_WHILE_NAMEVALUE++)
                            {
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // The query runs when the code is non-empty and mode bits 1, 2 or
                                // 4 are set, or when IsCityCodeKu (Tokyo included) says no; with
                                // mode 8 alone, codes in the checked ward ranges are therefore
                                // skipped.
                                string strSQL = "";
                                // 違反文字列データ混入対策
                                if ((arrSelectCityCode[i_WHILE_NAMEVALUE].Length > 0 && (_SelectMode & 0x07) > 0) ||
                                    !IsCityCodeKu(arrSelectCityCode[i_WHILE_NAMEVALUE], true))
                                {   // 東京２３区を含む政令市

                                    // Column and table come from the constructor's table; the code
                                    // is the re-formatted number from above.
                                    strSQL = string.Format("Select {0} FROM {1} WHERE CITY_CODE = {2}",
                                       _StCityInfo[i_WHILE_BASE].m_ColName, _StCityInfo[i_WHILE_BASE].m_TableName, arrSelectCityCode[i_WHILE_NAMEVALUE]);
                                    _clsSqliteAccess.GetListTableDBInfo(strSQL, out listCityValues, listCityValues.Length);

                                    // For a name row only the first queried city matters, so the
                                    // loop ends after one lookup.
                                    if (_StCityInfo[i_WHILE_BASE].m_InfoKind == CINT_INFO_KIND_NAME)
                                    {
                                        strAddAmount = listCityValues[0][0];
                                        break;
                                    }
                                    else if (_StCityInfo[i_WHILE_BASE].m_InfoKind == CINT_INFO_KIND_VALUE)
                                    {
                                        // Counts are summed across the selection, and a total of
                                        // 0 shows as "0". A value that fails to parse adds nothing
                                        // and the previous total is kept; with none yet the text
                                        // stays empty. Example: "1200", "-", "800" gives "2,000".
                                        try
                                        {
                                            lgSum += long.Parse(listCityValues[0][0]);
                                            strAddAmount = lgSum.ToString(_StCityInfo[i_WHILE_BASE].m_ValueFormat);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    else if (_StCityInfo[i_WHILE_BASE].m_InfoKind == CINT_INFO_KIND_RATE)
                                    {
                                        // A value that fails to parse shows as empty text, and the
                                        // loop ends after the first city in both cases.
                                        try
                                        {
                                            strAddAmount = double.Parse(listCityValues[0][0]).ToString(_StCityInfo[i_WHILE_BASE].m_ValueFormat);
                                        }
                                        catch
                                        {
                                            strAddAmount = "";
                                        }
                                        break;
                                    }
                                    // Reached only for VALUE rows, since NAME and RATE leave the
                                    // loop earlier, so this pause runs once per summed city.
                                    System.Threading.Thread.Sleep(1);
                                }
                            }
                            // The value text becomes SubItems[1], which the check below reads;
                            // SubItems[0] holds the label.
                            lvSrtItems[i_WHILE_BASE].SubItems.Add(strAddAmount);
                        }
                    }
                    // Only rows with a non-empty value are shown, so a statistic with no data for
                    // the selection leaves no row at all.
                    if (lvSrtItems[i_WHILE_BASE].SubItems[1].Text.Length > 0)
                    {
                        this.AddItemsTolistView(lvSrtItems[i_WHILE_BASE]);
                        // ListView スレッド対策
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();
                    }

                    // tool進捗
                    this.backgroundWorker1.ReportProgress(i_WHILE_BASE * 100 / _StCityInfoFactSize);
                }
                return;
            }
            else
            {
                // Any mode other than DISP ends the run at once as cancelled.
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// This is called from the worker thread. When InvokeRequired is true the same method is
        /// run again on the ListView's thread through Invoke, which takes the else branch and adds
        /// the item there.
        /// </summary>
        private void AddItemsTolistView(ListViewItem pItem)
        {
            if (this.listViewCityInfo1.InvokeRequired)
            {
                AddItemsTolistView_Callback sendData = new AddItemsTolistView_Callback(this.AddItemsTolistView);
                this.listViewCityInfo1.Invoke(sendData, new object[] { pItem });
            }
            else
            {
                this.listViewCityInfo1.Items.Add(pItem);
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call in DoWork; the percentage is between
        /// 0 and 99, because the completed handler sets the bar to full itself.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // プログレスバーの値を変更
            this.toolStripProgressBar1.Value = e.ProgressPercentage;
            // ステータスバーに進捗
            string strStatus = string.Format("読み込み中(進捗{0}％)。しばらくお待ちください", e.ProgressPercentage);
            this.toolStripStatusLabel1.Text = strStatus;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Normal completion shows the full bar. A cancel made through CancelThread closes the
            // dialog instead, so the mode is cleared first for FormClosing to let it close.
            this._ThreadMode = clsDefCommon.enmThreadMode.ENUM_THREAD_MODE_NONE;
            // A run stopped by CancelThread takes the else branch. CancelThread has already hidden
            // the bar, so only Close is needed there.
            if (this._IsThreadCancel == false)
            {
                this.toolStripProgressBar1.Value = this.toolStripProgressBar1.Maximum;
                this.toolStripProgressBar1.Visible = false;
                this.toolStripStatusLabel1.Text = "読み込み完了";
            }
            else
            {
                Close();
            }
            // The flag is cleared so that a later StartThread begins from the not-cancelled state.
            _IsThreadCancel = false;
        }

        /// <summary>
        /// While loading, the button only requests a cancel; the form then closes from
        /// RunWorkerCompleted once the worker has stopped. When idle it closes at once.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // 読み込み中の場合はキャンセル処理実施
            if (this._ThreadMode != clsDefCommon.enmThreadMode.ENUM_THREAD_MODE_NONE)
            {
                CancelThread();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// A close request while the worker runs is refused and turned into a cancel. Completion
        /// later clears the mode and calls Close again, which passes this check.
        /// </summary>
        private void frmCityInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._ThreadMode != clsDefCommon.enmThreadMode.ENUM_THREAD_MODE_NONE)
            {
                CancelThread();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// DispCityName 表示文字列の設定 == タイトル＝フォーム表示文字設定
        /// </summary>
        public string DispCityName
        {
            // This is write-only and is read in the Shown handler, so it must be set before the
            // form is shown; if it is not, the title and caption are built from null.
            set
            {
                _DispCityName = value;
            }
        }

        private void frmCityInfo_Shown(object sender, EventArgs e)
        {
            // The same name goes to the heading label and, with a prefix, to the window caption.
            lbl_Title.Text = this._DispCityName;
            this.Text = "自治体情報：" + this._DispCityName;

            // URL文字列設定
            if ((this._SelectMode & 1) == 1)
            {
                lblLink.Visible = true;

                // The selection string is expected to end with one separator; its last character
                // is removed before splitting. With a single code and no separator, its last digit
                // would be cut off.
                string[] arrSelectCityCode = _StrSelectCityCode.Substring(0, _StrSelectCityCode.Length - 1).Split(',');
                // The first two characters are taken from the raw code before parsing, so the
                // leading zero survives: "01101" gives "01", while the parsed code below becomes
                // "1101".
                string strSplitPrefec = arrSelectCityCode[0].Substring(0, 2);

                // 違反文字列データ混入対策
                arrSelectCityCode[0] = long.Parse(arrSelectCityCode[0]).ToString();

                List<string>[] listCityValues = { new List<string>() };
                string strSQL = string.Format("Select {0} FROM {1} WHERE CITY_CODE = {2}",
                                       "CITY_RUBY", "自治体テーブル", arrSelectCityCode[0]);
                // The CITY_RUBY value of the first selected city is read; only that city decides
                // where the link points.
                _clsSqliteAccess.GetListTableDBInfo(strSQL, out listCityValues, listCityValues.Length);
                // Only the text before the first '-' in the CITY_RUBY value is used in the link.
                string[] strRuby = listCityValues[0][0].Split('-');

                // The link is built from the two-character prefix, the parsed code (used twice)
                // and the first CITY_RUBY part. It is set only in this branch, which is also the
                // only branch that shows the link label.
                _LinkURL = "http://citystats.example/CITY/" + strSplitPrefec + "/" + arrSelectCityCode[0] + "/" + arrSelectCityCode[0] + "_" + strRuby[0] + "_base.html";
            }
            else
            {
                lblLink.Visible = false;
            }
        }

        /// <summary>
        /// 引数市区町村コードが政令市の区かのCheckを実施する
        /// </summary>
        /// <param name="pCityCode"></param>
        /// <param name="pIsIncludeTokyo">TRUE:東京２３区を含める、FALSE:東京２３区を含めない</param>
        /// <returns>TRUE:OK FALSE:NG</returns>
        private Boolean IsCityCodeKu(string pCityCode, Boolean pIsIncludeTokyo)
        {
            try
            {
                // A code that does not parse as int, or is out of int range, lands in the catch
                // and counts as not matching.
                int intCityCode = int.Parse(pCityCode);

                // The code is matched against fixed inclusive ranges, most of them running from
                // x101 to x129. The range 13101 to 13199 counts only when pIsIncludeTokyo is true:
                // 13104 returns true with true and false with false, and 13200 returns false
                // either way.
                if (1101 <= intCityCode && intCityCode <= 1129 // 北海道
                    || 4101 <= intCityCode && intCityCode <= 4129  // 宮城
                    || 11101 <= intCityCode && intCityCode <= 11129  // 埼玉
                    || 12101 <= intCityCode && intCityCode <= 12129 // 千葉
                    || pIsIncludeTokyo && 13101 <= intCityCode && intCityCode <= 13199 // 東京２３区
                    || 14101 <= intCityCode && intCityCode <= 14129 // 神奈川
                    || 14131 <= intCityCode && intCityCode <= 14159 // 神奈川
                    || 15101 <= intCityCode && intCityCode <= 15129 // 新潟
                    || 22101 <= intCityCode && intCityCode <= 22129 // 静岡
                    || 22131 <= intCityCode && intCityCode <= 22159 // 静岡
                    || 23101 <= intCityCode && intCityCode <= 23129 // 愛知
                    || 26101 <= intCityCode && intCityCode <= 26129 // 京都
                    || 27101 <= intCityCode && intCityCode <= 27139 // 大阪
                    || 27141 <= intCityCode && intCityCode <= 27169 // 大阪
                    || 28101 <= intCityCode && intCityCode <= 28129 // 兵庫
                    || 34101 <= intCityCode && intCityCode <= 34129 // 広島
                    || 40101 <= intCityCode && intCityCode <= 40129 // 福岡
                    || 40131 <= intCityCode && intCityCode <= 40159 // 福岡
                    )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// LinkVisited changes only how the label looks; the link is opened on every click.
        /// </summary>
        private void lblLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL opens it in the default handler (on Unix, xdg-open does).
            // _LinkURL is set only when the link is visible.
            lblLink.LinkVisited = true;
            // Default の Browser で表示する
            // Mono は URL を xdg-open に渡さないため、Unix では xdg-open に直接渡す
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // xdg-open receives the link as its argument and opens it with the desktop's
                // default handler.
                Process.Start("xdg-open", _LinkURL);
            }
            else
            {
                Process.Start(_LinkURL);
            }
        }
    }
}
