/*
 * Drives the main window end to end, one fact for each user task, by choosing items in its combo
 * boxes, invoking its handlers by name and then checking the lists, warning texts, legend labels,
 * map zoom and centre, and pixel colours of the rendered map. The static helpers read the form's
 * private members by name and count pixels in the picture box's image, so a check on drawing comes
 * down to whether a given colour appears at all. Each test starts the form with Ui.StartFresh
 * inside Ui.Run. The settings test then starts it again with Ui.Start to see what the first run
 * saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SharpMap;
using SharpMap.Layers;
using Xunit;

namespace patmap.Tests
{
    /// <summary>One test a job, run through the main window as a user runs it.</summary>
    public class JobTests
    {
        /// <summary>
        /// The zoom checks below are written as BaseZoom divided by powers of two, so they hold
        /// whatever the starting zoom is.
        /// </summary>
        static Map MapOf(Form1 f) => Ui.Get<Map>(f, "_Map");
        static double BaseZoom(Form1 f) => Ui.Get<double>(f, "_BaseZoom");
        static string Text(Form1 f, string control) => Ui.Get<Control>(f, control).Text;

        /// <summary>
        /// Scans every column and row with GetPixel and counts the pixels that match. The cast
        /// assumes the picture box holds a Bitmap, as the rendered map does.
        /// </summary>
        static int CountPixels(Image image, Func<Color, bool> match)
        {
            var bmp = (Bitmap)image;
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (match(bmp.GetPixel(x, y))) n++;
            return n;
        }

        /// <summary>
        /// Compares by ToArgb because a Color read back from a bitmap does not equal a named Color
        /// such as Color.Green, even when their ARGB values are the same.
        /// </summary>
        static int CountPixels(Image image, Color color) => CountPixels(image, c => c.ToArgb() == color.ToArgb());

        /// <summary>
        /// Treats dark pixels with little green as label text. Plain green fill (0,128,0) sums to
        /// 128 but fails because G is not under 100. Brown (165,42,42) fails because it sums to
        /// 249.
        /// </summary>
        static bool IsText(Color c) => c.R + c.G + c.B < 150 && c.G < 100;

        static Image MapImage(Form1 f) => Ui.Get<PictureBox>(f, "picJapan").Image;

        [Fact]
        public void Start_ShowsTheMapWithNamesAndTheFifteenMainItems()
        {
            Ui.Run(() =>
            {
                // Once StartFresh returns, the splash screen must already be gone.
                Form1 f = Ui.StartFresh();
                Assert.True(f.Visible);
                Assert.Null(Ui.Open<frmSplashScreen>());
                Assert.Equal(15, Ui.Get<ComboBox>(f, "cbbInfoMapDraw").Items.Count);
                Assert.Equal("人口世帯(2005-2006)", Ui.Get<ComboBox>(f, "cbbInfoMapDraw").Items[0]);
                Assert.Equal(3, MapOf(f).Layers.Count);
                // Green is the plain fill of a municipality that no statistic has coloured.
                Assert.True(CountPixels(MapImage(f), Color.Green) > 0);
                Assert.True(CountPixels(MapImage(f), IsText) > 0, "no municipality names");
            });
        }

        static string[] Items(Form1 f, string combo) => Ui.Get<ComboBox>(f, combo).Items.Cast<object>().Select(o => o.ToString()).ToArray();

        [Fact]
        public void ChoosingAMunicipality_FillsAndNarrowsEachList()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                // Choosing a prefecture fills the 支庁 and 郡 lists. Each list is headed by 未選択, and
                // the 郡 list also carries 市の区域 and a '-' entry before the real 郡 names.
                Ui.Choose(f, "cbbKen", "北海道");
                Assert.Equal(new[] { "未選択", "石狩支庁", "上川支庁", "宗谷支庁", "根室支庁" }, Items(f, "cbbShicho"));
                Assert.Equal(new[] { "未選択", "市の区域", "-", "石狩郡", "上川郡" }, Items(f, "cbbGun"));
                Assert.Contains("札幌市", Items(f, "cbbCity"));

                // A 支庁 narrows both the 郡 list and the city list to itself.
                Ui.Choose(f, "cbbShicho", "上川支庁");
                Assert.Equal(new[] { "未選択", "市の区域", "-", "上川郡" }, Items(f, "cbbGun"));
                Assert.Equal(new[] { "未選択", "旭川市", "鷹栖町", "東川町", "美瑛町" }, Items(f, "cbbCity"));

                Ui.Choose(f, "cbbGun", "上川郡");
                Assert.Equal(new[] { "未選択", "鷹栖町", "東川町", "美瑛町" }, Items(f, "cbbCity"));
                // Choosing 市の区域 in place of a 郡 leaves only the cities, here 旭川市 alone.
                Ui.Choose(f, "cbbGun", "市の区域");
                Assert.Equal(new[] { "未選択", "旭川市" }, Items(f, "cbbCity"));
            });
        }

        [Fact]
        public void SelectOK_HighlightsThePrefectureAndZoomsToIt()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                // With auto zoom on, OK both highlights the choice in brown and zooms to it: a
                // whole prefecture lands at BaseZoom/16 and a single island town at BaseZoom/8.
                Ui.Get<CheckBox>(f, "chkAutoZoom").Checked = true;
                Ui.Choose(f, "cbbKen", "東京都");
                Ui.Click(f, "btnSelectOK_Click");
                Assert.Equal(BaseZoom(f) / 16, MapOf(f).Zoom);
                // The centre is compared exactly, so any change in how it is derived from the
                // shapes fails here.
                Assert.Equal(139.4788942343590, MapOf(f).Center.X);
                Assert.True(CountPixels(MapImage(f), Color.Brown) > 0);

                // An island municipality zooms to its own islands.
                Ui.Choose(f, "cbbCity", "大島町");
                Ui.Click(f, "btnSelectOK_Click");
                Assert.Equal(BaseZoom(f) / 8, MapOf(f).Zoom);
                Assert.Equal(33.7890254934693, MapOf(f).Center.Y);
                Assert.True(CountPixels(MapImage(f), Color.Brown) > 0);
            });
        }

        [Fact]
        public void SelectOK_WarnsWhenNothingIsChosenOrATypedNameMatchesNothing()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                // Only the start of each warning text is matched.
                Assert.StartsWith("注意:自治体が選択されていません", Ui.Message(() => Ui.Click(f, "btnSelectOK_Click")));
                Ui.Choose(f, "cbbKen", "北海道");
                // A name typed into the city box, rather than chosen from it, is looked up, and a
                // name that matches nothing gets its own warning.
                Ui.Get<ComboBox>(f, "cbbCity").Text = "存在しない町";
                Assert.StartsWith("注意:手入力された該当する市区町村がありません", Ui.Message(() => Ui.Click(f, "btnSelectOK_Click")));
            });
        }

        [Fact]
        public void ChoosingAStatistic_ListsItsSubItemsWithTheirExplanations()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                // The DropDown handler is called directly with the form as sender, before any main
                // item is chosen.
                Assert.StartsWith("注意:まず一つ上の統計リストボックスから大項目を選択してください",
                                  Ui.Message(() => Ui.Call(f, "cbbInfoMapDrawSub_DropDown", f, EventArgs.Empty)));
                // Main item 1 loads twelve sub items and selects the first. From then on, the
                // tooltips of both boxes explain the chosen items.
                Ui.Choose(f, "cbbInfoMapDraw", 1);
                Assert.Equal(12, Items(f, "cbbInfoMapDrawSub").Length);
                Assert.Equal("15歳未満人口比[％](2005)", Text(f, "cbbInfoMapDrawSub"));
                var tips = Ui.Get<ToolTip>(f, "toolTip1");
                Assert.StartsWith("総務省統計局", tips.GetToolTip(Ui.Get<ComboBox>(f, "cbbInfoMapDraw")));
                Ui.Choose(f, "cbbInfoMapDrawSub", 2);
                Assert.Equal("「人口総数」に対する「65歳以上人口」の割合", tips.GetToolTip(Ui.Get<ComboBox>(f, "cbbInfoMapDrawSub")));
            });
        }

        /// <summary>
        /// Legend labels are named lbl_Color{row}_{part}, where part 1 is the colour swatch and
        /// part 2 its range text. Rows 1 to 10 run from the highest range down to the 不明 row.
        /// </summary>
        static Label Legend(Form1 f, int row, int part) => Ui.Get<Label>(f, "lbl_Color" + row + "_" + part);

        [Fact]
        public void DrawMapInfo_ColoursTheMapByTheRangesAndFillsTheLegend()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Assert.StartsWith("注意:リストボックスから統計情報を選択してください", Ui.Message(() => Ui.Click(f, "btnDrawMapInfo_Click")));

                Ui.Choose(f, "cbbInfoMapDraw", 0);
                Ui.Click(f, "btnDrawMapInfo_Click");
                // Pumps messages for a while so that the draw and its 更新中 window can finish before
                // the checks.
                Ui.Pump(300);
                Assert.Equal("200000以上", Legend(f, 1, 2).Text);
                Assert.Equal("100000～199999", Legend(f, 2, 2).Text);
                Assert.Equal("999以下", Legend(f, 9, 2).Text);
                Assert.Equal("不明/データ無し", Legend(f, 10, 2).Text);
                Assert.Equal(Color.DarkRed, Legend(f, 1, 1).BackColor);
                Assert.True(CountPixels(MapImage(f), Color.DarkRed) > 0);
                // After a nationwide draw no plain green remains, because every drawn municipality
                // takes a range colour.
                Assert.Equal(0, CountPixels(MapImage(f), Color.Green));
                // After each draw the form must be enabled again and the 更新中 window hidden. The
                // second click checks that the window can come back after it was hidden.
                Assert.True(f.Enabled);
                Assert.False(Ui.Get<Form>(f, "_frmUpdating").Visible);
                Ui.Click(f, "btnDrawMapInfo_Click");   // the 更新中 window comes and goes again
                Ui.Pump(300);
                Assert.True(f.Enabled);
                Assert.False(Ui.Get<Form>(f, "_frmUpdating").Visible);

                // Only the chosen area: the other prefectures keep the plain colour.
                Ui.Get<CheckBox>(f, "chkMapAll").Checked = false;
                Ui.Choose(f, "cbbKen", "北海道");
                Ui.Click(f, "btnDrawMapInfo_Click");
                // Each range keeps its selected codes as one string with a trailing comma. Joining
                // all ranges and trimming the last comma gives every coloured code, and with
                // chkMapAll off these are only 北海道 codes, which start with 01.
                var ranges = Ui.Get<ST_MAP_RANGE[]>(f.GetInfoMapDraw(), "_stMapRange");
                string[] codes = string.Concat(ranges.Select(r => r._StrSelectCityCode)).TrimEnd(',').Split(',');
                Assert.Contains("01204", codes);
                Assert.All(codes, c => Assert.StartsWith("01", c));
                Assert.True(CountPixels(MapImage(f), Color.Green) > 0);
            });
        }

        [Fact]
        public void ShowInfo_ListsTheNamesAndSumsTheValuesOfTheSelection()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Ui.Choose(f, "cbbKen", "北海道");
                Ui.Choose(f, "cbbShicho", "上川支庁");
                Ui.Choose(f, "cbbGun", "上川郡");
                Ui.Click(f, "btnShowInfo_Click");
                // The info window fills its list after it opens, so the test waits for the 読み込み完了
                // status before reading rows.
                frmCityInfo info = Ui.Open<frmCityInfo>();
                Ui.Until(() => Ui.Get<ToolStripStatusLabel>(info, "toolStripStatusLabel1").Text == "読み込み完了");

                Assert.Equal("自治体情報：北海道上川支庁上川郡", info.Text);
                var rows = Ui.Get<ListView>(info, "listViewCityInfo1").Items.Cast<ListViewItem>()
                             .ToDictionary(r => r.Text, r => r.SubItems[1].Text);
                Assert.Equal("上川郡", rows["所属郡名"]);
                // Values of a multi-town selection are summed and shown with thousands separators.
                Assert.Equal("20,084", rows["人口世帯(2005-2006)=人口総数[人](2005)"]);   // 7109 + 5028 + 7947
                // A selection of several towns has no page of its own, so the link stays hidden.
                Assert.False(Ui.Get<LinkLabel>(info, "lblLink").Visible);
                info.Close();
                Assert.True(info.IsDisposed);

                // One town: its own page is linked.
                Ui.Choose(f, "cbbCity", "鷹栖町");
                Ui.Click(f, "btnShowInfo_Click");
                info = Ui.Open<frmCityInfo>();
                Ui.Until(() => Ui.Get<ToolStripStatusLabel>(info, "toolStripStatusLabel1").Text == "読み込み完了");

                // The link, clicked as a user does, hands the page to xdg-open (a recording one here).
                string bin = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "patmap-xdg-open");
                string got = System.IO.Path.Combine(bin, "url");
                System.IO.Directory.CreateDirectory(bin);
                System.IO.File.Delete(got);
                System.IO.File.WriteAllText(System.IO.Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + got + ".tmp && mv " + got + ".tmp " + got + "\n");
                // Without chmod +x the script could not run; this part of the test relies on a
                // Unix shell, chmod and ':' as the PATH separator.
                System.Diagnostics.Process.Start("chmod", "+x " + System.IO.Path.Combine(bin, "xdg-open")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    var link = Ui.Get<LinkLabel>(info, "lblLink");
                    // Presses and releases the left button inside the label near its left edge, at
                    // half its height, as a real click does.
                    var at = new MouseEventArgs(MouseButtons.Left, 1, 5, link.Height / 2, 0);
                    Ui.Call(link, "OnMouseDown", at);
                    Ui.Call(link, "OnMouseUp", at);
                    Ui.Until(() => System.IO.File.Exists(got));
                }
                finally
                {
                    // PATH is restored even when the wait fails, so later tests do not pick up the
                    // recording script.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                Assert.Equal("http://citystats.example/CITY/01/1452/1452_takasu_base.html", System.IO.File.ReadAllText(got).Trim());
                // Following the link must leave this same info window open rather than open
                // another.
                Assert.Same(info, Ui.Open<frmCityInfo>());
                info.Close();

                // A count of 0 is listed as 0; a missing value ("-") is not listed.
                Ui.Choose(f, "cbbKen", "東京都");
                Ui.Choose(f, "cbbShicho", "大島支庁");
                Ui.Choose(f, "cbbCity", "利島村");
                Ui.Click(f, "btnShowInfo_Click");
                info = Ui.Open<frmCityInfo>();
                Ui.Until(() => Ui.Get<ToolStripStatusLabel>(info, "toolStripStatusLabel1").Text == "読み込み完了");
                rows = Ui.Get<ListView>(info, "listViewCityInfo1").Items.Cast<ListViewItem>()
                         .ToDictionary(r => r.Text, r => r.SubItems[1].Text);
                Assert.Equal("0", rows["人口世帯(2005-2006)=外国人人口[人](2005)"]);
                Assert.False(rows.ContainsKey("人口世帯(2005-2006)=人口集中地区人口[人](2005)"));
            });
        }

        [Fact]
        public void ShowInfo_WarnsWithoutAMunicipalityAndCloseCancelsALoad()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Assert.StartsWith("注意:自治体が選択されていません", Ui.Message(() => Ui.Click(f, "btnShowInfo_Click")));
                Ui.Choose(f, "cbbKen", "東京都");
                // A prefecture alone is refused, while a 郡 is enough to open the info window.
                Assert.StartsWith("注意:都道府県のみの選択では情報表示できません", Ui.Message(() => Ui.Click(f, "btnShowInfo_Click")));

                Ui.Choose(f, "cbbGun", "西多摩郡");
                Ui.Click(f, "btnShowInfo_Click");
                frmCityInfo info = Ui.Open<frmCityInfo>();
                // Closing while the list is still loading must end with the window disposed, so
                // the test waits for IsDisposed.
                Ui.Click(info, "btnClose_Click");
                Ui.Until(() => info.IsDisposed);
            });
        }

        [Fact]
        public void ColourAndRangeDialog_EditsTheRangesThatTheMapAndLegendUse()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                // With chkMapColorSet checked, drawing first opens frmMapColorSetting. The handler
                // passed to WithDialog edits it while the draw click is in progress.
                Ui.Get<CheckBox>(f, "chkMapColorSet").Checked = true;
                Ui.Choose(f, "cbbInfoMapDraw", 0);
                Ui.WithDialog(d => d is frmMapColorSetting, d =>
                {
                    // The first range has only a min field, and each later range has a min and
                    // then a max, so fields[1] is the second range's minimum. Its max stays
                    // 199999, as the legend shows.
                    var fields = Ui.Get<Panel>(d, "pnlRange").Controls.OfType<ExTextBox.NumericTextBox>().ToArray();
                    Assert.Equal("200000", fields[0].Text);           // the first range: min only
                    fields[0].Text = "150000";
                    fields[1].Text = "80000";                          // the second range: min, then max
                    Ui.Click(d, "btnOK_Click");
                }, () => Ui.Click(f, "btnDrawMapInfo_Click"));
                Assert.Equal("150000以上", Legend(f, 1, 2).Text);
                Assert.Equal("80000～199999", Legend(f, 2, 2).Text);

                // Cancel leaves them as they were.
                Ui.WithDialog(d => d is frmMapColorSetting, d =>
                {
                    Ui.Get<Panel>(d, "pnlRange").Controls.OfType<ExTextBox.NumericTextBox>().First().Text = "1";
                    Ui.Click(d, "btnCancel_Click");
                }, () => Ui.Click(f, "btnDrawMapInfo_Click"));
                // Cancel drops the typed 1, so the first legend row keeps 150000.
                Assert.Equal("150000以上", Legend(f, 1, 2).Text);
            });
        }

        [Fact]
        public void StatisticsInfo_ListsEveryMunicipalitysValue()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Assert.StartsWith("注意:リストボックスから統計情報を選択してください", Ui.Message(() => Ui.Click(f, "btnStatisticsInfo_Click")));
                Ui.Choose(f, "cbbInfoMapDraw", 0);
                Ui.Click(f, "btnStatisticsInfo_Click");
                var info = Ui.Open<frmStatisticsInfo>();
                var list = Ui.Get<ListView>(info, "listViewStatInfo");
                // The list holds one row for each municipality, named by prefecture, 支庁 and city
                // or ward. Values get thousands separators, and a '...' value is shown as it is.
                Assert.Equal(36, list.Items.Count);
                Assert.Equal("人口世帯(2005-2006)=人口総数[人](2005)", list.Columns[1].Text);
                Assert.Equal("北海道石狩支庁札幌市中央区", list.Items[0].Text);
                Assert.Equal("200,000", list.Items[0].SubItems[1].Text);
                Assert.Equal("...", list.Items[3].SubItems[1].Text);
            });
        }

        [Fact]
        public void VersionWindow_ShowsTheProgramAndItsVersion()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                string version = null;
                Ui.WithDialog(d => d is frmVerInfo, d =>
                {
                    version = Ui.Get<Label>(d, "lblVersion").Text;
                    Ui.Click(d, "btnOK_Click");
                }, () => Ui.Click(f, "btnVerInfo_Click"));
                // The version label must contain the program's assembly version.
                Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), version);
            });
        }

        [Fact]
        public void MovingTheMap_ClickPanZoomWheelAndResize()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Map map = MapOf(f);
                var picture = Ui.Get<PictureBox>(f, "picJapan");

                // The world point under the pixel is read before the click, so the check is that a
                // click re-centres the map exactly there.
                SharpMap.Geometries.Point target = map.ImageToWorld(new PointF(100, 50));
                Ui.Call(f, "picJapan_MouseClick", picture, new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
                Assert.Equal(target.X, map.Center.X);
                Assert.Equal(target.Y, map.Center.Y);

                // A held arrow button repeats until it is let go.
                double x = map.Center.X;
                // One press moves the centre left by a tenth of the zoom at once. Holding the
                // button repeats the step until the mouse-up, and after that the centre stays put
                // even while time passes.
                Ui.Call(f, "btnLeft_MouseDown", picture, null);
                Assert.Equal(x - map.Zoom / 10, map.Center.X, 9);
                Ui.Pump(1200);
                Ui.Call(f, "btnCrossCommon_MouseUp", picture, null);
                double held = map.Center.X;
                Assert.True(held < x - map.Zoom / 10);
                Ui.Pump(700);
                Assert.Equal(held, map.Center.X);
                double y = map.Center.Y;
                Ui.Call(f, "btnUp_MouseDown", picture, null);
                Ui.Call(f, "btnCrossCommon_MouseUp", picture, null);
                Assert.True(map.Center.Y > y);

                // At the base zoom the map cannot shrink any further. Each zoom-in halves Zoom,
                // the wheel's +120 halves it too, and -120 doubles it back.
                Assert.StartsWith("注意:これ以上縮小できません", Ui.Message(() => Ui.Click(f, "btnZoomOut_Click")));
                Ui.Click(f, "btnZoomIn_Click");
                Assert.Equal(BaseZoom(f) / 2, map.Zoom);
                Ui.Call(f, "Form1_MouseWheel", f, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                Assert.Equal(BaseZoom(f) / 4, map.Zoom);
                Ui.Call(f, "Form1_MouseWheel", f, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                Assert.Equal(BaseZoom(f) / 2, map.Zoom);
                // Ten more zoom-ins take the zoom from BaseZoom/2 to BaseZoom/2048, and one more
                // is refused.
                for (int i = 0; i < 10; i++) Ui.Click(f, "btnZoomIn_Click");
                Assert.StartsWith("注意:これ以上拡大できません", Ui.Message(() => Ui.Click(f, "btnZoomIn_Click")));

                int width = picture.Width;
                // Widening the form grows the picture box, and once messages are pumped the map
                // size and the rendered image must match its new size.
                f.Width += 200;
                Ui.Pump();
                Assert.True(picture.Width > width);
                Assert.Equal(picture.Size, map.Size);
                Assert.Equal(picture.Size, MapImage(f).Size);
            });
        }

        [Fact]
        public void Hover_NamesTheMunicipalityUnderThePointer()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Ui.Get<CheckBox>(f, "chkAutoZoom").Checked = true;
                Ui.Choose(f, "cbbKen", "東京都");
                Ui.Choose(f, "cbbCity", "新宿区");
                Ui.Click(f, "btnSelectOK_Click");
                // Hovers at the average position of 新宿区's brown highlight pixels, expecting that
                // point to lie inside the ward. A point near the top-left corner names nothing and
                // clears the status.
                var bmp = (Bitmap)MapImage(f);
                var brown = Enumerable.Range(0, bmp.Width * bmp.Height)
                    .Select(i => new System.Drawing.Point(i % bmp.Width, i / bmp.Width))
                    .Where(p => bmp.GetPixel(p.X, p.Y).ToArgb() == Color.Brown.ToArgb()).ToList();
                var picture = Ui.Get<PictureBox>(f, "picJapan");
                Ui.Call(f, "picJapan_MouseMove", picture, new MouseEventArgs(MouseButtons.None, 0,
                        (int)brown.Average(p => p.X), (int)brown.Average(p => p.Y), 0));
                Assert.Equal("東京都--新宿区のあたりです", Ui.Get<ToolStripStatusLabel>(f, "statBarMainLbl").Text);
                Ui.Call(f, "picJapan_MouseMove", picture, new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
                Assert.Equal("", Ui.Get<ToolStripStatusLabel>(f, "statBarMainLbl").Text);
            });
        }

        [Fact]
        public void NameAndSpecialWardToggles_ChangeTheLabelsAndTheColouring()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                var names = Ui.Get<CheckBox>(f, "chkCityName");
                // Turning names off changes the checkbox caption and removes every text pixel, and
                // turning them on brings the text back.
                names.Checked = false;
                Assert.Equal("都市名表示無", names.Text);
                Assert.Equal(0, CountPixels(MapImage(f), IsText));
                names.Checked = true;
                Assert.True(CountPixels(MapImage(f), IsText) > 0);

                // A boundary whose code the municipality table lacks gets no label, and the map still draws.
                var boundaries = new SharpMap.Data.FeatureDataTable();
                boundaries.Columns.Add("F_CODE");
                boundaries.Columns.Add("LEV");
                var unknown = (SharpMap.Data.FeatureDataRow)boundaries.NewRow();
                unknown["F_CODE"] = "1999";
                unknown["LEV"] = "8";
                // LabelDelegate is called directly with a row whose F_CODE the municipality table
                // lacks, and it must return an empty label rather than fail.
                Assert.Equal("", Ui.Call(f, "LabelDelegate", unknown));

                // Tokyo's wards are drawn as one: each takes 東京特別区部's (13100) range.
                Ui.Choose(f, "cbbKen", "東京都");
                Ui.Choose(f, "cbbInfoMapDraw", 0);
                Ui.Click(f, "btnDrawMapInfo_Click");
                var table = new SharpMap.Data.FeatureDataTable();
                table.Columns.Add("F_CODE");
                var ward = (SharpMap.Data.FeatureDataRow)table.NewRow();
                ward["F_CODE"] = "13101";                      // 千代田区: 40866, the 20000～49999 range
                // With Tokyo mode off, 千代田区 takes its own Orange range. With it on, the ward takes
                // DarkRed, the range of 特別区部 as a whole.
                Assert.Equal(Color.Orange.ToArgb(), ((SolidBrush)f.GetInfoMapDraw().GetAreasStyleWithRangeColor(ward).Fill).Color.ToArgb());
                var tokyo = Ui.Get<CheckBox>(f, "chkTokyoCity");
                tokyo.Checked = true;
                // The caption and IsTokyoCityMode both follow the box.
                Assert.Equal("特別区ﾓｰﾄﾞ有", tokyo.Text);
                Assert.True(f.IsTokyoCityMode);
                Assert.Equal(Color.DarkRed.ToArgb(), ((SolidBrush)f.GetInfoMapDraw().GetAreasStyleWithRangeColor(ward).Fill).Color.ToArgb());
            });
        }

        [Fact]
        public void Settings_AreSavedAtExitAndRestoredAtTheNextStart()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.StartFresh();
                Ui.Choose(f, "cbbKen", "北海道");
                Ui.Choose(f, "cbbShicho", "上川支庁");
                Ui.Choose(f, "cbbGun", "上川郡");
                Ui.Choose(f, "cbbCity", "東川町");
                Ui.Choose(f, "cbbInfoMapDraw", 2);
                Ui.Choose(f, "cbbInfoMapDrawSub", 1);
                Ui.Get<CheckBox>(f, "chkAutoZoom").Checked = true;
                int index = f.GetCurrentSelectTableIndex();
                // Sets range 0 of the current item to a min of 77 in pink. Closing through btnEnd
                // must save this together with the selections and the auto zoom.
                f.SetInfoMapDrawRange(index, 0, 0, 77, Color.Pink);
                Ui.Click(f, "btnEnd_Click");
                Ui.Pump();
                Assert.True(f.IsDisposed);

                // Ui.Start keeps what the previous run saved. The restored city list must be
                // narrowed by the restored 郡, just as when the 郡 is chosen by hand.
                f = Ui.Start();
                Assert.Equal("北海道", Text(f, "cbbKen"));
                Assert.Equal("上川支庁", Text(f, "cbbShicho"));
                Assert.Equal("上川郡", Text(f, "cbbGun"));
                Assert.Equal("東川町", Text(f, "cbbCity"));
                Assert.Equal(new[] { "未選択", "鷹栖町", "東川町", "美瑛町" }, Items(f, "cbbCity"));
                Assert.Equal("耕種計[千万円]", Text(f, "cbbInfoMapDrawSub"));
                Assert.True(Ui.Get<CheckBox>(f, "chkAutoZoom").Checked);
                Assert.Equal(77, f.GetCurrentRangeColor(0).m_Min);
                Assert.Equal(Color.Pink.ToArgb(), f.GetCurrentRangeColor(0).m_Color.ToArgb());
            });
        }
    }
}
