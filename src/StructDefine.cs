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
