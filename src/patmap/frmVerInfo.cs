/*
 * Shows the version dialog, filling its labels from the executing assembly's product name and
 * version. The two static getters can also be called without opening the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace patmap
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public partial class frmVerInfo : Form
    {
        /// <summary>
        /// 初期化コンストラクタ
        /// </summary>
        public frmVerInfo()
        {
            this.InitializeComponent();

            // プログラム名・バージョンはアセンブリから取得
            this.lblProgramName.Text = GetProgramName();
            this.lblVersion.Text = GetVersionText();
            this.Text = "バージョン情報 - " + GetProgramName();
        }

        /// <summary>
        /// プログラム名(アセンブリの製品名)を返す
        /// </summary>
        /// <returns>プログラム名</returns>
        public static string GetProgramName()
        {
            // If the assembly carries no AssemblyProductAttribute, the cast yields null and
            // reading Product throws a NullReferenceException.
            return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
        }

        /// <summary>
        /// バージョン表示文字列(アセンブリのバージョン)を返す
        /// </summary>
        /// <returns>例: "バージョン 1.0.0.0"</returns>
        public static string GetVersionText()
        {
            return "バージョン " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK is also the Accept and Cancel button with DialogResult OK, so Enter and Esc
            // close the dialog too.
            this.Close();
        }
    }
}
