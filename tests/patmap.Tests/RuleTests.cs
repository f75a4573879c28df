/*
 * Tests the rules beneath the main window's tasks by calling clsInfoMapDraw, clsSqliteAccess,
 * settings loading and the form's private handlers directly rather than through clicks. The
 * helpers build one-row feature tables with F_CODE and LEV columns, read the sorted codes that a
 * range selected, and fetch a code's fill colour or a legend text. Each test then compares these
 * with known codes, values and bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace patmap.Tests
{
    /// <summary>The rules, branches and error paths under the jobs (JobTests covers the jobs themselves).</summary>
    public class RuleTests
    {
        /// <summary>
        /// Builds a detached row holding only F_CODE and LEV, the two columns that the label and
        /// colour methods read. LEV defaults to 5.
        /// </summary>
        static SharpMap.Data.FeatureDataRow Row(string code, string lev = "5")
        {
            var t = new SharpMap.Data.FeatureDataTable();
            t.Columns.Add("F_CODE");
            t.Columns.Add("LEV");
            var row = (SharpMap.Data.FeatureDataRow)t.NewRow();
            row["F_CODE"] = code;
            row["LEV"] = lev;
            return row;
        }

        /// <summary>
        /// Sorts a range's codes so that the order in which the draw added them does not matter.
        /// </summary>
        static string[] Codes(clsInfoMapDraw draw, int range) =>
            Ui.Get<ST_MAP_RANGE[]>(draw, "_stMapRange")[range]._StrSelectCityCode.TrimEnd(',').Split(',').OrderBy(c => c).ToArray();

        static Color Fill(clsInfoMapDraw draw, string code) => ((SolidBrush)draw.GetAreasStyleWithRangeColor(Row(code)).Fill).Color;

        /// <summary>
        /// Calls the form's private GetInfoMapDrawColorString. Kind is a range index from 0 to 9,
        /// and 9 gives the 不明 text.
        /// </summary>
        static string Legend(Form1 f, int index, int kind) => (string)Ui.Call(f, "GetInfoMapDrawColorString", index, kind);

        [Fact]
        public void RangeTable_IsLaidOutByMainItemHasSteppedDecimalDefaultsAndIgnoresIndexesPastItsEnd()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                clsInfoMapDraw draw = f.GetInfoMapDraw();
                // The 358 rows are the sub items of all fifteen main items laid end to end.
                Assert.Equal(358, draw.GetInfoMapTableLength());

                // All sub items of main 0 (20), then of main 1 (12), ...; the last is main 14, sub 11.
                string table, col;
                // Main 0 has 20 sub items, so main 1, sub 2 is at index 20 + 2 = 22.
                Assert.Equal(22, draw.ConvTableIndex(1, 2));
                Assert.True(draw.GetTableColName(22, out table, out col));
                Assert.Equal("人口世帯比テーブル/COL002", table + "/" + col);
                Assert.Equal(357, draw.ConvTableIndex(14, 11));
                Assert.True(draw.GetTableColName(357, out table, out col));
                Assert.Equal("人口密度テーブル/COL011", table + "/" + col);

                // Legends of decimal items: divisor 10 with one place, 100 with two; bounds stepped evenly.
                int ratio = draw.ConvTableIndex(1, 0), fiscal = draw.ConvTableIndex(6, 0);
                // Bounds are stored in divisor units. With divisor 10, range 0's min of 240 shows
                // as 24.0以上, and range 1's max of 239 shows as 23.9.
                Assert.Equal(new[] { "24.0以上", "21.0～23.9", "2.9以下", "不明/データ無し" },
                             new[] { 0, 1, 8, 9 }.Select(k => Legend(f, ratio, k)));
                Assert.Equal(new[] { "1.60以上", "1.40～1.59", "0.19以下" }, new[] { 0, 1, 8 }.Select(k => Legend(f, fiscal, k)));

                // Past the end: the first range and false; a legend of 不明; setting is ignored.
                ST_RANGE r;
                // Index 358 is one past the end, so the call returns false but still hands back
                // the first range of item 0.
                Assert.False(draw.GetRangeColor(358, 0, out r));
                Assert.Equal(200000, r.m_Min);
                Assert.Equal(Color.DarkRed, r.m_Color);
                Assert.False(draw.GetRangeColor(0, 10, out r));
                Assert.Equal("不明/データ無し", Legend(f, 358, 0));
                // Both out-of-range SetRange calls must change nothing, so range 9 of item 0 stays
                // Gray.
                draw.SetRange(0, 10, 1, 1, Color.Pink);
                draw.SetRange(358, 0, Color.Pink);
                Assert.True(draw.GetRangeColor(0, 9, out r));
                Assert.Equal(Color.Gray, r.m_Color);
            });
        }

        [Fact]
        public void DrawMapInfo_SelectsDecimalsByRealBoundsMarkersAsUnknownAndTheSelectionOnlyWhenAsked()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                clsInfoMapDraw draw = f.GetInfoMapDraw();

                // 財政力指数 (divisor 100), limited to the area but nothing is chosen: nationwide.
                draw.DrawMapInfo(6, 0, false);
                var top = new[] { "01101", "01303", "13100", "13105", "14201" };                  // 1.60以上, codes padded
                Assert.Equal(top, Codes(draw, 0));
                Assert.Equal(new[] { "01103", "13201", "14205" }, Codes(draw, 1));                // 1.40～1.59
                Assert.Contains("13361", Codes(draw, 8));                                         // 0.19以下: 0.19, not 0.87
                Assert.DoesNotContain("13104", Codes(draw, 8));
                Assert.Equal(new[] { "01304", "01452" }, Codes(draw, 9));                         // '-' and '...'
                Assert.Equal(Color.Green, Fill(draw, "99999"));                             // in no range

                // A chosen area, drawn nationwide, still colours every municipality.
                Ui.Choose(f, "cbbKen", "北海道");
                // GetSelectCityCodes is run by hand so that a selection exists before the draw.
                // Even so, the top range must hold the same five codes.
                Ui.Call(f, "GetSelectCityCodes");
                draw.DrawMapInfo(6, 0, true);
                Assert.Equal(top, Codes(draw, 0));
            });
        }

        [Fact]
        public void LabelDelegate_HidesWardsAtCoarseZoomOrInTokyoModeAndLevelZeroNames()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Func<string, string, string> label = (code, lev) => (string)Ui.Call(f, "LabelDelegate", Row(code, lev));
                double baseZoom = Ui.Get<double>(f, "_BaseZoom");

                // UpdateMapSize sets the zoom directly. At BaseZoom/16 a LEV 5 ward gets no label,
                // and the LEV 6 row of 新宿区 is labelled 東京特別区部.
                Ui.Call(f, "UpdateMapSize", baseZoom / 16);     // zoom step 4: wards hidden, 新宿区 stands for them
                Assert.Equal("", label("13101", "5"));
                Assert.Equal("東京特別区部", label("13104", "6"));

                // At BaseZoom/32 each ward shows its own name, but a LEV 0 row still gets none.
                Ui.Call(f, "UpdateMapSize", baseZoom / 32);     // step 5: each ward by its own name
                Assert.Equal("千代田区", label("13101", "5"));
                Assert.Equal("新宿区", label("13104", "6"));
                Assert.Equal("", label("13101", "0"));

                // Tokyo mode hides ward names again without changing the zoom.
                Ui.Get<CheckBox>(f, "chkTokyoCity").Checked = true;
                Assert.Equal(baseZoom / 32, Ui.Get<SharpMap.Map>(f, "_Map").Zoom);
                Assert.Equal("", label("13101", "5"));
                Assert.Equal("東京特別区部", label("13104", "6"));
            });
        }

        [Fact]
        public void SqliteAccess_UnknownCodesAndSqlThatCannotRunGiveNothing()
        {
            // clsSqliteAccess is used on its own, without the window.
            var db = new clsSqliteAccess();
            string[] columns = { "CITY_NAME", "KU_NAME" }, values;
            // Codes are matched without their leading zero. An unknown or empty code gives an
            // array of nulls with one entry for each column.
            db.GetCityTableDBInfo("1101", columns, out values);            // no leading zero
            Assert.Equal(new[] { "札幌市", "中央区" }, values);
            db.GetCityTableDBInfo("99999", columns, out values);
            Assert.Equal(new string[2], values);
            db.GetCityTableDBInfo("", columns, out values);
            Assert.Equal(new string[2], values);

            // GetSelectCityCodes builds this when nothing is chosen.
            List<string>[] lists;
            // A WHERE with no condition cannot run, yet the result is still one empty list for
            // each requested column rather than an exception.
            db.GetListTableDBInfo("SELECT DISTINCT CITY_CODE, CITY_NAME FROM 自治体テーブル where ", out lists, 2);
            Assert.Equal(2, lists.Length);
            Assert.All(lists, Assert.Empty);
        }

        [Fact]
        public void Settings_RestoreCombosWithoutSavedRangesAndRangesOnlyWhereTheNamesStillMatch()
        {
            Ui.Run(() =>
            {
                // Saved selections but no ranges (the handler stops at them): the start goes on, the combos are restored.
                Ui.StartFresh().Close();
                var settings = Properties.Settings.Default;
                settings.SettingCbbKen = "北海道";
                settings.SettingCbbShicho = "上川支庁";
                settings.SettingCbbInfoMapDraw = "農業産出額(2006)";
                settings.SettingStInfoMapTable = null;
                settings.Save();
                Form1 f = Ui.Start();
                // Even with no saved ranges, the combos must be restored: the 郡 list is narrowed
                // to 上川支庁, and 農業産出額 shows its 6 sub items.
                Assert.Equal(new[] { "未選択", "市の区域", "-", "上川郡" }, Ui.Get<ComboBox>(f, "cbbGun").Items.Cast<string>());
                Assert.Equal(6, Ui.Get<ComboBox>(f, "cbbInfoMapDrawSub").Items.Count);

                // Saved ranges whose table or column name no longer matches at their index are left out.
                clsInfoMapDraw draw = f.GetInfoMapDraw();
                // Copies every item's current ranges and sets range 0 to a min of 77 in pink. Item
                // 1 then gets a column name that no longer exists, and item 2 an old table name.
                var saved = new List<ST_INFO_MAP_TABLE>();
                for (int i = 0; i < draw.GetInfoMapTableLength(); i++)
                {
                    var t = new ST_INFO_MAP_TABLE { m_Range = new ST_RANGE[draw.GetRangeLength(i)] };
                    draw.GetTableColName(i, out t.m_TableName, out t.m_ColName);
                    for (int k = 0; k < t.m_Range.Length; k++) draw.GetRangeColor(i, k, out t.m_Range[k]);
                    t.m_Range[0].m_Min = 77;
                    t.m_Range[0].m_ColorValue = Color.Pink.ToArgb();
                    saved.Add(t);
                }
                saved[1] = new ST_INFO_MAP_TABLE { m_TableName = saved[1].m_TableName, m_ColName = "COL999", m_Range = saved[1].m_Range };
                saved[2] = new ST_INFO_MAP_TABLE { m_TableName = "旧テーブル", m_ColName = saved[2].m_ColName, m_Range = saved[2].m_Range };
                settings.SettingStInfoMapTable = saved;
                // Applying the settings gives items 0 and 3 the value 77, while items 1 and 2 keep
                // their defaults of 20000 and 200000.
                f.UpdatedSettingsLoaded(settings, null);
                ST_RANGE r;
                draw.GetRangeColor(0, 0, out r);
                Assert.Equal(77, r.m_Min);
                Assert.Equal(Color.Pink.ToArgb(), r.m_Color.ToArgb());
                draw.GetRangeColor(1, 0, out r);
                Assert.Equal(20000, r.m_Min);
                draw.GetRangeColor(2, 0, out r);
                Assert.Equal(200000, r.m_Min);
                draw.GetRangeColor(3, 0, out r);
                Assert.Equal(77, r.m_Min);
            });
        }

        [Fact]
        public void DecimalItems_AreShownUndividedInTheListAndInLegendUnitsInTheRangeDialog()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                // Decimal places in the statistics list follow the divisor: one place for main 1
                // (divisor 10) and two for main 6 (divisor 100).
                foreach (var item in new[] { new { Main = 1, First = "7.0" }, new { Main = 6, First = "2.00" } })
                {
                    Ui.Choose(f, "cbbInfoMapDraw", item.Main);
                    Ui.Click(f, "btnStatisticsInfo_Click");
                    var info = Ui.Open<frmStatisticsInfo>();
                    Assert.Equal(item.First, Ui.Get<ListView>(info, "listViewStatInfo").Items[0].SubItems[1].Text);
                    info.Close();
                }

                // 15歳未満人口比 (divisor 10): shown and read back in tenths; a field that doesn't parse keeps its value.
                Ui.Choose(f, "cbbInfoMapDraw", 1);
                Ui.Get<CheckBox>(f, "chkMapColorSet").Checked = true;
                Ui.WithDialog(d => d is frmMapColorSetting, d =>
                {
                    var fields = Ui.Get<Panel>(d, "pnlRange").Controls.OfType<ExTextBox.NumericTextBox>().ToArray();
                    // The dialog shows tenths: range 0 min 24.0, then range 1 min 21.0 and max
                    // 23.9.
                    Assert.Equal(new[] { "24.0", "21.0", "23.9" }, fields.Take(3).Select(x => x.Text));
                    fields[0].Text = "25.5";
                    fields[1].Text = "1.2.3";
                    Ui.Click(d, "btnOK_Click");
                }, () => Ui.Click(f, "btnDrawMapInfo_Click"));
                // 25.5 is stored as 255, while "1.2.3" does not parse, so range 1 keeps its 210.
                Assert.Equal(255, f.GetCurrentRangeColor(0).m_Min);
                Assert.Equal(210, f.GetCurrentRangeColor(1).m_Min);
                Assert.Equal("25.5以上", Ui.Get<Label>(f, "lbl_Color1_2").Text);
            });
        }
    }
}
