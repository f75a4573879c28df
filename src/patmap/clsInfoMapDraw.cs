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
        private ST_INFO_MAP_TABLE[] m_stTable;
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
