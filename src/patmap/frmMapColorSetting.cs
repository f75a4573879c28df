/*
 * This dialog edits the colour and bounds of each legend range of the statistics table selected in
 * Form1. The constructor reads the table index, its divisor and up to ten ranges from Form1 and
 * its clsInfoMapDraw. It builds one row of controls per range in pnlRange and resizes the window
 * to fit. Values are shown divided by the divisor and converted back on OK, which hands every row
 * to SetInfoMapDrawRange. Until then colour picks and typed values stay in the controls, so Cancel
 * discards them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ExTextBox;

namespace patmap
{
    /// <summary>
    /// 地図の色と範囲の設定画面
    /// 現在選択中の統計情報の範囲ごとに、色と範囲(最小値・最大値)を編集する
    /// </summary>
    public partial class frmMapColorSetting : Form
    {
        // 範囲の最大数(凡例の数)
        private const int CINT_MAX_RANGE_COUNT = 10;

        // 範囲種別 (ST_RANGE.m_Special)
        private const int CINT_RANGE_MIN_MAX = 0;   // 最小～最大
        private const int CINT_RANGE_MIN_OVER = 1;  // 最小以上
        private const int CINT_RANGE_MAX_UNDER = 2; // 最大以下

        // 1行の高さ・各列の位置
        private const int CINT_ROW_HEIGHT = 28;
        /// <summary>
        /// These are the left edges of the columns inside pnlRange; for example, the first value
        /// box spans 136 to 236 and its label starts at 240.
        /// </summary>
        private const int CINT_X_COLOR = 0;
        private const int CINT_X_COLOR_BUTTON = 66;
        private const int CINT_X_VALUE1 = 136;
        private const int CINT_X_TEXT1 = 240;
        private const int CINT_X_VALUE2 = 268;
        private const int CINT_X_TEXT2 = 372;
        private const int CINT_VALUE_WIDTH = 100;

        /// <summary>
        /// 1範囲分の入力コントロール
        /// </summary>
        private class RangeRow
        {
            /// <summary>
            /// The original range is kept so OK can read its kind and reuse any bound that has no
            /// input box.
            /// </summary>
            public ST_RANGE m_Range;            // 元の範囲
            public Label m_ColorLabel;          // 色
            public NumericTextBox m_MinText;    // 最小値(無い場合 null)
            public NumericTextBox m_MaxText;    // 最大値(無い場合 null)
        }

        // 呼び出し元フォーム
        private Form1 _Parent;

        // 統計情報テーブル位置
        private int _TableIndex;

        // 除数 1:整数 10,100:小数
        private int _DivNum;

        // 範囲ごとの入力コントロール
        private List<RangeRow> _Rows;

        /// <summary>
        /// 初期化コンストラクタ
        /// </summary>
        /// <param name="pParent">呼び出し元フォーム</param>
        public frmMapColorSetting(Form1 pParent)
        {
            this.InitializeComponent();

            this._Parent = pParent;
            // 呼び出し元の中央に表示する
            this.Owner = pParent;
            this._TableIndex = pParent.GetCurrentSelectTableIndex();
            clsInfoMapDraw clsIMD = pParent.GetInfoMapDraw();
            // A table without a column divisor uses 1, so values are shown and parsed as plain
            // integers.
            this._DivNum = clsIMD.GetIsTableColDiv(this._TableIndex) ? clsIMD.GetTableColDiv(this._TableIndex) : 1;

            // 範囲の数だけ行を作成
            this._Rows = new List<RangeRow>();
            // Ranges beyond the tenth get no row and are left unchanged by OK.
            int count = Math.Min(clsIMD.GetRangeLength(this._TableIndex), CINT_MAX_RANGE_COUNT);
            this.pnlRange.SuspendLayout();
            for (int k = 0; k < count; k++)
            {
                // The loop index k becomes the range number that btnOK_Click sends back, so the
                // rows must stay in this order.
                this._Rows.Add(this.AddRangeRow(k, pParent.GetCurrentRangeColor(k)));
            }
            this.pnlRange.ResumeLayout(false);

            // 行数に合わせて画面の高さを調整
            int height = count * CINT_ROW_HEIGHT;
            // For example, 4 ranges give a 112-pixel panel against the designer's 280, so diff is
            // -168; the buttons move up by 168 and the client height goes from 362 to 194.
            int diff = height - this.pnlRange.Height;
            this.pnlRange.Height = height;
            this.btnOK.Top += diff;
            this.btnCancel.Top += diff;
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + diff);
        }

        /// <summary>
        /// 1範囲分の行(色・範囲の入力)を作成する
        /// </summary>
        /// <param name="pKind">範囲番号</param>
        /// <param name="pRange">範囲</param>
        /// <returns>作成した行</returns>
        private RangeRow AddRangeRow(int pKind, ST_RANGE pRange)
        {
            RangeRow row = new RangeRow();
            row.m_Range = pRange;
            // Rows stack down the panel, so range 3 starts at y = 84; the +2, +3 and +7 offsets
            // centre the controls within the 28-pixel row.
            int y = pKind * CINT_ROW_HEIGHT;

            // 色(クリックで色選択)
            row.m_ColorLabel = new Label();
            row.m_ColorLabel.BackColor = pRange.m_Color;
            row.m_ColorLabel.BorderStyle = BorderStyle.FixedSingle;
            row.m_ColorLabel.Cursor = Cursors.Hand;
            row.m_ColorLabel.Location = new Point(CINT_X_COLOR, y + 2);
            row.m_ColorLabel.Size = new Size(60, 22);
            // The Tag lets the shared click handler find this row, and the button below gets the
            // same Tag and handler.
            row.m_ColorLabel.Tag = row;
            row.m_ColorLabel.Click += new EventHandler(this.lblColor_Click);
            this.toolTip1.SetToolTip(row.m_ColorLabel, "クリックすると色を選択できます");
            this.pnlRange.Controls.Add(row.m_ColorLabel);

            // 色選択ボタン
            Button btnColor = new Button();
            btnColor.Location = new Point(CINT_X_COLOR_BUTTON, y + 2);
            btnColor.Size = new Size(62, 22);
            btnColor.Text = "色選択";
            btnColor.Tag = row;
            btnColor.UseVisualStyleBackColor = true;
            btnColor.Click += new EventHandler(this.lblColor_Click);
            this.pnlRange.Controls.Add(btnColor);

            // 範囲(凡例と同じ単位・桁数で表示)
            switch (pRange.m_Special)
            {
                // This is the only kind where both m_MinText and m_MaxText are set.
                case CINT_RANGE_MIN_MAX:   // 最小～最大
                    row.m_MinText = this.AddValueText(CINT_X_VALUE1, y, pRange.m_Min);
                    this.AddRangeText(CINT_X_TEXT1, y, "～");
                    row.m_MaxText = this.AddValueText(CINT_X_VALUE2, y, pRange.m_Max);
                    break;
                case CINT_RANGE_MIN_OVER:  // 最小以上
                    row.m_MinText = this.AddValueText(CINT_X_VALUE1, y, pRange.m_Min);
                    this.AddRangeText(CINT_X_TEXT1, y, "以上");
                    break;
                // The upper bound goes in the first value column, and m_MinText stays null.
                case CINT_RANGE_MAX_UNDER: // 最大以下
                    row.m_MaxText = this.AddValueText(CINT_X_VALUE1, y, pRange.m_Max);
                    this.AddRangeText(CINT_X_TEXT1, y, "以下");
                    break;
                // Any other kind shows only a label, so both text boxes stay null and OK changes
                // only the colour.
                default:                   // 不明・データ無し(色のみ)
                    this.AddRangeText(CINT_X_VALUE1, y, "不明/データ無し");
                    break;
            }
            return row;
        }

        /// <summary>
        /// 範囲の数値入力欄を作成する
        /// </summary>
        private NumericTextBox AddValueText(int pX, int pY, long pValue)
        {
            NumericTextBox txt = new NumericTextBox();
            txt.Location = new Point(pX, pY + 3);
            txt.Size = new Size(CINT_VALUE_WIDTH, 19);
            txt.TextAlign = HorizontalAlignment.Right;
            // For divisors 1, 10 and 100 this text parses back in TextToValue to the same value,
            // so an untouched box keeps its bound on OK.
            txt.Text = this.ValueToText(pValue);
            this.pnlRange.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// 範囲の文字列(～、以上、以下 等)を作成する
        /// </summary>
        private void AddRangeText(int pX, int pY, string pText)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new Point(pX, pY + 7);
            lbl.Text = pText;
            this.pnlRange.Controls.Add(lbl);
        }

        /// <summary>
        /// 範囲の値(除数倍した値)を凡例と同じ表示文字列にする
        /// 例) 除数10: 125 → "12.5"、除数100: 125 → "1.25"、除数1: 125 → "125"
        /// </summary>
        private string ValueToText(long pValue)
        {
            if (this._DivNum == 1)
            {
                return pValue.ToString();
            }
            // Any divisor other than 1 and 10 gets two decimals, so with 1000, 12340 becomes
            // "12.34". The current culture sets the decimal separator, the same one the parse in
            // TextToValue uses.
            return ((double)pValue / this._DivNum).ToString(this._DivNum == 10 ? "0.0" : "0.00");
        }

        /// <summary>
        /// 入力文字列を範囲の値(除数倍した値)にする。数値でなければ元の値
        /// </summary>
        private long TextToValue(NumericTextBox pText, long pOldValue)
        {
            double dblValue;
            // Empty text, or text the key filter lets through but that is not a number, such as
            // "1-2" or "..", keeps the old value.
            if (!double.TryParse(pText.Text, out dblValue))
            {
                return pOldValue;
            }
            // With divisor 10, "-0.25" gives -2.5, which rounds away from zero to -3.
            return (long)Math.Round(dblValue * this._DivNum, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 色の選択(色ラベル・色選択ボタンのクリック)
        /// </summary>
        private void lblColor_Click(object sender, EventArgs e)
        {
            // The sender is either the colour label or the 色選択 button, and both carry the row in
            // Tag.
            RangeRow row = (RangeRow)((Control)sender).Tag;
            // The dialog opens on the row's current colour, and a new colour is held only in the
            // label until OK.
            this.colorDialog1.Color = row.m_ColorLabel.BackColor;
            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                row.m_ColorLabel.BackColor = this.colorDialog1.Color;
            }
        }

        /// <summary>
        /// OK: すべての範囲の色と範囲を設定して閉じる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < this._Rows.Count; k++)
            {
                RangeRow row = this._Rows[k];
                Color color = row.m_ColorLabel.BackColor;
                // Kinds 0 to 2 send the bounds and the colour, with max before min; other kinds
                // use the overload that sets only the colour.
                switch (row.m_Range.m_Special)
                {
                    case CINT_RANGE_MIN_MAX:
                    case CINT_RANGE_MIN_OVER:
                    case CINT_RANGE_MAX_UNDER:
                        // 入力欄の無い値(以上の最大値、以下の最小値)は元の値のまま
                        long min = (row.m_MinText != null) ? this.TextToValue(row.m_MinText, row.m_Range.m_Min) : row.m_Range.m_Min;
                        long max = (row.m_MaxText != null) ? this.TextToValue(row.m_MaxText, row.m_Range.m_Max) : row.m_Range.m_Max;
                        this._Parent.SetInfoMapDrawRange(this._TableIndex, k, max, min, color);
                        break;
                    default:
                        // 不明・データ無しは色のみ
                        this._Parent.SetInfoMapDrawRange(this._TableIndex, k, color);
                        break;
                }
            }
            // DialogResult is set before Close so the caller's ShowDialog sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセル: 何も変更せずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Esc also reaches this handler, because btnCancel is the form's CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
