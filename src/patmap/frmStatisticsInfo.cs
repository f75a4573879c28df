/*
 * Lists one statistic for every municipality. The constructor keeps the table, column and divisor
 * and builds a two-column list. A caller may rename the headings with SetDispColDefName. On Load,
 * DispStatisticsInfo joins the municipality table to the statistic table by city code. It then
 * joins each row's name parts, formats the value with FormatValue and fills the list in one batch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace patmap
{
    /// <summary>
    /// 統計情報表示画面
    /// 全自治体の、指定された統計情報(テーブル・列)の値を一覧表示する
    /// </summary>
    public partial class frmStatisticsInfo : Form
    {
        // 自治体テーブルの名称列(都道府県名・支庁名・郡名・市区町村名・区名)の数
        private const int CINT_NAME_COL_COUNT = 5;

        // 該当しない名称('-')
        private const string CSTR_NAME_NONE = "-";

        // 統計情報テーブル名
        private string _TableName;

        // 統計情報列名
        private string _ColName;

        // 除数 1:整数 10:小数1桁 100:小数2桁
        private int _DivCol;

        // DBアクセスcls
        private clsSqliteAccess _clsSqliteAccess;

        /// <summary>
        /// 初期化コンストラクタ
        /// </summary>
        /// <param name="pTableName">統計情報テーブル名</param>
        /// <param name="pColName">統計情報列名</param>
        /// <param name="pDivCol">除数 1:整数 10:小数1桁 100:小数2桁</param>
        public frmStatisticsInfo(string pTableName, string pColName, int pDivCol)
        {
            this.InitializeComponent();

            this._TableName = pTableName;
            this._ColName = pColName;
            this._DivCol = pDivCol;

            // DBアクセスcls
            this._clsSqliteAccess = new clsSqliteAccess();

            // ListView 表示モードの設定
            this.listViewStatInfo.View = View.Details;

            // ListView 文字列列の作成(見出しは SetDispColDefName で設定)
            this.listViewStatInfo.Columns.Add("自治体名", 280, HorizontalAlignment.Left);

            // ListView 数値列の作成
            this.listViewStatInfo.Columns.Add("値", 330, HorizontalAlignment.Right);
        }

        /// <summary>
        /// 列見出しの設定
        /// </summary>
        /// <param name="column">列 0:自治体名 1:統計情報の値</param>
        /// <param name="text">見出し文字列</param>
        public void SetDispColDefName(int column, string text)
        {
            // Only columns 0 and 1 exist. Column 1 also becomes the label title and window
            // caption, so setting it after Load still updates them.
            this.listViewStatInfo.Columns[column].Text = text;

            // 統計情報の列名をタイトルにも表示
            if (column == 1)
            {
                this.lbl_Title.Text = text;
                this.Text = "統計情報表示：" + text;
            }
        }

        private void frmStatisticsInfo_Load(object sender, EventArgs e)
        {
            // The query runs when the form is first loaded, not in the constructor, so the caller
            // can set headings between construction and Show.
            this.DispStatisticsInfo();
        }

        /// <summary>
        /// 全自治体の統計情報を読み込み、一覧に表示する
        /// </summary>
        private void DispStatisticsInfo()
        {
            // 自治体テーブルと統計情報テーブルを市区町村コードで結合
            // (テーブル名・列名はプログラム内の定義から取得したもの)
            string strSQL = string.Format(
                "SELECT A.KEN_NAME, A.SHICHO_NAME, A.GUN_NAME, A.CITY_NAME, A.KU_NAME, B.{1} " +
                "FROM 自治体テーブル A LEFT JOIN {0} B ON A.CITY_CODE = B.CITY_CODE ORDER BY A.CITY_CODE",
                this._TableName, this._ColName);

            List<string>[] listStatInfo;
            // The result is column-major. listStatInfo[j][i] is column j of row i: columns 0 to 4
            // are the five name parts and column 5 (CINT_NAME_COL_COUNT) is the statistic. The
            // LEFT JOIN keeps municipalities that have no statistic row.
            this._clsSqliteAccess.GetListTableDBInfo(strSQL, out listStatInfo, CINT_NAME_COL_COUNT + 1);

            List<ListViewItem> items = new List<ListViewItem>();
            // The row count comes from the first name column, so every column list is taken to
            // have the same length.
            int rowCount = listStatInfo[0].Count;
            for (int i = 0; i < rowCount; i++)
            {
                // 自治体名: 該当しない名称('-')は除いて連結 例) 北海道石狩支庁札幌市中央区
                StringBuilder sbName = new StringBuilder();
                for (int j = 0; j < CINT_NAME_COL_COUNT; j++)
                {
                    string strPart = listStatInfo[j][i];
                    // Empty parts and "-" are skipped. A row of "東京都", "-", "-", "千代田区", ""
                    // therefore becomes "東京都千代田区".
                    if (strPart.Length > 0 && strPart != CSTR_NAME_NONE)
                    {
                        sbName.Append(strPart);
                    }
                }

                ListViewItem item = new ListViewItem(sbName.ToString());
                item.SubItems.Add(this.FormatValue(listStatInfo[CINT_NAME_COL_COUNT][i]));
                items.Add(item);
            }

            // All items are built first and added in one AddRange inside BeginUpdate/EndUpdate, so
            // the list repaints once. Clear makes a reload replace rows instead of appending.
            this.listViewStatInfo.BeginUpdate();
            this.listViewStatInfo.Items.Clear();
            this.listViewStatInfo.Items.AddRange(items.ToArray());
            this.listViewStatInfo.EndUpdate();

            this.toolStripStatusLabel1.Text = string.Format("{0}件", items.Count);
        }

        /// <summary>
        /// 値の表示文字列を返す
        /// DBの値はそのままの値(除数で割らない)。除数 10 は小数1桁、それ以外の小数(100 等)は
        /// 小数2桁、1 は整数で表示。数値でない値('...'、'-' 等)や NULL はそのまま表示
        /// </summary>
        /// <param name="pValue">DBの値</param>
        /// <returns>表示文字列</returns>
        private string FormatValue(string pValue)
        {
            double dblValue;
            // Parsing uses the invariant culture, so "12.5" parses whatever the user's locale is.
            // NumberStyles.Float admits no thousands separator, so text such as "1,234", "..." or
            // "-" fails and is returned unchanged.
            if (!double.TryParse(pValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue))
            {
                return pValue;
            }

            // The divisor only picks the decimal places; the value is not divided. With divisor
            // 10, "12.34" gives "12.3"; with 100 it gives "12.34". A divisor of 1, 0 or below
            // falls to the integer format, where 1234567.6 gives "1,234,568". ToString uses the
            // current culture, unlike the parse above.
            if (this._DivCol > 1)
            {
                return dblValue.ToString(this._DivCol == 10 ? "0.0" : "0.00");
            }
            return dblValue.ToString("#,0");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
