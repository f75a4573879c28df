using System.Windows.Forms;

namespace patmap
{
    /// <summary>
    /// 更新中ダイアログ
    /// 地図の描画中(UIスレッドが塞がっている間)、Form1のワーカースレッドが表示・再描画・非表示にする
    /// </summary>
    public partial class frmUpdating : Form
    {
        /// <summary>
        /// 初期化コンストラクタ
        /// </summary>
        public frmUpdating()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 再描画
        /// </summary>
        public void Redraw()
        {
            this.Refresh();
        }

        /// <summary>
        /// 非表示にするときはウィンドウを破棄し、次に表示するスレッドで作り直す
        /// (ウィンドウは作成したスレッドでしかメッセージが処理されないため)
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (!value && this.IsHandleCreated)
            {
                this.DestroyHandle();
            }
        }
    }
}
