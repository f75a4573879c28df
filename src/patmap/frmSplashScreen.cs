/*
 * Startup window whose title and version labels are filled from frmVerInfo when it is constructed,
 * while the message label keeps its designer text.
 */
using System;
using System.Windows.Forms;

namespace patmap
{
    /// <summary>
    /// 起動画面(スプラッシュスクリーン)
    /// 地図の準備中に表示し、準備が終わると呼び出し元(Form1)が閉じる
    /// </summary>
    public partial class frmSplashScreen : Form
    {
        /// <summary>
        /// 初期化コンストラクタ
        /// </summary>
        public frmSplashScreen()
        {
            this.InitializeComponent();

            // プログラム名・バージョンはアセンブリから取得
            this.lblTitle.Text = frmVerInfo.GetProgramName();
            this.lblVersion.Text = frmVerInfo.GetVersionText();
        }
    }
}
