using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Rendering;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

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

        //**************************************************
        //機　能：コンストラクタ
        //引　数：なし
        //戻り値：
        //備　考：統計項目の一覧を作り、小項目ごとのテーブル名・列名・
        //　　　　除外文字列・色範囲の初期値を設定する
        //**************************************************
        public clsInfoMapDraw()
        {
            _SqliteAccess = new clsSqliteAccess();
            SetStInfoMapDrawArray();

            //大項目ごとのテーブル名と、小項目ごとの色範囲プリセット記号（1文字が小項目1つ）
            //※make_sample_data.py がこの表を読み込んでサンプルデータを作るため、書式を変えないこと
            string[,] tMainTables = {
                { "人口世帯テーブル",   "DCDCBDBBCCDDDCCCCCBB" },
                { "人口世帯比テーブル", "QPQRPSPPPQQQ" },
                { "農業産出額テーブル", "AAAAAA" },
                { "卸売業テーブル",     "EBCD" + "DACC" + "DACC" + "DACC" + "DACC" + "DACC" + "DACC" },
                { "小売業テーブル",     "EBCCD" + "DACBD" + "DACBD" + "DACBD" + "DACBD" + "DACBD" + "DACBD" },
                //製造業: 25業種 × 7指標（事業所数, 従業者数, 現金給与総額, 原材料使用等額, 製造品出荷額等, 粗付加価値額, 有形固定資産年末現在高）
                { "製造業テーブル",     string.Concat(Enumerable.Repeat("ACCDDDC", 25)) },
                { "財政指標テーブル",   "XSQQ" },
                { "自然環境テーブル",   "HHA" },
                { "医療テーブル",       "ABBBBBGGG" },
                { "安全テーブル",       "ABCGGG" },
                { "労働テーブル",       "DDCCCDDCBCCDDDDQPP" },
                { "販売店テーブル",     "BBAA" },
                { "教育テーブル",       "AACACABCABCAC" },
                { "道路テーブル",       "HHHHPFFFFFFFF" },
                { "人口密度テーブル",   "IIGHIH" + "IIGHIH" },
            };

            //ConvTableIndex の並び（大項目0の全小項目、大項目1の全小項目、…）で設定する
            m_stTable = new ST_INFO_MAP_TABLE[GetInfoMapTableLength()];
            int tIndex = 0;
            for (int tMain = 0; tMain < _stInfoMapDrawArray.Length; tMain++)
            {
                for (int tSub = 0; tSub < _stInfoMapDrawArray[tMain].m_SubItems.Length; tSub++)
                {
                    m_stTable[tIndex].m_TableName = tMainTables[tMain, 0];
                    m_stTable[tIndex].m_ColName = string.Format("COL{0:000}", tSub);
                    m_stTable[tIndex].m_Except = "...,-";
                    m_stTable[tIndex].m_Range = MakeDefaultRanges(tMainTables[tMain, 1][tSub]);
                    tIndex++;
                }
            }
        }

        //**************************************************
        //機　能：色範囲プリセットから既定の色範囲（10種類）を作る
        //引　数：pKey プリセット記号
        //戻り値：色範囲（b7以上、b6～b7-1、…、b0～b1-1、b0-1以下、不明・データ無し）
        //備　考：境界値 b0～b7 は m_DivNum 倍した値で、開始値 b0 から
        //　　　　刻みが0なら1-2-5系列（b0×1,2,5,10,20,50,100,200）、それ以外は等差
        //　　　　※make_sample_data.py がこの表を読み込むため、書式を変えないこと
        //**************************************************
        private static ST_RANGE[] MakeDefaultRanges(char pKey)
        {
            int tDiv;       //除数
            long tStart;    //開始値 b0
            long tStep;     //刻み（0:1-2-5系列）
            switch (pKey)
            {
                case 'A': tDiv = 1;   tStart = 1;     tStep = 0;   break;  //1～200（施設数・件数・千万円）
                case 'B': tDiv = 1;   tStart = 10;    tStep = 0;   break;  //10～2,000
                case 'C': tDiv = 1;   tStart = 100;   tStep = 0;   break;  //100～20,000
                case 'D': tDiv = 1;   tStart = 1000;  tStep = 0;   break;  //1,000～200,000（人口・世帯・百万円）
                case 'E': tDiv = 1;   tStart = 10000; tStep = 0;   break;  //10,000～2,000,000（百万円）
                case 'F': tDiv = 10;  tStart = 1;     tStep = 0;   break;  //0.1～20.0（km/k㎡）
                case 'G': tDiv = 10;  tStart = 10;    tStep = 0;   break;  //1.0～200.0（1万人あたり・人/k㎡）
                case 'H': tDiv = 10;  tStart = 100;   tStep = 0;   break;  //10.0～2,000.0（k㎡・km・人/k㎡）
                case 'I': tDiv = 10;  tStart = 1000;  tStep = 0;   break;  //100.0～20,000.0（人口密度）
                case 'P': tDiv = 10;  tStart = 100;   tStep = 100; break;  //10.0～80.0（％）
                case 'Q': tDiv = 10;  tStart = 30;    tStep = 30;  break;  //3.0～24.0（％）
                case 'R': tDiv = 10;  tStart = 5;     tStep = 5;   break;  //0.5～4.0（％）
                case 'S': tDiv = 10;  tStart = 600;   tStep = 100; break;  //60.0～130.0（％）
                case 'X': tDiv = 100; tStart = 20;    tStep = 20;  break;  //0.20～1.60（財政力指数）
                default: throw new System.ArgumentException("未定義の色範囲プリセット: " + pKey);
            }

            long[] t125 = { 1, 2, 5, 10, 20, 50, 100, 200 };
            long[] tBound = new long[8];
            for (int i = 0; i < tBound.Length; i++)
            {
                tBound[i] = (tStep == 0) ? tStart * t125[i] : tStart + tStep * i;
            }

            //高い順に濃い赤→黄→青、不明・データ無しは灰色
            Color[] tColors = { Color.DarkRed, Color.Red, Color.OrangeRed, Color.Orange, Color.Gold,
                                Color.Yellow, Color.LightSkyBlue, Color.DeepSkyBlue, Color.Blue, Color.Gray };
            ST_RANGE[] tRanges = new ST_RANGE[tColors.Length];
            for (int i = 0; i < tRanges.Length; i++)
            {
                tRanges[i].m_DivNum = tDiv;
                tRanges[i].m_Color = tColors[i];
                tRanges[i].m_ColorValue = tColors[i].ToArgb();
                if (i == 0)                     //b7以上
                {
                    tRanges[i].m_Special = 1;
                    tRanges[i].m_Min = tRanges[i].m_Max = tBound[7];
                }
                else if (i <= 7)                //b(7-i)～b(8-i)-1
                {
                    tRanges[i].m_Special = 0;
                    tRanges[i].m_Min = tBound[7 - i];
                    tRanges[i].m_Max = tBound[8 - i] - 1;
                }
                else if (i == 8)                //b0-1以下
                {
                    tRanges[i].m_Special = 2;
                    tRanges[i].m_Min = tRanges[i].m_Max = tBound[0] - 1;
                }
                else                            //不明・データ無し
                {
                    tRanges[i].m_Special = 3;
                }
            }
            return tRanges;
        }
    }
}
