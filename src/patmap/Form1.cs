/*
 * Runs the main window of a municipal map viewer built on SharpMap. Form1_Load reads municipality
 * names and codes from the database, builds three layers (administrative areas at index 0, rivers
 * at 1, name labels at 2) and records the full-extent zoom as _BaseZoom. Cascading combo boxes
 * narrow the prefecture, subprefecture, district and city choices through SQL queries, and
 * GetSelectCityCodes turns the current choice into a comma list of five-digit codes held in
 * _StrSelectCityCode. The drawing buttons pick a CustomTheme that colours each feature from that
 * list, from the prefecture index or from the statistics ranges kept by _InfoMapDraw, and then
 * render into picJapan. Zoom is kept as a power-of-two step below _BaseZoom, which label sizing
 * and label visibility recover by search, and user choices and colour ranges round-trip through
 * application settings on load and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SharpMap;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Geometries;
using SharpMap.Styles;
using SharpMap.Rendering.Thematics;

namespace patmap
{
    public partial class Form1 : Form
    {
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        //定数一覧
        const byte CINT_TIMER_CROSS_NON = 0;
        /// <summary>
        /// Values stored in _PushCrossBtnKind to record which arrow button is held, so
        /// timerForMapCrossBtn_Tick knows which MouseDown handler to repeat; NON (0) means none and
        /// makes a tick do nothing.
        /// </summary>
        const byte CINT_TIMER_CROSS_UP = 1;
        const byte CINT_TIMER_CROSS_DOWN = 2;
        const byte CINT_TIMER_CROSS_LEFT = 3;
        const byte CINT_TIMER_CROSS_RIGHT = 4;

        /// <summary>
        /// First entry of the subprefecture, district and city lists. GetSelectCityCodes and the
        /// button handlers treat it, like an empty box, as no filter at that level.
        /// </summary>
        const string CSTR_NON_USE = "未選択";
        /// <summary>
        /// Pseudo-entry placed at index 1 of the district list. It is never sent as GUN_NAME:
        /// GetSelectCityCodes drops it from the filter, and cbbGun_SelectionChangeCommitted turns
        /// it into a Like '%市' test on CITY_NAME.
        /// </summary>
        const string CSTR_REG_CITY = "市の区域";

        /// <summary>
        /// This is the zoom step limit.
        /// </summary>
        const int C_MAP_MAX_SIZE = 10;
        /// <summary>
        /// Factor between neighbouring zoom steps. Step n means _Map.Zoom equals _BaseZoom / 2^n,
        /// so step 3 shows one eighth of the full-extent width.
        /// </summary>
        const double C_MAP_SIZE_RATE = 2.0;
        /// <summary>
        /// Reference form size. Form1_SizeChanged grows picJapan by however much the form exceeds
        /// it, e.g. a form 1213 wide gives picJapan 800 + 200 = 1000.
        /// </summary>
        const int C_DEFAULT_WIDTH = 1013;
        const int C_DEFAULT_HEIGHT = 644;
        /// <summary>
        /// Base picture size, equal to picJapan's designer size. LabelDelegate compares the current
        /// width plus height against multiples of 800 + 579 = 1379 to show labels earlier on larger
        /// pictures.
        /// </summary>
        const int C_PICT_DEFAULT_WIDTH = 800;
        const int C_PICT_DEFAULT_HEIGHT = 579;

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        //メンバ変数一覧
        //地図オブジェクト
        private Map _Map = null;
        //等倍時の地図サイズ
        private double _BaseZoom = 0.0;

        //地図クリック時の対象市町村コード
        private string _CityCode = "";
        //市町村単位の十字ボタンの製御用
        private byte _PushCrossBtnKind;
        //選択された市区町村コードのカンマ区切り
        private string _StrSelectCityCode;
        //SQliteアクセスライブラリのオブジェクト
        private clsSqliteAccess _SqliteAccess;
        //統計情報表示ライブラリのオブジェクト
        private clsInfoMapDraw _InfoMapDraw;

        //更新中ダイアログ
        private frmUpdating _frmUpdating;
        /// <summary>
        /// True while backgroundWorker1 has a frmUpdating on screen. The worker thread reads and
        /// writes it, so the dialog is created once per run and the flag is cleared when the loop
        /// ends.
        /// </summary>
        private bool _IsShowUpdateDialog;

        /// <summary>
        /// Set by chkTokyoCity. When true, LabelDelegate collapses codes 13100–13149 into one label
        /// at every zoom step instead of only up to step 4.
        /// </summary>
        private bool _IsTokyoCityMode;
        /// <summary>
        /// Set by chkCityName. When false, LabelDelegate returns an empty label for every feature.
        /// </summary>
        private bool _IsDispCityName;
        /// <summary>
        /// Every CITY_CODE from the municipality table as an int, in ascending order from ORDER BY
        /// CITY_CODE. Callers run BinarySearch on it and reuse the found index in each
        /// _CityNameInfoListArray list. It is static, so every Form1 constructor replaces it.
        /// </summary>
        public static List<int> _CityCodeInfoListArray;
        // 都道府県名・支庁名・郡名・市区町村名・区名
        public static List<string>[] _CityNameInfoListArray;

        //東京特別区モードかどうか
        public bool IsTokyoCityMode
        {
            // Read-only view of _IsTokyoCityMode. Outside the constructor only
            // chkTokyoCity_CheckedChanged changes the field.
            get
            {
                return _IsTokyoCityMode;
            }
        }

        //**************************************************
        //機　能：コンストラクタ
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        public Form1()
        {
            //初期化
            InitializeComponent();
            _BaseZoom = 0.0;
            _CityCode = "";
            _PushCrossBtnKind = CINT_TIMER_CROSS_NON;
            _StrSelectCityCode = "";
            _SqliteAccess = new clsSqliteAccess();	//データアクセスライブラリのオブジェクト生成
            _InfoMapDraw = new clsInfoMapDraw();    //統計情報表示ライブラリのオブジェクト生成
            _InfoMapDraw.NotifyMainForm(this);      //統計情報表示ライブラリへこのメインフォームのポインタを渡し、情報のやり取りを可能にする

            _IsShowUpdateDialog = false;

            // Both display flags start at fixed values here. After that they change only through
            // the two checkbox CheckedChanged handlers.
            _IsTokyoCityMode = false;
            _IsDispCityName = true;

            // Only the array of five list slots is made here. SetCityNameInfoListArray fills the
            // slots, one per name column, during Form1_Load.
            _CityCodeInfoListArray = new List<int>();
            _CityNameInfoListArray = new List<string>[5];
        }


        //**************************************************
        //機　能：統計情報表示ライブラリのオブジェクトを返す
        //引　数：なし
        //戻り値：統計情報表示ライブラリのオブジェクト
        //備　考：
        //**************************************************
        public clsInfoMapDraw GetInfoMapDraw()
        {
            // Exposes the one clsInfoMapDraw instance, so code that holds this form reaches the
            // same table definitions and colour ranges that the map theme uses.
            return _InfoMapDraw;
        }

        //フォームロード開始初期設定
        private void Form1_Load(object sender, EventArgs e)
        {
            // A splash window covers the slow start-up. Refresh paints it at once, because the
            // message loop stays busy with the loading below until the splash is closed.
            frmSplashScreen sc = new frmSplashScreen();
            sc.Show();
            sc.Refresh();
            
            //統計情報の大項目は描画ライブラリから取得しフォームの項目を設定
            string[] items = new string[15];
            int i;
            // Takes the main item names of the first fifteen statistics definitions in index
            // order, so a position in cbbInfoMapDraw equals the library's definition index.
            // DoEvents keeps the splash responsive meanwhile.
            for (i = 0; i < items.Length; i++)
            {
                items[i] = _InfoMapDraw.GetStInfoMapDrawData(i).m_MainItem;
                Application.DoEvents();
            }
            this.cbbInfoMapDraw.Items.AddRange(items);

            // Loads the name and code lookup tables that LabelDelegate and btnShowInfo_Click
            // search later.
            SetCityNameInfoListArray();

            // Restores saved combo choices and colour ranges. It runs before the map is created,
            // so _Map is still null at this point.
            LoadSettingFile();

            //描画レイヤの作成
            _Map = new Map(new Size(picJapan.Width, picJapan.Height));
            _Map.BackColor = Color.LightBlue;
            // Layer 0 holds the administrative area polygons. Hit testing, themes and
            // ZoomToExtents all use this index, so this layer must stay first.
            VectorLayer layKen = new VectorLayer("行政区域");
            // The shapefile paths are relative, so the MAP folder is looked up from the process's
            // current directory.
            layKen.DataSource = new ShapeFile(@"MAP\bnda_1_1.shp");
            layKen.Style.Fill = Brushes.Green;
            layKen.Style.Outline = Pens.Green;
            layKen.Style.EnableOutline = false;
            _Map.Layers.Add(layKen);
            // Extents are taken while only layer 0 exists, and the resulting Zoom becomes step 0.
            // Zoom-out refuses to go past it, and every step search compares against it.
            _Map.ZoomToExtents();
            _BaseZoom = _Map.Zoom;
            //初期表示マップの描画
            picJapan.Image = _Map.GetMap();
            //河川の描画レイヤ作成
            VectorLayer layClosedZone = new VectorLayer("河川");
            // Rivers are added at index 1 after the first image has been rendered, so the first
            // picture shows areas only until the next render.
            layClosedZone.DataSource = new ShapeFile(@"MAP\hydroa_1_1.shp");
            layClosedZone.Style.Line = new Pen(Color.Aquamarine, 1.0f);
            layClosedZone.Style.Fill = Brushes.Aquamarine;
            _Map.Layers.Add(layClosedZone);
            //市町村名の描画レイヤ作成
            LabelLayer layListLabel = new LabelLayer("市町村名");
            // The label layer reads the same shapefile as layer 0, so LabelDelegate receives the
            // same F_CODE and LEV fields. It must stay at index 2, because UpdateMapSize casts
            // Layers[2] to LabelLayer. No label text function is attached yet; UpdateMapSize
            // attaches it from Form1_Shown.
            layListLabel.DataSource = layKen.DataSource;
            layListLabel.Style.CollisionBuffer = new SizeF(25.0f, 25.0f);
            layListLabel.Style.Font = new Font("ＭＳ ゴシック", 9.0f);
            _Map.Layers.Add(layListLabel);

            // Pumps messages through ten 10 ms pauses so the splash finishes painting before it is
            // closed.
            for (i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            sc.Close();
            sc.Dispose();
            // Moves the overlay group box into picJapan so it draws over the map. Its location
            // then becomes relative to picJapan, so picJapan's offset is subtracted: designer
            // (204, 6) minus (204, 12) gives (0, -6).
            this.picJapan.Controls.Add(this.gbxPictPanel);
            this.gbxPictPanel.Top = this.gbxPictPanel.Top - this.picJapan.Top;
            this.gbxPictPanel.Left = this.gbxPictPanel.Left - this.picJapan.Left;
            this.Activate();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the colour ranges and the bound combo values whenever the window closes.
            SaveSettingFile();
        }

        private void SetCityNameInfoListArray()
        {
            int i;
            // Each slot gets an empty list. The out argument below requires the callee to assign
            // the whole array, so these lists are replaced by whatever GetListTableDBInfo hands
            // back.
            for (i = 0; i < _CityNameInfoListArray.Length; i++)
            {
                _CityNameInfoListArray[i] = new List<string>();
                Application.DoEvents();
            }
            // The column order fixes each slot's meaning: 0 KEN_NAME, 1 SHICHO_NAME, 2 GUN_NAME, 3
            // CITY_NAME, 4 KU_NAME. Both queries sort by CITY_CODE, so a position in these lists
            // matches the same position in _CityCodeInfoListArray.
            string strSelect = "Select KEN_NAME,SHICHO_NAME,GUN_NAME,CITY_NAME,KU_NAME FROM 自治体テーブル order by CITY_CODE";
            _SqliteAccess.GetListTableDBInfo(strSelect, out _CityNameInfoListArray, _CityNameInfoListArray.Length);

            List<string>[] cityCode = new List<string>[1];
            strSelect = "Select CITY_CODE FROM 自治体テーブル order by CITY_CODE";
            _SqliteAccess.GetListTableDBInfo(strSelect, out cityCode, cityCode.Length);
            foreach (string item in cityCode[0])
            {
                // int.Parse drops leading zeros and throws on non-numeric text, so text such as
                // '01234' becomes 1234. That is the int form the BinarySearch callers look up.
                _CityCodeInfoListArray.Add(int.Parse(item));
                Application.DoEvents();
            }
        }



        private void LoadSettingFile()
        {
            // Hands this form to the settings object and then reloads the stored values.
            // UpdatedSettingsLoaded below has the SettingsLoaded handler signature.
            patmap.Properties.Settings.Default.SetMainFormPointer(this);
            patmap.Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Rebuilds UI state from the saved settings. The combo restores must run top-down, because
        /// each SelectionChangeCommitted handler empties and refills the combos below it; a
        /// subprefecture set before the prefecture handler would be wiped. An empty string or 未選択
        /// means nothing was chosen at that level, and each level is checked on its own.
        /// </summary>
        public void UpdatedSettingsLoaded(object sender, System.Configuration.SettingsLoadedEventArgs e)
        {
            string strCbbKen = patmap.Properties.Settings.Default.SettingCbbKen;
            string strCbbShicho = patmap.Properties.Settings.Default.SettingCbbShicho;
            string strCbbGun = patmap.Properties.Settings.Default.SettingCbbGun;
            string strCbbCity = patmap.Properties.Settings.Default.SettingCbbCity;

            if ((strCbbKen != CSTR_NON_USE) && (strCbbKen.Length > 0))
            {
                // cbbKen's text already comes from its data binding, so only the dependent lists
                // are rebuilt here. The handler reads cbbKen.SelectedItem.
                cbbKen_SelectionChangeCommitted(sender, e);
            }

            if ((strCbbShicho != CSTR_NON_USE) && (strCbbShicho.Length > 0))
            {
                // The text is set before the handler runs, so the handler's queries use the saved
                // subprefecture. The district below follows the same order.
                cbbShicho.Text = strCbbShicho;
                cbbShicho_SelectionChangeCommitted(sender, e);
            }

            if ((strCbbGun != CSTR_NON_USE) && (strCbbGun.Length > 0))
            {
                cbbGun.Text = strCbbGun;
                cbbGun_SelectionChangeCommitted(sender, e);
            }

            if ((strCbbCity != CSTR_NON_USE) && (strCbbCity.Length > 0))
            {
                // The city is the lowest level, so only its text is restored; no list depends on
                // it.
                cbbCity.Text = strCbbCity;
            }

            //ここから統計情報項目リストボックスの設定復元
            string strCbbIMD = patmap.Properties.Settings.Default.SettingCbbInfoMapDraw;
            string strCbbIMDSub = patmap.Properties.Settings.Default.SettingCbbInfoMapDrawSub;

            // Restoring the main statistics item refills cbbInfoMapDrawSub and preselects its
            // first entry. The saved sub item is applied only afterwards, so it is not
            // overwritten.
            if (strCbbIMD.Length > 0)
            {
                cbbInfoMapDraw.Text = strCbbIMD;
                cbbInfoMapDraw_SelectionChangeCommitted(sender, e);
            }

            if (strCbbIMDSub.Length > 0)
            {
                cbbInfoMapDrawSub.Text = strCbbIMDSub;
                cbbInfoMapDrawSub_SelectionChangeCommitted(sender, e);
            }
            //ここまで統計情報項目リストボックスの設定復元

            for (int ici = 0; ici < GetInfoMapTableLength(); ici++)
            {
                //カラムの説明とカラム名を取得し、
                //ユーザ設定値のテーブル名とカラム名が一致した場合に復元処理を実施する
                //ユーザ設定値のテーブル名とカラム名のいずれか一つでも
                //publicなメンバ変数に存在しないキーがある場合に復元処理を行うと例外が発生するので
                //それを未然に防ぐための一致チェック仕様である。
                string colName;
                string tableName;
                // The saved list is indexed by position, so SettingStInfoMapTable must hold at
                // least GetInfoMapTableLength entries, in the order SaveSettingFile wrote them.
                _InfoMapDraw.GetTableColName(ici, out tableName, out colName);
                if ((tableName == patmap.Properties.Settings.Default.SettingStInfoMapTable[ici].m_TableName) &&
                    (colName == patmap.Properties.Settings.Default.SettingStInfoMapTable[ici].m_ColName))
                {
                    // The inner loop runs to the library's current range count for the table, not
                    // to the saved array's length. Each saved range is passed to
                    // SetInfoMapDrawRange with its Max, its Min and the rebuilt colour.
                    int jci = 0;
                    //ユーザ設定された地図の色種別数分、描画ライブラリの色設定に変換しながら値を設定する
                    for (jci = 0; jci < _InfoMapDraw.GetRangeLength(ici); jci++)
                    {
                        //変換　色の値→色
                        patmap.Properties.Settings.Default.SettingStInfoMapTable[ici].m_Range[jci].m_Color =
                            Color.FromArgb(patmap.Properties.Settings.Default.SettingStInfoMapTable[ici].m_Range[jci].m_ColorValue);
                        SetInfoMapDrawRange(ici, jci,
                            patmap.Properties.Settings.Default.SettingStInfoMapTable[ici].m_Range[jci].m_Max,
                            patmap.Properties.Settings.Default.SettingStInfoMapTable[ici].m_Range[jci].m_Min,
                            patmap.Properties.Settings.Default.SettingStInfoMapTable[ici].m_Range[jci].m_Color);
                    }
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Replaces the stored list with a fresh one holding every statistics table's colour
        /// ranges, then saves all settings, including the combo values bound in the designer.
        /// Colours are stored as ARGB ints in m_ColorValue, which UpdatedSettingsLoaded turns back
        /// into Color with Color.FromArgb.
        /// </summary>
        private void SaveSettingFile()
        {
            //ユーザ設定値を保存
            patmap.Properties.Settings.Default.SettingStInfoMapTable = new List<ST_INFO_MAP_TABLE>();
            for (int ici = 0; ici < GetInfoMapTableLength(); ici++)
            {
                int jci = 0;
                string tableName, colName;
                // One ST_RANGE slot per colour kind of table ici. GetRangeColor fills each slot
                // through its out parameter.
                ST_RANGE[] strRanges = new ST_RANGE[_InfoMapDraw.GetRangeLength(ici)];
                //ユーザ設定値を保存するには、地図の色種別数分ループし描画ライブラリのアクセス関数で情報を取得し引数で与える
                for (jci = 0; jci < _InfoMapDraw.GetRangeLength(ici); jci++)
                {
                    _InfoMapDraw.GetRangeColor(ici, jci, out strRanges[jci]);
                    //色から色の数値に変換
                    strRanges[jci].m_ColorValue = strRanges[jci].m_Color.ToArgb();
                }
                // Table and column names are stored beside the ranges, so UpdatedSettingsLoaded
                // can tell whether entry ici still belongs to the same table.
                ST_INFO_MAP_TABLE strInfo = new ST_INFO_MAP_TABLE();
                strInfo.m_Range = strRanges;
                _InfoMapDraw.GetTableColName(ici, out tableName, out colName);
                strInfo.m_TableName = tableName;
                strInfo.m_ColName = colName;
                patmap.Properties.Settings.Default.SettingStInfoMapTable.Add(strInfo);
                Application.DoEvents();
            }
            patmap.Properties.Settings.Default.Save();
        }



        /// <summary>
        /// Recentres the map on the clicked point at the current zoom. The pixel is first converted
        /// to map coordinates, then the picture is re-rendered.
        /// </summary>
        private void picJapan_MouseClick(object sender, MouseEventArgs e)
        {
            //マウスの座標をワールドマップの座標に変換  
            SharpMap.Geometries.Point pDst = _Map.ImageToWorld(new PointF(e.X, e.Y));
            _Map.Center.X = pDst.X;
            _Map.Center.Y = pDst.Y;
            picJapan.Image = _Map.GetMap();
        }

        private void picJapan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Theme callback: brown for the feature whose F_CODE text equals _CityCode exactly, green
        /// for all others. The comparison is on unpadded text, unlike the padded comparison in
        /// GetAreasStyleWithSelectCityCodes.
        /// </summary>
        private VectorStyle GetAreasStyleWithCityCode(FeatureDataRow row)
        {
            VectorStyle style = new VectorStyle();
            if (row["F_CODE"].ToString() == _CityCode)
            {
                style.Fill = Brushes.Brown;
            }
            else
            {
                style.Fill = Brushes.Green;
            }
            return style;
        }

        /// <summary>
        /// Theme for a prefecture-only selection. The prefecture number is F_CODE / 1000, and it
        /// matches because cbbKen's list puts each prefecture at its number: code 13104 gives 13,
        /// and position 13 is 東京都. Position 0 (未選択) matches no code. int.Parse throws if a
        /// feature's F_CODE is not numeric.
        /// </summary>
        private VectorStyle GetAreasStyleWithSelectRange(FeatureDataRow row)
        {
            VectorStyle style = new VectorStyle();
            int kenNo = int.Parse(row["F_CODE"].ToString()) / 1000;
            if (kenNo == cbbKen.SelectedIndex)
            {
                style.Fill = Brushes.Brown;
            }
            else
            {
                style.Fill = Brushes.Green;
            }
            return style;
        }

        /// <summary>
        /// Theme for a set of municipalities. F_CODE is padded to five digits to match the list
        /// from GetSelectCityCodes, e.g. '1101' becomes '01101'. Every list entry is five digits
        /// plus a comma, so a five-digit IndexOf hit can only be a whole entry, and an empty list
        /// browns nothing.
        /// </summary>
        private VectorStyle GetAreasStyleWithSelectCityCodes(FeatureDataRow row)
        {
            VectorStyle style = new VectorStyle();
            string code = row["F_CODE"].ToString().PadLeft(5, '0');
            if (_StrSelectCityCode.IndexOf(code) >= 0)
            {
                style.Fill = Brushes.Brown;
            }
            else
            {
                style.Fill = Brushes.Green;
            }
            return style;
        }

        /// <summary>
        /// Runs on every mouse move over the map. It does a layer-0 hit test and, when a feature is
        /// hit, a database lookup of four name columns. The status bar then shows prefecture,
        /// subprefecture, district and city.
        /// </summary>
        private void picJapan_MouseMove(object sender, MouseEventArgs e)
        {
            //マウスの座標をワールドマップの座標に変換  
            SharpMap.Geometries.Point pDst = _Map.ImageToWorld(new PointF(e.X, e.Y));

            //地図上に自治体が存在する場合、その自治体名を表示
            string strCityCode = GetCityCodeOnPointMap(pDst);
            // The array starts as four nulls, which is why each part below is null-checked. When
            // no feature is hit, no lookup runs and the status text is cleared.
            string[] strCityName = new string[4];
            if (strCityCode.Length > 0)
            {
                // This column order fixes the indices used below: 0 city, 1 prefecture, 2
                // district, 3 subprefecture. The text is therefore assembled in the order 1, 3, 2,
                // 0.
                string[] targetCol = { "CITY_NAME", "KEN_NAME", "GUN_NAME", "SHICHO_NAME" };
                _SqliteAccess.GetCityTableDBInfo(strCityCode, targetCol, out strCityName);
            }
            string strDispCityName = "";
            if ((strCityName[1] != null) && (strCityName[1].Length > 0))
            {
                strDispCityName += strCityName[1];
            }
            if ((strCityName[3] != null) && (strCityName[3].Length > 0))
            {
                strDispCityName += strCityName[3];
            }
            if ((strCityName[2] != null) && (strCityName[2].Length > 0))
            {
                strDispCityName += strCityName[2];
            }
            if ((strCityName[0] != null) && (strCityName[0].Length > 0))
            {
                strDispCityName += strCityName[0];
            }
            if (strDispCityName.Length > 0)
            {
                statBarMainLbl.Text = strDispCityName + "のあたりです";
            }
            else
            {
                statBarMainLbl.Text = "";
            }
        }

        //
        // 入力された座標から、座標が内含する自治体コードをを取得するメソッド
        //
        // 引数として地図ポイントが渡される
        // 戻り値として ４桁または５桁の市区町村コードが返される
        //
        private string GetCityCodeOnPointMap(SharpMap.Geometries.Point pMapPoint)
        {
            string ret = "";

            // Queries layer 0's data source with the point's zero-size bounding box, opening and
            // closing the source around each query. A miss leaves no rows and returns the empty
            // string.
            FeatureDataSet ds = new FeatureDataSet();
            ((VectorLayer)_Map.Layers[0]).DataSource.Open();
            ((VectorLayer)_Map.Layers[0]).DataSource.ExecuteIntersectionQuery(
                        pMapPoint.GetBoundingBox(), ds);
            ((VectorLayer)_Map.Layers[0]).DataSource.Close();

            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                string strCode = "";
                // Only the first returned row is used. Where several areas are returned for the
                // point, the result order decides which code wins.
                foreach (DataRow dr in dt.Rows)
                {
                    strCode = dr["F_CODE"].ToString();
                    break;
                }

                ret = strCode;
            }

            return ret;
        }

        private void picJapan_MouseLeave(object sender, EventArgs e)
        {
            // The cross cursor is set when the mouse enters the map and the default one when it
            // leaves; nothing else changes the cursor here.
            Cursor.Current = Cursors.Default;
        }

        private void picJapan_MouseEnter(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Cross;
        }

        /// <summary>
        /// Draws the current selection in one of three ways. If nothing is chosen at any level, a
        /// warning is shown. If only a prefecture is chosen, that prefecture is browned by code
        /// prefix. Anything finer is resolved to city codes and browned by code list. In both
        /// drawing paths, statistics colouring replaces the plain brown and green theme when
        /// chkSatistMode is checked and both statistics combos have a selection.
        /// </summary>
        private void btnSelectOK_Click(object sender, EventArgs e)
        {
            // Warns only when all four levels are empty or 未選択, with 市の区域 counting as no district.
            if ((cbbKen.Text.Length <= 0) ||
                (cbbKen.Text == CSTR_NON_USE))
            {
                if ((cbbShicho.Text.Length <= 0) ||
                    (cbbShicho.Text == CSTR_NON_USE))
                {
                    if ((cbbGun.Text.Length <= 0) ||
                        (cbbGun.Text == CSTR_NON_USE) ||
                        (cbbGun.Text == CSTR_REG_CITY))
                    {
                        if ((cbbCity.Text.Length <= 0) ||
                            (cbbCity.Text == CSTR_NON_USE))
                        {
                            MessageBox.Show("自治体が選択されていません\nリストボックスから都道府県名を選択してください",
                                                "注意");
                            return;
                        }
                    }
                }
            }

            if ((cbbKen.Text.Length > 0) && (cbbKen.Text != CSTR_NON_USE))
            {
                if ((cbbShicho.Text.Length <= 0) ||
                        (cbbShicho.Text == CSTR_NON_USE))
                {
                    if ((cbbGun.Text.Length <= 0) ||
                        (cbbGun.Text == CSTR_NON_USE) ||
                        (cbbGun.Text == CSTR_REG_CITY))
                    {
                        if ((cbbCity.Text.Length <= 0) ||
                            (cbbCity.Text == CSTR_NON_USE))
                        {
                            // _StrSelectCityCode is refreshed even though the prefecture theme
                            // ignores it, so GetSelectRangeCityCode then returns the prefecture's
                            // codes.
                            _StrSelectCityCode = GetSelectCityCodes();

                            //統計情報が選択されていたら地図描画
                            if ((cbbInfoMapDraw.SelectedIndex >= 0) &&
                                (cbbInfoMapDrawSub.SelectedIndex >= 0))
                            {
                                // Passes false as the third argument, whereas btnDrawMapInfo_Click
                                // passes chkMapAll.Checked there.
                                _InfoMapDraw.DrawMapInfo(cbbInfoMapDraw.SelectedIndex, cbbInfoMapDrawSub.SelectedIndex, false);
                            }
                            
                            if (chkAutoZoom.Checked)
                            {
                                // Auto zoom renders once inside MoveMapSelectedRegion. The theme
                                // is set afterwards and the picture is rendered again.
                                MoveMapSelectedRegion();
                            }
                            
                            VectorLayer ly1 = (VectorLayer)_Map.Layers[0];
                            CustomTheme theme = null;
                            if (!chkSatistMode.Checked ||
                                (cbbInfoMapDraw.SelectedIndex < 0) || (cbbInfoMapDrawSub.SelectedIndex < 0))
                            {
                                theme = new CustomTheme(GetAreasStyleWithSelectRange);
                            }
                            else
                            {
                                theme = new CustomTheme(_InfoMapDraw.GetAreasStyleWithRangeColor);
                            }
                            ly1.Theme = theme;

                            picJapan.Image = _Map.GetMap();
                            return;
                        }
                    }
                }
            }


            // In the finer path the zoom comes before the codes are collected.
            // MoveMapSelectedRegion collects them itself when it checks for outlying groups.
            if (chkAutoZoom.Checked)
            {
                MoveMapSelectedRegion();
            }

            _StrSelectCityCode = GetSelectCityCodes();
            // An empty list means the typed or chosen names match no row, e.g. a hand-typed city
            // name that is not in the table. The map is then left unchanged.
            if (_StrSelectCityCode.Length <= 0) 
            {
                //定義DBに該当する市区町村が存在しない場合はreturn
                MessageBox.Show("手入力された該当する市区町村がありません\r\n県名、支庁名、郡名を間違ってないか確認ください）", 
                                            "注意");
                return;
            }

            //統計情報が選択されていたら地図描画
            if ((cbbInfoMapDraw.SelectedIndex >= 0) &&
                (cbbInfoMapDrawSub.SelectedIndex >= 0))
            {
                _InfoMapDraw.DrawMapInfo(cbbInfoMapDraw.SelectedIndex, cbbInfoMapDrawSub.SelectedIndex, false);
            }
           

            VectorLayer ly = (VectorLayer)_Map.Layers[0];
            CustomTheme theme1 = null;
            //統計情報が非選択で、色付きモード以外であれば、通常の色付けで地図描画を実施
            if (!chkSatistMode.Checked ||
                (cbbInfoMapDraw.SelectedIndex < 0) || (cbbInfoMapDrawSub.SelectedIndex < 0))
            {
                theme1 = new CustomTheme(GetAreasStyleWithSelectCityCodes);
            }
            else
            {
                theme1 = new CustomTheme(_InfoMapDraw.GetAreasStyleWithRangeColor);
            }
            ly.Theme = theme1;

            picJapan.Image = _Map.GetMap();
        }

        //**************************************************
        //機　能：選択中の都道府県（離島はその周辺）へ地図を移動しズームする
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        private void MoveMapSelectedRegion()
        {
            // kenNo is cbbKen's list position, which equals the prefecture number. Position 0 or
            // no selection (-1) falls to the default case and leaves the map unchanged. zoomIndex
            // is the step below _BaseZoom: the default 4 gives _BaseZoom / 16, and the cases that
            // set 2 or 3 get a wider view.
            int kenNo = cbbKen.SelectedIndex;
            SharpMap.Geometries.Point moveCenter = new SharpMap.Geometries.Point();
            int zoomIndex = 4;

            //選択されてる都道府県の中心座標を取得
            switch (kenNo)
            {
                case 1: moveCenter.X = 143.2490067291260; moveCenter.Y = 43.5538968372345; zoomIndex = 2; break;
                case 2: moveCenter.X = 140.8045522712530; moveCenter.Y = 40.8388524740170; break;
                case 3: moveCenter.X = 141.3738875123610; moveCenter.Y = 39.5591399473149; zoomIndex = 3; break;
                case 4: moveCenter.X = 140.6458729374540; moveCenter.Y = 38.3391846373841; break;
                case 5: moveCenter.X = 140.5415548501870; moveCenter.Y = 39.6925870963506; zoomIndex = 3; break;
                case 6: moveCenter.X = 140.0572587252540; moveCenter.Y = 38.4215115095844; break;
                case 7: moveCenter.X = 140.1535109921690; moveCenter.Y = 37.3952176142088; break;
                case 8: moveCenter.X = 140.3445530366550; moveCenter.Y = 36.3901800288386; break;
                case 9: moveCenter.X = 139.7716060956320; moveCenter.Y = 36.6282238868567; break;
                case 10: moveCenter.X = 138.9177674021480; moveCenter.Y = 36.5617357747896; break;
                case 11: moveCenter.X = 139.3913925955150; moveCenter.Y = 36.0258908419819; break;
                case 12: moveCenter.X = 140.2457237935330; moveCenter.Y = 35.6066053155141; break;
                case 13: moveCenter.X = 139.4788942343590; moveCenter.Y = 35.7202096946510; break;
                case 14: moveCenter.X = 139.3463284306690; moveCenter.Y = 35.4500709578450; break;
                case 15: moveCenter.X = 138.7709189669770; moveCenter.Y = 37.5647212579356; zoomIndex = 3; break;
                case 16: moveCenter.X = 137.2600792253630; moveCenter.Y = 36.5867714219260; break;
                case 17: moveCenter.X = 136.6868039479840; moveCenter.Y = 36.8439019478503; break;
                case 18: moveCenter.X = 136.0703524398060; moveCenter.Y = 35.7250526559004; break;
                case 19: moveCenter.X = 138.5991990528480; moveCenter.Y = 35.6597137210789; break;
                case 20: moveCenter.X = 137.8642181201950; moveCenter.Y = 36.1392489688519; zoomIndex = 3; break;
                case 21: moveCenter.X = 136.9256686468920; moveCenter.Y = 35.7564303575200; break;
                case 22: moveCenter.X = 138.3741244808880; moveCenter.Y = 35.0188011543873; break;
                case 23: moveCenter.X = 137.0328704670890; moveCenter.Y = 35.0967810389105; break;
                case 24: moveCenter.X = 136.4499092672110; moveCenter.Y = 34.4722852900133; break;
                case 25: moveCenter.X = 136.0491747448510; moveCenter.Y = 35.2855744435455; break;
                case 26: moveCenter.X = 135.6362917773230; moveCenter.Y = 35.1320771971683; break;
                case 27: moveCenter.X = 135.4992113487400; moveCenter.Y = 34.5519068563159; break;
                case 28: moveCenter.X = 135.0007967605040; moveCenter.Y = 34.8928410026398; break;
                case 29: moveCenter.X = 135.8705597672490; moveCenter.Y = 34.2599726766675; break;
                case 30: moveCenter.X = 135.3739510289690; moveCenter.Y = 33.8329712458364; break;
                case 31: moveCenter.X = 133.7087932000880; moveCenter.Y = 35.4077155679355; break;
                case 32: moveCenter.X = 132.4386240073390; moveCenter.Y = 35.0151031359430; break;
                case 33: moveCenter.X = 133.7907131208820; moveCenter.Y = 34.8940333391502; break;
                case 34: moveCenter.X = 132.7717212403860; moveCenter.Y = 34.5517426881380; break;
                case 35: moveCenter.X = 131.5797176799710; moveCenter.Y = 34.2856260716915; break;
                case 36: moveCenter.X = 134.1817617207430; moveCenter.Y = 33.8523862500985; break;
                case 37: moveCenter.X = 134.0233394290280; moveCenter.Y = 34.2810293627091; break;
                case 38: moveCenter.X = 133.0477095271420; moveCenter.Y = 33.6097811388838; break;
                case 39: moveCenter.X = 133.2488155451230; moveCenter.Y = 33.3260630716116; break;
                case 40: moveCenter.X = 130.7178131661350; moveCenter.Y = 33.5747778611960; break;
                case 41: moveCenter.X = 130.1660439200670; moveCenter.Y = 33.2769767864065; break;
                case 42: moveCenter.X = 129.5973653516700; moveCenter.Y = 33.1333014956979; break;
                case 43: moveCenter.X = 130.8864138848830; moveCenter.Y = 32.7355501355487; break;
                case 44: moveCenter.X = 131.2590756488150; moveCenter.Y = 33.1705958070990; break;
                case 45: moveCenter.X = 131.2492255581380; moveCenter.Y = 32.0924386436467; break;
                case 46: moveCenter.X = 130.5959787984680; moveCenter.Y = 31.7076153237959; break;
                case 47: moveCenter.X = 127.8491168451170; moveCenter.Y = 26.4938760101358; zoomIndex = 3; break;
                default:
                    return;
            }

            // For five prefecture positions, a finer choice (a district past index 1, a city or a
            // subprefecture) can move the centre to one of several listed groups. This happens
            // when the selected code list contains any listed code. Later matches overwrite
            // earlier ones.
            if ((kenNo == 47) || (kenNo == 46) || (kenNo == 42) || (kenNo == 32) ||
                (kenNo == 13))
            {
                if ((cbbGun.SelectedIndex > 1) || (cbbCity.SelectedIndex > 0) || (cbbShicho.SelectedIndex > 0))
                {
                    //ここから離島座標変更処理
                    string strTmpCode = GetSelectCityCodes();
                    if ((strTmpCode.IndexOf("47375") >= 0) ||
                        (strTmpCode.IndexOf("47381") >= 0) ||
                        (strTmpCode.IndexOf("47382") >= 0) ||
                        (strTmpCode.IndexOf("47207") >= 0) ||
                        (strTmpCode.IndexOf("47214") >= 0))
                    {
                        moveCenter.X = 124.175370869108; moveCenter.Y = 24.3928895628530; zoomIndex = 3;
                    }
                    else if ((strTmpCode.IndexOf("47357") >= 0) ||
                        (strTmpCode.IndexOf("47358") >= 0))
                    {
                        moveCenter.X = 131.245996896015; moveCenter.Y = 25.8400797086517; zoomIndex = 4;
                    }
                    // This test is not chained to the one above, so it still runs after an earlier
                    // group has matched. The else-if chain that starts at the next test handles
                    // the remaining groups.
                    if ((strTmpCode.IndexOf("46303") >= 0) ||
                        (strTmpCode.IndexOf("46304") >= 0) ||
                        (strTmpCode.IndexOf("46501") >= 0) ||
                        (strTmpCode.IndexOf("46502") >= 0) ||
                        (strTmpCode.IndexOf("46505") >= 0))
                    {
                        moveCenter.X = 130.398873536748; moveCenter.Y = 30.1024222056887; zoomIndex = 3;
                    }
                    if ((strTmpCode.IndexOf("46222") >= 0) ||
                        (strTmpCode.IndexOf("46523") >= 0) ||
                        (strTmpCode.IndexOf("46524") >= 0) ||
                        (strTmpCode.IndexOf("46525") >= 0) ||
                        (strTmpCode.IndexOf("46527") >= 0) ||
                        (strTmpCode.IndexOf("46529") >= 0) ||
                        (strTmpCode.IndexOf("46530") >= 0) ||
                        (strTmpCode.IndexOf("46531") >= 0) ||
                        (strTmpCode.IndexOf("46532") >= 0) ||
                        (strTmpCode.IndexOf("46533") >= 0) ||
                        (strTmpCode.IndexOf("46534") >= 0) ||
                        (strTmpCode.IndexOf("46535") >= 0))
                    {
                        moveCenter.X = 129.373381181778; moveCenter.Y = 28.2742664420391; zoomIndex = 3;
                    }
                    else if (strTmpCode.IndexOf("42209") >= 0)
                    {
                        moveCenter.X = 129.499128934488; moveCenter.Y = 34.0705245374914; zoomIndex = 4;
                    }
                    else if ((strTmpCode.IndexOf("32525") >= 0) ||
                        (strTmpCode.IndexOf("32526") >= 0) ||
                        (strTmpCode.IndexOf("32527") >= 0) ||
                        (strTmpCode.IndexOf("32528") >= 0))
                    {
                        moveCenter.X = 133.280032990896; moveCenter.Y = 36.2293297053136; zoomIndex = 4;
                    }
                    else if ((strTmpCode.IndexOf("13361") >= 0) ||
                        (strTmpCode.IndexOf("13362") >= 0) ||
                        (strTmpCode.IndexOf("13363") >= 0) ||
                        (strTmpCode.IndexOf("13364") >= 0) ||
                        (strTmpCode.IndexOf("13381") >= 0) ||
                        (strTmpCode.IndexOf("13382") >= 0) ||
                        (strTmpCode.IndexOf("13401") >= 0) ||
                        (strTmpCode.IndexOf("13402") >= 0) ||
                        (strTmpCode.IndexOf("13421") >= 0))
                    {
                        moveCenter.X = 139.809543638532; moveCenter.Y = 33.7890254934693; zoomIndex = 3;
                    }
                }
            }

            //地図を表示
            _Map.Center.X = moveCenter.X;
            _Map.Center.Y = moveCenter.Y;

            //拡大縮小処理
            UpdateMapSize(_BaseZoom / Math.Pow(C_MAP_SIZE_RATE, zoomIndex));

            picJapan.Image = _Map.GetMap();
        }

        /// <summary>
        /// Builds and runs a SELECT DISTINCT over the municipality table from the four combo texts.
        /// It returns the codes as five-digit, comma-terminated text, e.g. codes 1101 and 13104
        /// give '01101,13104,'. It also stores the result in _StrSelectCityCode, so every call
        /// changes that field.
        /// </summary>
        private string GetSelectCityCodes()
        {
            List<string> strCodes = new List<string>();
            string[] strTargets = new string[4];
            // Trim removes the trailing spaces that some prefecture entries carry in the designer
            // list, such as '青森県 '.
            strTargets[0] = cbbKen.Text.Trim();
            strTargets[1] = cbbShicho.Text.Trim();
            strTargets[2] = cbbGun.Text.Trim();
            strTargets[3] = cbbCity.Text.Trim();

            // The untrimmed text is what is compared here. 未選択, and for districts also 市の区域,
            // clears the target so that level adds no condition.
            if ((cbbKen.Text.Length <= 0) || (cbbKen.Text == CSTR_NON_USE))
            {
                strTargets[0] = "";
            }
            if ((cbbShicho.Text.Length <= 0) || (cbbShicho.Text == CSTR_NON_USE))
            {
                strTargets[1] = "";
            }
            if ((cbbGun.Text.Length <= 0) || (cbbGun.Text == CSTR_NON_USE) ||
                  (cbbGun.Text == CSTR_REG_CITY))
            {
                strTargets[2] = "";
            }
            if ((cbbCity.Text.Length <= 0) || (cbbCity.Text == CSTR_NON_USE))
            {
                strTargets[3] = "";
            }
            
            string strSelect = "SELECT DISTINCT CITY_CODE FROM 自治体テーブル where ";
            int ici = 0;
            int kettei = 0;
            // Appends one condition per non-empty level, in order, with 'And ' in front of each
            // condition after the first. Each placeholder number equals that level's position in
            // strTargets: prefecture and city alone give KEN_NAME = '{0}'And CITY_NAME = '{3}'.
            for (ici = 0; ici < strTargets.Length; ici++)
            {
                if (strTargets[ici].Length > 0)
                {
                    if (kettei > 0)
                    {
                        strSelect += "And ";
                    }
                    if (ici == 0)
                    {
                        strSelect += "KEN_NAME = '{0}'";
                        kettei++;
                    }
                    if (ici == 1)
                    {
                        strSelect += "SHICHO_NAME = '{1}'";
                        kettei++;
                    }
                    if (ici == 2)
                    {
                        strSelect += "GUN_NAME = '{2}'";
                        kettei++;
                    }
                    if (ici == 3)
                    {
                        strSelect += "CITY_NAME = '{3}'";
                        kettei++;
                    }
                }
            }
            // strTargets is passed along with the query text, so each {n} placeholder lines up
            // with the entry at index n.
            _SqliteAccess.GetListTableDBInfo(strSelect, strTargets, out strCodes);
            _StrSelectCityCode = "";
            
            foreach(string item in strCodes)
            {
                //市区町村コードを5桁にゼロ埋めしてカンマ区切りで連結する
                _StrSelectCityCode = _StrSelectCityCode + item.PadLeft(5, '0') + ",";
            }
            return _StrSelectCityCode;
        }

        //**************************************************
        //機　能：十字ボタン押下中の地図連続移動タイマー処理
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        private void timerForMapCrossBtn_Tick(object sender, EventArgs e)
        {
            //タイマー内で連続して左右上下を呼ぶと、地図が消え、尚且つ図の上下でマウスカーソルが十字矢印
            //に変わってしまうため、以下のようにマウスダウンを呼ぶことにした。ちょっと汚い処理方法かも。

            switch (_PushCrossBtnKind)
            {
                // Repeats the held direction's MouseDown handler at each timer tick (500 ms in the
                // designer). The null MouseEventArgs does no harm here, because those handlers
                // never read e.
                case CINT_TIMER_CROSS_LEFT:
                    btnLeft_MouseDown(sender, null);
                    break;
                case CINT_TIMER_CROSS_RIGHT:
                    btnRight_MouseDown(sender, null);
                    break;
                case CINT_TIMER_CROSS_UP:
                    btnUp_MouseDown(sender, null);
                    break;
                case CINT_TIMER_CROSS_DOWN:
                    btnDown_MouseDown(sender, null);
                    break;
                // CINT_TIMER_CROSS_NON lands here, so a tick after release does nothing.
                default:
                    break;
            }
        }

        //**************************************************
        //機　能：地図上下左右移動ボタン（←/→/↑/↓）のマウスアップ共通処理
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        private void btnCrossCommon_MouseUp(object sender, MouseEventArgs e)
        {
            //十字ボタンにマウスを振れて、放した時の共通処理
            timerForMapCrossBtn.Stop();
            // All four arrow buttons share this handler, so releasing any of them ends whatever
            // repeat is running.
            _PushCrossBtnKind = CINT_TIMER_CROSS_NON;
        }

        //**************************************************
        //機　能：地図左移動ボタン（←/）のマウスダウン処理
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        private void btnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // Moves west by a tenth of the visible width, because SharpMap's Zoom is the map width
            // in map units; Zoom 20 moves the centre 2 units. The same code runs for the first
            // press and for every timer repeat.
            _Map.Center.X -= _Map.Zoom / 10;
            picJapan.Image = _Map.GetMap();
            timerForMapCrossBtn.Start();
            _PushCrossBtnKind = CINT_TIMER_CROSS_LEFT;
        }

        //**************************************************
        //機　能：地図下移動ボタン（↓）のマウスダウン処理
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        private void btnDown_MouseDown(object sender, MouseEventArgs e)
        {
            // The map's Y axis points up on screen, so south subtracts from Y and north adds to
            // it.
            _Map.Center.Y -= _Map.Zoom / 10;
            picJapan.Image = _Map.GetMap();
            timerForMapCrossBtn.Start();
            _PushCrossBtnKind = CINT_TIMER_CROSS_DOWN;
        }

        //**************************************************
        //機　能：地図右移動ボタン（→）のマウスダウン処理
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        private void btnRight_MouseDown(object sender, MouseEventArgs e)
        {
            _Map.Center.X += _Map.Zoom / 10;
            picJapan.Image = _Map.GetMap();
            timerForMapCrossBtn.Start();
            _PushCrossBtnKind = CINT_TIMER_CROSS_RIGHT;
        }

        //**************************************************
        //機　能：地図上移動ボタン（↑）のマウスダウン処理
        //引　数：
        //戻り値：
        //備　考：
        //**************************************************
        private void btnUp_MouseDown(object sender, MouseEventArgs e)
        {
            _Map.Center.Y += _Map.Zoom / 10;
            picJapan.Image = _Map.GetMap();
            timerForMapCrossBtn.Start();
            _PushCrossBtnKind = CINT_TIMER_CROSS_UP;
        }

        /// <summary>
        /// Rebuilds the subprefecture, district and city lists for the chosen prefecture, each
        /// headed by 未選択. The district list also gets 市の区域 at index 1, and MoveMapSelectedRegion's
        /// SelectedIndex &gt; 1 test depends on that. The lists are sorted by the reading columns
        /// (SHICHO_FURI and so on), not by name.
        /// </summary>
        private void cbbKen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected item is saved and re-applied after the dependent boxes are cleared, so
            // cbbKen.SelectedItem is still set when it is read below. It must not be null there,
            // or ToString throws.
            object selItem = cbbKen.SelectedItem;
            cbbShicho.Items.Clear();
            cbbShicho.Text = CSTR_NON_USE;
            cbbGun.Items.Clear();
            cbbGun.Text = CSTR_NON_USE;
            cbbCity.Items.Clear();
            cbbCity.Text = CSTR_NON_USE;

            cbbKen.SelectedItem = selItem;

            List<string> reStr = new List<string>();
            string[] strTargets = new string[1];

            strTargets[0] = cbbKen.SelectedItem.ToString().Trim();
            _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT SHICHO_NAME FROM 自治体テーブル where KEN_NAME = '{0}' ORDER BY SHICHO_FURI", strTargets, out reStr);
            reStr.Insert(0, CSTR_NON_USE);
            foreach (string str in reStr)
            {
                cbbShicho.Items.Add(str);
            }
            reStr.Clear();
            _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT GUN_NAME FROM 自治体テーブル where KEN_NAME = '{0}' ORDER BY GUN_FURI", strTargets, out reStr);
            reStr.Insert(0, CSTR_NON_USE);
            reStr.Insert(1, CSTR_REG_CITY);
            foreach (string str in reStr)
            {
                cbbGun.Items.Add(str);
            }
            reStr.Clear();
            _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}' ORDER BY CITY_FURI", strTargets, out reStr);
            reStr.Insert(0, CSTR_NON_USE);
            foreach (string str in reStr)
            {
                cbbCity.Items.Add(str);
            }
        }

        /// <summary>
        /// The same pattern one level down: the prefecture text plus the chosen subprefecture
        /// narrow the district and city lists. Choosing 未選択 falls back to the whole prefecture.
        /// </summary>
        private void cbbShicho_SelectionChangeCommitted(object sender, EventArgs e)
        {
            object selItem = cbbShicho.SelectedItem;
            cbbGun.Items.Clear();
            cbbGun.Text = CSTR_NON_USE;
            cbbCity.Items.Clear();
            cbbCity.Text = CSTR_NON_USE;

            cbbShicho.SelectedItem = selItem;

            List<string> reStr = new List<string>();
            string[] strTargets = new string[2];

            // The prefecture comes from cbbKen.Text, trimmed like the other levels.
            strTargets[0] = cbbKen.Text.Trim();
            strTargets[1] = cbbShicho.SelectedItem.ToString().Trim();
            reStr.Clear();
            if (strTargets[1] != CSTR_NON_USE)
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT GUN_NAME FROM 自治体テーブル where KEN_NAME = '{0}' And SHICHO_NAME = '{1}' ORDER BY GUN_FURI", strTargets, out reStr);
            }
            else
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT GUN_NAME FROM 自治体テーブル where KEN_NAME = '{0}' ORDER BY GUN_FURI", strTargets, out reStr);
            }
            reStr.Insert(0, CSTR_NON_USE);
            reStr.Insert(1, CSTR_REG_CITY);
            foreach (string str in reStr)
            {
                cbbGun.Items.Add(str);
            }
            reStr.Clear();
            if (strTargets[1] != CSTR_NON_USE)
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}' And SHICHO_NAME = '{1}' ORDER BY CITY_FURI", strTargets, out reStr);
            }
            else
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}' ORDER BY CITY_FURI", strTargets, out reStr);
            }
            reStr.Insert(0, CSTR_NON_USE);
            foreach (string str in reStr)
            {
                cbbCity.Items.Add(str);
            }
        }

        //**************************************************
        //機　能：郡名コンボボックス項目選択イベント
        //引　数：
        //戻り値：
        //備　考：
        //  郡名コンボボックスを変更したら、
        //  市町村コンボボックスの表示項目を変更する
        //**************************************************
        private void cbbGun_SelectionChangeCommitted(object sender, EventArgs e)
        {
            object selItem = cbbGun.SelectedItem;
            cbbCity.Items.Clear();
            cbbCity.Text = CSTR_NON_USE;
            cbbGun.SelectedItem = selItem;

            //郡名コンボ変更で市リストコンボを再取得して格納する
            List<string> reStr = new List<string>();
            string[] strTargets = new string[3];

            strTargets[0] = cbbKen.Text.Trim();
            strTargets[1] = cbbShicho.Text.Trim();
            strTargets[2] = cbbGun.SelectedItem.ToString().Trim();
            reStr.Clear();
            // Five branches cover a subprefecture being chosen or not, crossed with the district
            // being a real name, 市の区域 or 未選択; 市の区域 selects CITY_NAME values ending in 市. The
            // combination with no subprefecture and district 未選択 runs no query, so the city list
            // holds only 未選択.
            if ((strTargets[1] != CSTR_NON_USE) &&
                (strTargets[2] != CSTR_NON_USE) &&
                (strTargets[2] != CSTR_REG_CITY))
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}' And SHICHO_NAME = '{1}' And GUN_NAME = '{2}' ORDER BY CITY_FURI", strTargets, out reStr);
            }
            else if ((strTargets[1] != CSTR_NON_USE) &&
                     (strTargets[2] == CSTR_REG_CITY))
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}' And SHICHO_NAME = '{1}' And CITY_NAME Like '%市' ORDER BY CITY_FURI", strTargets, out reStr);
            }
            else if ((strTargets[1] == CSTR_NON_USE) &&
                     (strTargets[2] != CSTR_NON_USE) &&
                     (strTargets[2] != CSTR_REG_CITY))
            {
                // {1} is absent from this query, but strTargets keeps all three entries, so {2}
                // still refers to the district.
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}'  And GUN_NAME = '{2}' ORDER BY CITY_FURI", strTargets, out reStr);
            }
            else if ((strTargets[1] == CSTR_NON_USE) &&
                     (strTargets[2] == CSTR_REG_CITY))
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}' And CITY_NAME Like '%市' ORDER BY CITY_FURI", strTargets, out reStr);
            }
            else if ((strTargets[1] != CSTR_NON_USE) &&
                     (strTargets[2] == CSTR_NON_USE))
            {
                _SqliteAccess.GetListTableDBInfo("SELECT DISTINCT CITY_NAME FROM 自治体テーブル where KEN_NAME = '{0}'  And SHICHO_NAME = '{1}' ORDER BY CITY_FURI", strTargets, out reStr);
            }
            reStr.Insert(0, CSTR_NON_USE);
            foreach (string str in reStr)
            {
                cbbCity.Items.Add(str);
            }
        }

        /// <summary>
        /// These three handlers are wired in the designer but empty. All list rebuilding happens in
        /// the SelectionChangeCommitted handlers, which fire for user choices and not for changes
        /// made in code.
        /// </summary>
        private void cbbKen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbbShicho_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbbGun_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colours the map by the chosen statistics item. It can first open the colour-range
        /// dialog, shows the updating dialog while DrawMapInfo and rendering run on this thread,
        /// and then copies the ten colour kinds into the legend swatches and texts. The
        /// whole-country choice comes from chkMapAll.
        /// </summary>
        private void btnDrawMapInfo_Click(object sender, EventArgs e)
        {
            if (cbbInfoMapDraw.SelectedIndex < 0)
            {
                MessageBox.Show("リストボックスから統計情報を選択してください", "注意");
                return;
            }

            if(chkMapColorSet.Checked)
            {
                //自治体地図の色設定用のダイアログ表示
                frmMapColorSetting frmMapWColor = new frmMapColorSetting(this);
                // ShowDialog blocks until the colour dialog closes, so anything the dialog changes
                // is in place before DrawMapInfo runs.
                frmMapWColor.ShowDialog();
            }

            // Disables this form and starts the worker that shows frmUpdating. The drawing below
            // still runs on the UI thread, and StopBgwUpdateDialogThread is what enables the form
            // again.
            StartBgwUpdateDialogThread();

            //選択中の自治体で統計情報用SQLを作成し実行する
            _StrSelectCityCode = GetSelectCityCodes();
            _InfoMapDraw.DrawMapInfo(cbbInfoMapDraw.SelectedIndex, cbbInfoMapDrawSub.SelectedIndex, chkMapAll.Checked);
            VectorLayer ly = (VectorLayer)_Map.Layers[0];
            // The range-colour theme is applied here whatever chkSatistMode says, unlike in
            // btnSelectOK_Click.
            CustomTheme theme = new CustomTheme(_InfoMapDraw.GetAreasStyleWithRangeColor);
            ly.Theme = theme;
            picJapan.Image = _Map.GetMap();

            StopBgwUpdateDialogThread();

            //画面に色の設定と範囲の情報を入れる----初期化
            lbl_Color1_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 0);
            // Legend rows 1–10 show colour kinds 0–9 of the current table. A kind the library does
            // not have shows green with 不明/データ無し.
            lbl_Color2_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 1);
            lbl_Color3_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 2);
            lbl_Color4_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 3);
            lbl_Color5_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 4);
            lbl_Color6_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 5);
            lbl_Color7_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 6);
            lbl_Color8_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 7);
            lbl_Color9_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 8);
            lbl_Color10_1.BackColor = GetInfoMapDrawColorKind(GetCurrentSelectTableIndex(), 9);

            lbl_Color1_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 0);
            lbl_Color2_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 1);
            lbl_Color3_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 2);
            lbl_Color4_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 3);
            lbl_Color5_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 4);
            lbl_Color6_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 5);
            lbl_Color7_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 6);
            lbl_Color8_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 7);
            lbl_Color9_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 8);
            lbl_Color10_2.Text = GetInfoMapDrawColorString(GetCurrentSelectTableIndex(), 9);
        }

        /// <summary>
        /// Turns the main and sub combo positions into the library's flat table index, which the
        /// range, name and divisor lookups take.
        /// </summary>
        public int GetCurrentSelectTableIndex()
        {
            return _InfoMapDraw.ConvTableIndex(cbbInfoMapDraw.SelectedIndex, cbbInfoMapDrawSub.SelectedIndex);
        }

        /// <summary>
        /// Public accessor for one colour kind of the current table. Only the filled range is
        /// returned; GetRangeColor's success flag is not passed on.
        /// </summary>
        public ST_RANGE GetCurrentRangeColor(int pkind)
        {
            //現在選択中の統計情報の指定種別の色範囲情報を返す
            ST_RANGE ret;
            _InfoMapDraw.GetRangeColor(GetCurrentSelectTableIndex(), pkind, out ret);
            return ret;
        }

        /// <summary>
        /// Formats one legend label from a range. m_DivNum scales the stored integers: 1 prints
        /// them as they are, 10 gives one decimal and any other value two decimals. Min 125 and Max
        /// 349 print '12.5～34.9' with DivNum 10 and '1.25～3.49' with DivNum 100. m_Special 1 prints
        /// only the lower bound with 以上 and 2 only the upper bound with 以下. 3, any other value or a
        /// failed lookup prints 不明/データ無し.
        /// </summary>
        private string GetInfoMapDrawColorString(int pIndex, int pkind)
        {
            //選択統計情報を参照し、地図の色の範囲を生成して返す
            ST_RANGE strColor;
            bool ret = _InfoMapDraw.GetRangeColor(pIndex, pkind, out strColor);
            string output = "";
            if (ret)
            {
                switch (strColor.m_Special)
                {
                    case 0://通常
                        if (strColor.m_DivNum == 1)
                        {
                            output = strColor.m_Min.ToString() + "～" + strColor.m_Max.ToString();
                        }
                        else
                        {
                            string f = "0.00";
                            if (strColor.m_DivNum == 10)
                            {
                                f = "0.0";
                            }
                            else
                            {
                                f = "0.00";
                            }
                            output = ((double)strColor.m_Min / strColor.m_DivNum).ToString(f) + "～" +
                                     ((double)strColor.m_Max / strColor.m_DivNum).ToString(f);
                        }
                        break;
                    case 1://以上
                        if (strColor.m_DivNum == 1)
                        {
                            output = strColor.m_Min.ToString() + "以上";
                        }
                        else
                        {
                            string g = "0.00";
                            if (strColor.m_DivNum == 10)
                            {
                                g = "0.0";
                            }
                            else
                            {
                                g = "0.00";
                            }
                           output =  ((double)strColor.m_Min / strColor.m_DivNum).ToString(g) + "以上";
                        }
                        break;
                    case 2://以下
                        if (strColor.m_DivNum == 1)
                        {
                            output = strColor.m_Max.ToString() + "以下";
                        }
                        else
                        {
                            string h = "0.00";
                            if (strColor.m_DivNum == 10)
                            {
                                h = "0.0";
                            }
                            else
                            {
                                h = "0.00";
                            }
                            output = ((double)strColor.m_Max / strColor.m_DivNum).ToString(h) + "以下";
                        }
                        break;
                    case 3://不明・無し
                    default:
                        output = "不明/データ無し";
                        break;
                }
            }
            else
            {
                output = "不明/データ無し";
            }
            return output;
        }

        /// <summary>
        /// Legend swatch colour for one kind. It is green when the library has no such range, the
        /// same green the plain themes give unselected areas.
        /// </summary>
        private Color GetInfoMapDrawColorKind(int pIndex, int pkind)
        {
            ST_RANGE strColor;
            bool ret = _InfoMapDraw.GetRangeColor(pIndex, pkind, out strColor);
            Color color = Color.Green;
            if (ret)
            {
                color = strColor.m_Color;
            }
            else
            {
                color = Color.Green;
            }
            return color;
        }

        /// <summary>
        /// Both overloads forward directly to clsInfoMapDraw.SetRange. This one passes the Max and
        /// Min bounds with the colour; the next passes only the colour.
        /// </summary>
        public void SetInfoMapDrawRange(int pCbbIndex, int pKind, long pMax, long pMin, Color pColor)
        {
            _InfoMapDraw.SetRange(pCbbIndex, pKind, pMax, pMin, pColor);
        }
        public void SetInfoMapDrawRange(int pCbbIndex, int pKind, Color pColor)
        {
            _InfoMapDraw.SetRange(pCbbIndex, pKind, pColor);
        }


        public int GetInfoMapTableLength()
        {
            return _InfoMapDraw.GetInfoMapTableLength();
        }

        /// <summary>
        /// Fills the sub-item combo from the selected main item's definition and preselects its
        /// first entry. cbbInfoMapDraw.Text is saved and written back around the refill. This needs
        /// SelectedIndex ≥ 0 and at least one sub item, since items[0] is read.
        /// </summary>
        private void cbbInfoMapDraw_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //描画ライブラリの統計情報のテーブルの定義を参照し
            //コンボボックスを設定
            string strTmp = cbbInfoMapDraw.Text;
            string[] items = new string[_InfoMapDraw.GetStInfoMapDrawData(cbbInfoMapDraw.SelectedIndex).
                                                            m_SubItems.Length];
            for (int ici = 0; ici < items.Length; ici++)
            {
                items[ici] = _InfoMapDraw.GetStInfoMapDrawData(cbbInfoMapDraw.SelectedIndex).m_SubItems[ici];
            }
            cbbInfoMapDrawSub.Items.Clear();
            cbbInfoMapDrawSub.Items.AddRange(items);
            cbbInfoMapDrawSub.Text = items[0];
            cbbInfoMapDraw.Text = strTmp;

            //統計情報の大項目の説明部分をツールチップに表示する
            string strTmpComment = _InfoMapDraw.GetStInfoMapDrawData(cbbInfoMapDraw.SelectedIndex).m_MainItemExplain;
            toolTip1.SetToolTip(cbbInfoMapDraw, strTmpComment);
        }

        /// <summary>
        /// Only updates the sub-item tooltip. m_SubItemsExplain is indexed by sub position, so it
        /// needs one entry per sub item.
        /// </summary>
        private void cbbInfoMapDrawSub_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //統計情報の小項目の説明部分をツールチップに表示する
            string strTmpComment = "";
            if ((cbbInfoMapDraw.SelectedIndex >= 0) && (cbbInfoMapDrawSub.SelectedIndex >= 0))
            {
                strTmpComment = _InfoMapDraw.GetStInfoMapDrawData(cbbInfoMapDraw.SelectedIndex).
                                                            m_SubItemsExplain[cbbInfoMapDrawSub.SelectedIndex];

                toolTip1.SetToolTip(cbbInfoMapDrawSub, strTmpComment);
            }
        }

        /// <summary>
        /// Warns but does not cancel the drop-down, so the list still opens with whatever it last
        /// held, or empty.
        /// </summary>
        private void cbbInfoMapDrawSub_DropDown(object sender, EventArgs e)
        {
            //大項目が未選択であれば注意を表示する
            if (cbbInfoMapDraw.Text.Length <= 0)
            {
                MessageBox.Show("まず一つ上の統計リストボックスから大項目を選択してください", "注意");
            }
        }


        private void btnEnd_Click(object sender, EventArgs e)
        {
            //画面を閉じてアプリケーション終了
            //(MonoのApplication.ExitはFormClosedを通知しないため、先に閉じて設定を保存する)
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// Refuses only once the current step is past 10, i.e. when Zoom × 1024 falls below
        /// _BaseZoom. A press at step 10 still goes to step 11, the deepest view. Each accepted
        /// press halves Zoom, showing half the width.
        /// </summary>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            if (_Map.Zoom * Math.Pow(C_MAP_SIZE_RATE, C_MAP_MAX_SIZE) < _BaseZoom)
            {
                MessageBox.Show("これ以上拡大できません", "注意");
                return;
            }

            UpdateMapSize(_Map.Zoom / C_MAP_SIZE_RATE);

            picJapan.Image = _Map.GetMap();
        }

        /// <summary>
        /// Refuses only when Zoom equals _BaseZoom exactly. That holds at step 0, because halving
        /// and doubling by 2.0 are exact in floating point. Otherwise Zoom doubles.
        /// </summary>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            if(_Map.Zoom == _BaseZoom)
            {
                MessageBox.Show("これ以上縮小できません", "注意");
                return;
            }

            UpdateMapSize(_Map.Zoom * C_MAP_SIZE_RATE);

            picJapan.Image = _Map.GetMap();
        }

        /// <summary>
        /// Opens a non-modal frmStatisticsInfo for the chosen table and column, passing the divisor
        /// that GetTableColDiv returns. The second column heading is the main and sub item text
        /// joined by '='.
        /// </summary>
        private void btnStatisticsInfo_Click(object sender, EventArgs e)
        {
            string colName = "";
            string tableName = "";
            if (cbbInfoMapDraw.SelectedIndex < 0)
            {
                MessageBox.Show("リストボックスから統計情報を選択してください", "注意");
                return;
            }

            //テーブル名（統計情報の表名）・カラム名（統計情報指定したカラム名）を
            //取得できなかったらメッセージを出してリターン
            if (!_InfoMapDraw.GetTableColName(
                                _InfoMapDraw.ConvTableIndex(cbbInfoMapDraw.SelectedIndex, cbbInfoMapDrawSub.SelectedIndex),
                                out tableName,
                                out colName))
            {
                MessageBox.Show("リストボックスから統計情報を選択してください", "注意");
                return;
            }

            //テーブルの構造から、地図色の設定で割る数を取得
            int divcol = _InfoMapDraw.GetTableColDiv(
                                    _InfoMapDraw.ConvTableIndex(cbbInfoMapDraw.SelectedIndex, cbbInfoMapDrawSub.SelectedIndex));

            //引数データから統計情報をテーブルから読み出しリスト形式で画面に表示する画面を表示
            // 自治体名 + " " + 注目項目名
            frmStatisticsInfo frmstatinfo = new frmStatisticsInfo(tableName, colName, divcol);
            frmstatinfo.SetDispColDefName(0, "自治体名");
            frmstatinfo.SetDispColDefName(1, cbbInfoMapDraw.SelectedItem.ToString() + "=" + cbbInfoMapDrawSub.SelectedItem.ToString());
            frmstatinfo.Show();
        }

        /// <summary>
        /// Disabling the form blocks user input while the map is drawn. RunWorkerAsync is skipped
        /// when a previous run has not yet finished its cancellation.
        /// </summary>
        private void StartBgwUpdateDialogThread()
        {
            this.Enabled = false;
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Re-enables the form and only requests cancellation. The worker sees CancellationPending
        /// on its next loop pass, within about 10 ms, and then hides and disposes the dialog.
        /// </summary>
        private void StopBgwUpdateDialogThread()
        {
            this.Enabled = true;
            this.backgroundWorker1.CancelAsync();
        }
        //************************************************
        //      Back Ground Worker
        //      キャンセルされるまで更新中ダイアログを
        //      地図の中央に表示し続ける
        //************************************************
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //キャンセルされるまでダイアログを表示・再描画する
            do
            {
                // The dialog is made on this thread, which alone shows, redraws and disposes it, and
                // is positioned once, centred on the map. After that it is only redrawn every 10 ms
                // until cancellation.
                if (!_IsShowUpdateDialog)
                {
                    // Centres the dialog over picJapan from the form's outer position: Left 100,
                    // picture X 204, width 800 and dialog width 200 give 100 + 204 + 400 − 100 =
                    // 604.
                    _frmUpdating = new frmUpdating();
                    _frmUpdating.Left = this.Left + picJapan.Location.X + (picJapan.Width / 2) - (_frmUpdating.Size.Width / 2);
                    _frmUpdating.Top = this.Top + picJapan.Location.Y + (picJapan.Height / 2) - (_frmUpdating.Size.Height / 2);

                    _frmUpdating.Show();
                    _IsShowUpdateDialog = true;
                }
                // DoEvents here pumps the worker thread's own message queue, which is where the
                // dialog created on this thread receives its window messages.
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
                _frmUpdating.Redraw();
            } while (!backgroundWorker1.CancellationPending);

            _frmUpdating.Hide();
            _frmUpdating.Dispose();
            _IsShowUpdateDialog = false;
            // Setting e.Cancel marks the run as cancelled for any RunWorkerCompleted handler; the
            // designer wires none.
            e.Cancel = true;
        }

        /// <summary>
        /// Opens frmCityInfo for the chosen area. Choosing nothing, or only a prefecture, is
        /// refused with a message. Otherwise the selection becomes a code list, a display name and
        /// a selectLevel bit set saying which levels it covers.
        /// </summary>
        private void btnShowInfo_Click(object sender, EventArgs e)
        {
            if ((cbbKen.Text.Length <= 0) ||
                (cbbKen.Text == CSTR_NON_USE))
            {
                if ((cbbShicho.Text.Length <= 0) ||
                    (cbbShicho.Text == CSTR_NON_USE))
                {
                    if ((cbbGun.Text.Length <= 0) ||
                        (cbbGun.Text == CSTR_NON_USE) ||
                        (cbbGun.Text == CSTR_REG_CITY))
                    {
                        if ((cbbCity.Text.Length <= 0) ||
                            (cbbCity.Text == CSTR_NON_USE))
                        {
                            MessageBox.Show("自治体が選択されていません\r\nリストボックスから支庁/郡/市区町村を選択してください", 
                                                "注意");
                            return;
                        }
                    }
                }
            }

            if ((cbbKen.Text.Length > 0) ||
                (cbbKen.Text != CSTR_NON_USE))
            {
                if ((cbbShicho.Text.Length <= 0) ||
                    (cbbShicho.Text == CSTR_NON_USE))
                {
                    if ((cbbGun.Text.Length <= 0) ||
                        (cbbGun.Text == CSTR_NON_USE) ||
                        (cbbGun.Text == CSTR_REG_CITY))
                    {
                        if ((cbbCity.Text.Length <= 0) ||
                            (cbbCity.Text == CSTR_NON_USE))
                        {
                            MessageBox.Show("都道府県のみの選択では情報表示できません\r\nリストボックスから支庁/郡/市区町村を選択してください", 
                                                "注意");
                            return;
                        }
                    }
                }
            }
            // The codes are refreshed only after both refusal checks have passed.
            _StrSelectCityCode = GetSelectCityCodes();
            if (_StrSelectCityCode.Length <= 0)
            {
                //定義DBに該当する市区町村が存在しない場合はreturn
                MessageBox.Show("手入力された該当する市区町村がありません\r\n県名、支庁名、郡名を間違ってないか確認ください）", 
                                            "注意");
                return;
            }

            string dispCityName = "";
            byte selectLevel = 0;
            // selectLevel is a bit set: 8 for prefecture, 4 for subprefecture, 2 for district, 1
            // for city. 市の区域 does not set the district bit.
            if((cbbKen.Text.Length > 0) &&
                (cbbKen.Text != CSTR_NON_USE))
            {
                selectLevel |= 8;//都道府県
                dispCityName = cbbKen.Text;
            }
            if ((cbbShicho.Text.Length > 0) &&
                (cbbShicho.Text != CSTR_NON_USE))
            {
                selectLevel |= 4;//支庁
                dispCityName += cbbShicho.Text;
            }
            if ((cbbGun.Text.Length > 0) &&
                (cbbGun.Text != CSTR_NON_USE) &&
                (cbbGun.Text != CSTR_REG_CITY))
            {
                selectLevel |= 2;//郡
                dispCityName += cbbGun.Text;
            }
            // For a city choice, the first code's name columns replace the typed names. Each
            // non-empty column among prefecture, subprefecture and district also sets its bit: a
            // prefecture plus a city whose district column is filled gives 8 | 2 | 1 = 11. The
            // display name is rebuilt from all five columns.
            if ((cbbCity.Text.Length > 0) &&
                (cbbCity.Text != CSTR_NON_USE))
            {
                selectLevel |= 1;//市区町村
                // Only the first code is used. Split leaves an empty last element after the
                // trailing comma, and int.Parse turns padded text back into the int form kept in
                // the sorted code list, where BinarySearch finds its row.
                string[] tmp = _StrSelectCityCode.Split(',');
                int code = int.Parse(tmp[0]);
                int index = _CityCodeInfoListArray.BinarySearch(code);

                if (index < 0)
                {
                    // A negative BinarySearch result means the code is not in the start-up list,
                    // so the typed city name is appended instead.
                    dispCityName += cbbCity.Text;
                }
                else
                {
                    int jci = 0;
                    string[] cityname = new string[5];
                    for (jci = 0; jci < cityname.Length; jci++)
                    {
                        // A '-' entry counts as empty: it adds no text and sets no bit.
                        if (_CityNameInfoListArray[jci][index] != "-")
                        {
                            cityname[jci] = _CityNameInfoListArray[jci][index];
                            if (jci == 0)
                            {
                                selectLevel |= 8;
                            }
                            else if (jci == 1)
                            {
                                selectLevel |= 4;
                            }
                            else if (jci == 2)
                            {
                                selectLevel |= 2;
                            }
                        }
                        else
                        {
                            cityname[jci] = "";
                        }
                    }
                    dispCityName = cityname[0] +
                                cityname[1] +
                                cityname[2] +
                                cityname[3] +
                                cityname[4];
                }

            }

            frmCityInfo frmcinfo = new frmCityInfo(this, _StrSelectCityCode, selectLevel);
            frmcinfo.DispCityName = dispCityName;
            frmcinfo.Show();
        }

        private void btnVerInfo_Click(object sender, EventArgs e)
        {
            frmVerInfo frmVerInfo = new frmVerInfo();
            frmVerInfo.ShowDialog();
        }

        //**************************************************
        //機　能：地図上に表示する市町村名ラベルの取得
        //引　数：row 行政区域レイヤの行
        //戻り値：表示する市町村名（表示しない場合は空文字）
        //備　考：
        //  ズームサイズ、自治体の表示レベル、地図画面のサイズから
        //  市町村名を表示するかどうかを判定する
        //**************************************************
        private string LabelDelegate(FeatureDataRow row)
        {
            // Runs for each feature every time layer 2 renders, so every check below repeats for
            // every area on every redraw.
            if (!_IsDispCityName)
            {
                return "";
            }
            // Both fields come from the shared shapefile. An empty or non-numeric F_CODE or LEV
            // value gives no label.
            string sCityCodeLabel = row["F_CODE"].ToString();
            string sLevelLabel = row["LEV"].ToString();

            //市町村コードが空であれば""を返す
            if (sCityCodeLabel.Length == 0)
            {
                return "";
            }
            //市町村コードが数値であるか判定し、数値でなければ""を返す
            int iCityCodeLabel = 0;
            if (!int.TryParse(sCityCodeLabel, out iCityCodeLabel))
            {
                return "";
            }

            int iLevelLabel = 0;
            if (!int.TryParse(sLevelLabel, out iLevelLabel))
            {
                return "";
            }

            //表示レベルが0の自治体は表示しない
            if (iLevelLabel == 0)
            {
                return "";
            }

            int i = 0;  //汎用ループカウンタ
            // Recovers the zoom step i at which Zoom × 2^i equals _BaseZoom; Zoom = _BaseZoom / 8
            // gives i = 3. The test is exact because multiplying by powers of 2.0 is exact. If no
            // step below 10 matches, which includes step 10 itself, i ends at 10.
            for (i = 0; i < C_MAP_MAX_SIZE; i++)
            {
                //現在のズームサイズが等倍から何段階拡大したものかを求める
                if (_Map.Zoom * Math.Pow(C_MAP_SIZE_RATE, i) == _BaseZoom)
                {
                    break;
                }
            }

            // At steps 0–4, or at any step in Tokyo mode, code 13104 gets the combined label and
            // the rest of 13100–13149 get none, so one name stands for the whole range.
            if ((_IsTokyoCityMode) || (i <= 4))
            {
                if (iCityCodeLabel == 13104)
                {
                    return "東京特別区部";
                }
                if ((13100 <= iCityCodeLabel) && (iCityCodeLabel < 13150))
                {
                    return "";
                }
            }

            //北海道と大都市を含む都府県の表示レベルを調整する
            int kenNo = iCityCodeLabel / 1000;
            // kenNo is the prefecture number taken from the code, e.g. 27100 / 1000 = 27. Hokkaido
            // (1) is raised one level. In the listed metropolitan prefectures, every municipality
            // is lowered one level unless it is one of the listed codes or is already below level
            // 3.
            switch (kenNo)
            {
                //北海道
                case 1:
                    iLevelLabel++;
                    break;

                case 11:
                case 12:
                case 13:
                case 14:
                case 23:
                case 27:
                case 28:
                    if ((iCityCodeLabel == 27100) || (iCityCodeLabel == 23100) || (iCityCodeLabel == 11202) ||
                        (iCityCodeLabel == 28201) || (iCityCodeLabel == 28209) || (iCityCodeLabel == 28205) ||
                        (iCityCodeLabel == 27210) || (iCityCodeLabel == 27205) || (iCityCodeLabel == 12217) ||
                        (iCityCodeLabel == 12206) || (iCityCodeLabel == 12205) || (iCityCodeLabel == 12211) ||
                        (iCityCodeLabel == 12202) || (iCityCodeLabel == 23202) || (iCityCodeLabel == 23201) ||
                        (iCityCodeLabel == 23211) || (iCityCodeLabel == 11203) || (iCityCodeLabel == 11208) ||
                        (iCityCodeLabel == 23203) || (iCityCodeLabel == 23206) || (iCityCodeLabel == 27202) ||
                        (iCityCodeLabel == 13202) || (iCityCodeLabel == 13209) || (iCityCodeLabel == 14201) ||
                        (iCityCodeLabel == 14205) || (iCityCodeLabel == 14206) ||
                        (iLevelLabel < 3))
                    {
                        break;
                    }
                    iLevelLabel--;
                    break;
            }

            // These individual codes drop one more level after the prefecture adjustment, so their
            // names appear one zoom step later.
            switch (iCityCodeLabel)
            {
                case 8221: case 13207: case 13211: case 14207: case 23223: case 25207: case 26210:
                case 27203: case 27219: case 27223: case 27224: case 27227: case 29202: case 29203:
                case 40219: case 47213:
                    iLevelLabel--;
                    break;
            }

            //地図画面の縦横サイズ（ピクセル）が大きくなったら、表示レベルを上げる
            if (picJapan.Width + picJapan.Height > C_PICT_DEFAULT_WIDTH * 2 + C_PICT_DEFAULT_HEIGHT * 2)
            {
                iLevelLabel += 3;
            }
            else if (picJapan.Width + picJapan.Height > C_PICT_DEFAULT_WIDTH * 1.5 + C_PICT_DEFAULT_HEIGHT * 1.5)
            {
                iLevelLabel += 2;
            }
            else if (picJapan.Width + picJapan.Height > C_PICT_DEFAULT_WIDTH * 1.2 + C_PICT_DEFAULT_HEIGHT * 1.2)
            {
                iLevelLabel++;
            }
            // A label shows once i ≥ 8 − level, and the floor of 3 lets any label show from step 5
            // on. A code in prefecture 1 with LEV 2 becomes 3 and shows from step 5; LEV 6 at the
            // default picture size shows from step 2.
            if (iLevelLabel < 3)
            {
                iLevelLabel = 3;
            }
            
            //ズームサイズと表示レベルから表示するかどうかを判定する
            if (i < (8 - iLevelLabel))
            {
                return "";
            }

            //北方領土の村名はまとめて表示する
            if (iCityCodeLabel == 1696)
            {
                return "西部：泊村、東部：留夜別村";
            }
            if (iCityCodeLabel == 1698)
            {
                return "西部：留別村、中部：紗那村、東部：蘂取村";
            }
            // The BinarySearch relies on _CityCodeInfoListArray being in ascending order. The [3]
            // list (city names) must stay index-aligned with it, because both are loaded with
            // ORDER BY CITY_CODE. A code missing from the table gives a negative index and no label.
            int index = _CityCodeInfoListArray.BinarySearch(iCityCodeLabel);
            if (index < 0)
            {
                return "";
            }
            return _CityNameInfoListArray[3][index];
        }

        //**************************************************
        //機　能：地図の縮尺を変更し、市町村名のフォントサイズを更新
        //引　数：pVal 地図のズーム値
        //戻り値：
        //備　考：
        //**************************************************
        private void UpdateMapSize(double pVal)
        {
            // The zoom buttons, auto zoom and resizing all set the zoom through here, so the font
            // always follows the step.
            _Map.Zoom = pVal;

            LabelLayer layListLabel = (LabelLayer)_Map.Layers[2];
            // The delegate is assigned on every call. The first call, from Form1_Shown, is what
            // gives layer 2 its label text.
            layListLabel.LabelStringDelegate = LabelDelegate;

            //表示レイヤの更新
            int i = 0;  //汎用ループカウンタ
            for (i = 0; i < C_MAP_MAX_SIZE; i++)
            {
                if (_Map.Zoom * Math.Pow(C_MAP_SIZE_RATE, i) == _BaseZoom)
                {
                    break;
                }
            }
            // Steps 1–5 use 10 pt, then each step adds 2 pt up to 20 pt at step 10. Only step 0
            // reaches the 9 pt default, and a zoom that matches no step below 10 also lands on
            // case 10.
            switch (i)
            {
                case 1:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 10.0f);
                    break;
                case 2:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 10.0f);
                    break;
                case 3:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 10.0f);
                    break;
                case 4:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 10.0f);
                    break;
                case 5:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 10.0f);
                    break;
                case 6:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 12.0f);
                    break;
                case 7:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 14.0f);
                    break;
                case 8:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 16.0f);
                    break;
                case 9:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 18.0f);
                    break;
                case 10:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 20.0f);
                    break;
                default:
                    layListLabel.Style.Font = new Font("ＭＳ ゴシック", 9.0f);
                    break;
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // This is the first call that attaches the label delegate, so names appear from the
            // first render after the window is shown.
            UpdateMapSize(_Map.Zoom);
            picJapan.Image = _Map.GetMap();
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // Mono's auto scaling resizes the form inside InitializeComponent, before Form1_Load
            // has made the map.
            if (_Map == null)
            {
                return;
            }
            // Keeps the centre and the zoom step across a resize. The step is found against the
            // old _BaseZoom, the full extent is refitted to the new picture size to get a new
            // _BaseZoom, and the same step is applied again: step 3 stays one eighth of the new
            // base.
            double centerX = _Map.Center.X;
            double centerY = _Map.Center.Y;
            // picJapan follows the form only above the reference size; below it the picture keeps
            // the last size it was given.
            if(this.Width >= C_DEFAULT_WIDTH)
            {
                picJapan.Width = C_PICT_DEFAULT_WIDTH + (this.Width - C_DEFAULT_WIDTH);
            }
            if(this.Height >= C_DEFAULT_HEIGHT)
            {
                picJapan.Height = C_PICT_DEFAULT_HEIGHT + (this.Height - C_DEFAULT_HEIGHT);
            }
            _Map.Size = new Size(picJapan.Width, picJapan.Height);

            int i = 0;  //汎用ループカウンタ
            for (i = 0; i < C_MAP_MAX_SIZE; i++)
            {
                if (_Map.Zoom * Math.Pow(C_MAP_SIZE_RATE, i) == _BaseZoom)
                {
                    break;
                }
            }
            // ZoomToExtents also moves the centre, which is why the saved centre is written back
            // after the zoom.
            _Map.ZoomToExtents();
            _BaseZoom = _Map.Zoom;
            UpdateMapSize(_BaseZoom / Math.Pow(C_MAP_SIZE_RATE, i));
            _Map.Center.X = centerX;
            _Map.Center.Y= centerY;
            picJapan.Image = _Map.GetMap();
        }

        /// <summary>
        /// Returns the last list built by GetSelectCityCodes, or the empty string before any
        /// selection; nothing is recomputed here.
        /// </summary>
        public string GetSelectRangeCityCode()
        {
            return _StrSelectCityCode;
        }


        //**************************************************
        //機　能：マウスホイールのイベントをフォーム上で発生するよう設定
        //引　数：
        //戻り値：なし
        //備　考：
        //**************************************************
        private void Form1_MouseEnter(object sender, EventArgs e)
        {
            this.Focus(); // フォームにフォーカスを設定
        }

        //**************************************************
        //機　能：マウスホイールでの地図ズームイン・ズームアウト
        //引　数：
        //戻り値：なし
        //備　考：
        //**************************************************
        private void Form1_MouseWheel(object sender, MouseEventArgs e)
        {
            // マウスホイールを奥に回転
            if (e.Delta >= 120)
            {
                //イベントハンドラ地図ズームインボタン
                btnZoomIn_Click(sender, e);
            }
            // マウスホイールを手前に回転
            else if (e.Delta <= -120)
            {
                //イベントハンドラ地図ズームアウトボタン
                btnZoomOut_Click(sender, e);
            }
        }

        /// <summary>
        /// The flag and caption follow the box. If a selection and both statistics items exist, the
        /// full statistics redraw runs, with the colour dialog too when chkMapColorSet is checked.
        /// Otherwise the map is only re-rendered with the new label settings.
        /// </summary>
        private void chkTokyoCity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTokyoCity.Checked)
            {
                _IsTokyoCityMode = true;
                chkTokyoCity.Text = "特別区ﾓｰﾄﾞ有";
            }
            else
            {
                _IsTokyoCityMode = false;
                chkTokyoCity.Text = "特別区ﾓｰﾄﾞ無";
            }
            if (_StrSelectCityCode.Length > 0 && cbbInfoMapDraw.SelectedIndex >= 0 &&
                cbbInfoMapDrawSub.SelectedIndex >= 0)
            {
                btnDrawMapInfo_Click(sender, e);
            }
            else
            {
                UpdateMapSize(_Map.Zoom);
                picJapan.Image = _Map.GetMap();
            }
        }

        /// <summary>
        /// Makes the same redraw choice as chkTokyoCity_CheckedChanged. Either path re-renders
        /// layer 2, whose label delegate reads _IsDispCityName first.
        /// </summary>
        private void chkCityName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCityName.Checked)
            {
                _IsDispCityName = true;
                chkCityName.Text = "都市名表示有";
            }
            else
            {
                _IsDispCityName = false;
                chkCityName.Text = "都市名表示無";
            }
            if (_StrSelectCityCode.Length > 0 && cbbInfoMapDraw.SelectedIndex >= 0 &&
                cbbInfoMapDrawSub.SelectedIndex >= 0)
            {
                btnDrawMapInfo_Click(sender, e);
            }
            else
            {
                UpdateMapSize(_Map.Zoom);
                picJapan.Image = _Map.GetMap();
            }
        }
    }
}
