using System.Windows.Forms;

namespace patmap
{
    /// <summary>
    /// 更新中ダイアログ
    /// 地図の描画中(UIスレッドが塞がっている間)、Form1のワーカースレッドが作成・表示・再描画・破棄する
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
    }
}
