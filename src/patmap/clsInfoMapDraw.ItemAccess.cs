/*
 * Gives read access to _stInfoMapDrawArray: one entry by index, or the total sub-item count across
 * its first fifteen entries.
 */
using System.Windows.Forms;

namespace patmap
{
    /// <summary>
    /// 情報マップ描画クラス
    /// </summary>
    public partial class clsInfoMapDraw
    {
        /// <summary>
        /// 情報マップ情報を取得
        /// </summary>
        /// <param name="pIndex">添え字</param>
        /// <returns>情報マップ情報</returns>
        public ST_INFO_MAP_DRAW GetStInfoMapDrawData
            (int pIndex)
        {
            // An index outside the array throws IndexOutOfRangeException.
            return _stInfoMapDrawArray[pIndex];
        }


        /// <summary>
        /// 情報マップテーブルの合計要素数を取得
        /// </summary>
        /// <returns>情報マップテーブルの合計要素数</returns>
        public int GetInfoMapTableLength()
        {
            int tLength = 0;
            int idx = 0;

            // Only indexes 0 to 14 are summed, so the array needs at least 15 entries with
            // non-null m_SubItems; lengths 2 and 3 with zeros elsewhere give 5.
            for (idx = 0; idx < 15; idx++)
            {
                tLength +=
                    _stInfoMapDrawArray[idx].m_SubItems.Length;
            }

            return tLength;
        }
    }
}
