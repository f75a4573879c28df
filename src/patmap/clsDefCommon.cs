namespace patmap
{
    /// <summary>
    /// 共通定義クラス
    /// </summary>
    public class clsDefCommon
    {
        /// <summary>
        /// スレッド種別
        /// </summary>
        public enum enmThreadMode
        {
            ENUM_THREAD_MODE_NONE,  // 処理なし
            ENUM_THREAD_MODE_DISP   // 表示処理中
        }
    }
}
