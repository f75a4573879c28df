using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Rendering;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace patmap
{
    /// <summary>
    /// 地図に描画される情報の描画に関するクラス
    /// </summary>
    public partial class clsInfoMapDraw
    {
        //情報位置情報の描画位置決定用のテーブルの宣言と値の設定
        private ST_INFO_MAP_TABLE[] m_stTable =
        {
                new ST_INFO_MAP_TABLE(1, 0.000f, -28.125f, 0.000f, -41.25f),
                new ST_INFO_MAP_TABLE(2, 0.000f,-14.875f, -14.875f,-27.500f),
                new ST_INFO_MAP_TABLE(3, 0.000f, 13.750f, -13.750f, -27.500f),
                new ST_INFO_MAP_TABLE(4, 0.000f, 28.125f, 0.000f, -41.250f),
                new ST_INFO_MAP_TABLE(5, 0.000f, 28.750f, -28.750f, -55.000f),
                new ST_INFO_MAP_TABLE(6, 0.000f, 43.000f, -43.000f, -55.000f),
                new ST_INFO_MAP_TABLE(7, 0.000f, 57.875f, 0.000f, -68.750f),
                new ST_INFO_MAP_TABLE(8, 0.000f, 43.000f, -43.000f, -82.500f),
                new ST_INFO_MAP_TABLE(9, 0.000f, 28.750f, -28.750f, -82.500f),
                new ST_INFO_MAP_TABLE(10, 0.000f, 85.875f, 0.000f, -96.250f),
        };
        //地図範囲構築体配列の宣言
        private ST_MAP_RANGE[] _stMapRange;
        //SQlite処理クラスの宣言
        private clsSqliteAccess _SqliteAccess;
        //情報位置情報の描画位置算出用の配列
        private ST_INFO_MAP_DRAW[] _stInfoMapDrawArray;
        //メインフォーム　クラス変数の宣言
        private Form1 _MainForm;
    }
}
