using System.Drawing;

/// <summary>
/// 地図項目表示管理構造体
/// </summary>
public struct ST_INFO_MAP_DRAW
{
    /// <summary>
    /// m_SubItems.Length sets how many list rows a group produces in frmCityInfo.
    /// </summary>
    public string m_MainItem;           // メイン大項目名
    public string m_MainItemExplain;    // メイン大項目名説明
    public string[] m_SubItems;         // サブ小項目名
    public string[] m_SubItemsExplain;  // サブ小項目名説明
};

/// <summary>
/// 地図項目管理構造体
/// </summary>
public struct ST_MAP_RANGE
{
    public Color _MapRangeColorKind;
    public string _StrSelectCityCode;
}

/// <summary>
/// 地図色範囲構造体
/// </summary>
public struct ST_RANGE
{
    public long m_Min;          // 範囲最小値(m_DivNum倍した値)
    public long m_Max;          // 範囲最大値(m_DivNum倍した値)
    public Color m_Color;       // 範囲の色
    public int m_ColorValue;    // 範囲の色の数値(設定保存用)
    public int m_DivNum;        // 除数 1:整数 10,100:小数
    public int m_Special;       // 範囲種別 0:最小～最大 1:最小以上 2:最大以下 3:不明・データ無し
}

/// <summary>
/// 統計情報テーブル管理構造体
/// </summary>
public struct ST_INFO_MAP_TABLE
{
    public string m_TableName;  // テーブル名
    public string m_ColName;    // 列名
    public string m_Except;     // 除外文字列(カンマ区切り)
    public ST_RANGE[] m_Range;  // 色範囲
}

/// <summary>
/// 名称(正式名・略称)構造体
/// </summary>
public struct ST_NAME_LONG_AND_SHORT
{
    public string m_Long;       // 正式名
    public string m_Short;      // 略称

    public void SetInfo(string pLong, string pShort)
    {
        m_Long = pLong;
        m_Short = pShort;
    }
}
