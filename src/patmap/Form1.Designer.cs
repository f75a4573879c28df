namespace patmap
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statBarMain = new System.Windows.Forms.StatusStrip();
            this.statBarMainLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statBarMainLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSelectOK = new System.Windows.Forms.Button();
            this.timerForMapCrossBtn = new System.Windows.Forms.Timer(this.components);
            this.btnShowInfo = new System.Windows.Forms.Button();
            this.btnDrawMapInfo = new System.Windows.Forms.Button();
            this.lbl_Kind = new System.Windows.Forms.Label();
            this.lbl_Color8_1 = new System.Windows.Forms.Label();
            this.lbl_Color7_1 = new System.Windows.Forms.Label();
            this.lbl_Color1_1 = new System.Windows.Forms.Label();
            this.lbl_Color4_1 = new System.Windows.Forms.Label();
            this.lbl_Color3_1 = new System.Windows.Forms.Label();
            this.lbl_Color2_1 = new System.Windows.Forms.Label();
            this.lbl_Color5_1 = new System.Windows.Forms.Label();
            this.lbl_Color6_1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl_Color10_1 = new System.Windows.Forms.Label();
            this.lbl_Color10_2 = new System.Windows.Forms.Label();
            this.lbl_Color9_2 = new System.Windows.Forms.Label();
            this.lbl_Color9_1 = new System.Windows.Forms.Label();
            this.lbl_Color8_2 = new System.Windows.Forms.Label();
            this.lbl_Color7_2 = new System.Windows.Forms.Label();
            this.lbl_Color6_2 = new System.Windows.Forms.Label();
            this.lbl_Color5_2 = new System.Windows.Forms.Label();
            this.lbl_Color4_2 = new System.Windows.Forms.Label();
            this.lbl_Color3_2 = new System.Windows.Forms.Label();
            this.lbl_Color2_2 = new System.Windows.Forms.Label();
            this.lbl_Color1_2 = new System.Windows.Forms.Label();
            this.btnStatisticsInfo = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnVerInfo = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.picJapan = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbxPictPanel = new System.Windows.Forms.GroupBox();
            this.chkCityName = new System.Windows.Forms.CheckBox();
            this.chkTokyoCity = new System.Windows.Forms.CheckBox();
            this.cbbCity = new System.Windows.Forms.ComboBox();
            this.cbbGun = new System.Windows.Forms.ComboBox();
            this.cbbShicho = new System.Windows.Forms.ComboBox();
            this.cbbKen = new System.Windows.Forms.ComboBox();
            this.chkAutoZoom = new System.Windows.Forms.CheckBox();
            this.chkSatistMode = new System.Windows.Forms.CheckBox();
            this.chkMapAll = new System.Windows.Forms.CheckBox();
            this.chkMapColorSet = new System.Windows.Forms.CheckBox();
            this.cbbInfoMapDrawSub = new System.Windows.Forms.ComboBox();
            this.cbbInfoMapDraw = new System.Windows.Forms.ComboBox();
            this.statBarMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJapan)).BeginInit();
            this.gbxPictPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // statBarMain
            // 
            this.statBarMain.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statBarMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statBarMainLabel,
            this.statBarMainLbl});
            this.statBarMain.Location = new System.Drawing.Point(0, 595);
            this.statBarMain.Name = "statBarMain";
            this.statBarMain.Size = new System.Drawing.Size(1007, 22);
            this.statBarMain.TabIndex = 6;
            // 
            // statBarMainLabel
            // 
            this.statBarMainLabel.Name = "statBarMainLabel";
            this.statBarMainLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // statBarMainLbl
            // 
            this.statBarMainLbl.Name = "statBarMainLbl";
            this.statBarMainLbl.Size = new System.Drawing.Size(9, 17);
            this.statBarMainLbl.Text = " ";
            this.statBarMainLbl.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(247, 48);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(24, 24);
            this.btnDown.TabIndex = 4;
            this.btnDown.Text = "↓";
            this.toolTip1.SetToolTip(this.btnDown, "地図を南へ移動");
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCrossCommon_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(270, 34);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(24, 24);
            this.btnRight.TabIndex = 3;
            this.btnRight.Text = "→";
            this.toolTip1.SetToolTip(this.btnRight, "地図を東へ移動");
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCrossCommon_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(224, 33);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(24, 24);
            this.btnLeft.TabIndex = 2;
            this.btnLeft.Text = "←";
            this.toolTip1.SetToolTip(this.btnLeft, "地図を西へ移動");
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCrossCommon_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(247, 18);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(24, 24);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "↑";
            this.toolTip1.SetToolTip(this.btnUp, "地図を北へ移動");
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCrossCommon_MouseUp);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(635, 576);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 11);
            this.label1.TabIndex = 16;
            this.label1.Text = "＊地図データについては「地球地図日本（簡易版）」バージョン1.1を使用しています";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "自治体選択";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "県名";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "支庁名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "市/郡名";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "都市名";
            // 
            // btnSelectOK
            // 
            this.btnSelectOK.Location = new System.Drawing.Point(80, 158);
            this.btnSelectOK.Name = "btnSelectOK";
            this.btnSelectOK.Size = new System.Drawing.Size(104, 20);
            this.btnSelectOK.TabIndex = 17;
            this.btnSelectOK.Text = "地図描画開始";
            this.toolTip1.SetToolTip(this.btnSelectOK, "選択した県名、支庁名、郡名、都市名\r\nの該当範囲を地図に描画");
            this.btnSelectOK.UseVisualStyleBackColor = true;
            this.btnSelectOK.Click += new System.EventHandler(this.btnSelectOK_Click);
            // 
            // timerForMapCrossBtn
            // 
            this.timerForMapCrossBtn.Interval = 500;
            this.timerForMapCrossBtn.Tick += new System.EventHandler(this.timerForMapCrossBtn_Tick);
            // 
            // btnShowInfo
            // 
            this.btnShowInfo.Location = new System.Drawing.Point(80, 184);
            this.btnShowInfo.Name = "btnShowInfo";
            this.btnShowInfo.Size = new System.Drawing.Size(104, 20);
            this.btnShowInfo.TabIndex = 18;
            this.btnShowInfo.Text = "自治体情報表示";
            this.toolTip1.SetToolTip(this.btnShowInfo, "選択した県名、支庁名、郡名、都市名\r\nの該当範囲の情報を新しい画面に表示");
            this.btnShowInfo.UseVisualStyleBackColor = true;
            this.btnShowInfo.Click += new System.EventHandler(this.btnShowInfo_Click);
            // 
            // btnDrawMapInfo
            // 
            this.btnDrawMapInfo.Location = new System.Drawing.Point(80, 78);
            this.btnDrawMapInfo.Name = "btnDrawMapInfo";
            this.btnDrawMapInfo.Size = new System.Drawing.Size(104, 20);
            this.btnDrawMapInfo.TabIndex = 33;
            this.btnDrawMapInfo.Text = "地図に反映";
            this.toolTip1.SetToolTip(this.btnDrawMapInfo, "上記で選択した統計情報を使って、\r\n市町村単位で地図を描画");
            this.btnDrawMapInfo.UseVisualStyleBackColor = true;
            this.btnDrawMapInfo.Click += new System.EventHandler(this.btnDrawMapInfo_Click);
            // 
            // lbl_Kind
            // 
            this.lbl_Kind.Location = new System.Drawing.Point(4, -15);
            this.lbl_Kind.Name = "lbl_Kind";
            this.lbl_Kind.Size = new System.Drawing.Size(112, 13);
            this.lbl_Kind.TabIndex = 29;
            this.lbl_Kind.Text = "表示中地図の色種別";
            // 
            // lbl_Color8_1
            // 
            this.lbl_Color8_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color8_1.Location = new System.Drawing.Point(7, 104);
            this.lbl_Color8_1.Name = "lbl_Color8_1";
            this.lbl_Color8_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color8_1.TabIndex = 34;
            // 
            // lbl_Color7_1
            // 
            this.lbl_Color7_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color7_1.Location = new System.Drawing.Point(7, 90);
            this.lbl_Color7_1.Name = "lbl_Color7_1";
            this.lbl_Color7_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color7_1.TabIndex = 35;
            // 
            // lbl_Color1_1
            // 
            this.lbl_Color1_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color1_1.Location = new System.Drawing.Point(7, 6);
            this.lbl_Color1_1.Name = "lbl_Color1_1";
            this.lbl_Color1_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color1_1.TabIndex = 36;
            // 
            // lbl_Color4_1
            // 
            this.lbl_Color4_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color4_1.Location = new System.Drawing.Point(7, 48);
            this.lbl_Color4_1.Name = "lbl_Color4_1";
            this.lbl_Color4_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color4_1.TabIndex = 37;
            // 
            // lbl_Color3_1
            // 
            this.lbl_Color3_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color3_1.Location = new System.Drawing.Point(7, 34);
            this.lbl_Color3_1.Name = "lbl_Color3_1";
            this.lbl_Color3_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color3_1.TabIndex = 38;
            // 
            // lbl_Color2_1
            // 
            this.lbl_Color2_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color2_1.Location = new System.Drawing.Point(7, 20);
            this.lbl_Color2_1.Name = "lbl_Color2_1";
            this.lbl_Color2_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color2_1.TabIndex = 39;
            // 
            // lbl_Color5_1
            // 
            this.lbl_Color5_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color5_1.Location = new System.Drawing.Point(7, 62);
            this.lbl_Color5_1.Name = "lbl_Color5_1";
            this.lbl_Color5_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color5_1.TabIndex = 40;
            // 
            // lbl_Color6_1
            // 
            this.lbl_Color6_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color6_1.Location = new System.Drawing.Point(7, 76);
            this.lbl_Color6_1.Name = "lbl_Color6_1";
            this.lbl_Color6_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color6_1.TabIndex = 41;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkAutoZoom);
            this.panel1.Controls.Add(this.btnSelectOK);
            this.panel1.Controls.Add(this.btnShowInfo);
            this.panel1.Controls.Add(this.chkSatistMode);
            this.panel1.Location = new System.Drawing.Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(195, 216);
            this.panel1.TabIndex = 43;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkMapAll);
            this.panel2.Controls.Add(this.btnDrawMapInfo);
            this.panel2.Controls.Add(this.chkMapColorSet);
            this.panel2.Controls.Add(this.cbbInfoMapDrawSub);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.btnStatisticsInfo);
            this.panel2.Controls.Add(this.cbbInfoMapDraw);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(3, 255);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(195, 293);
            this.panel2.TabIndex = 44;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lbl_Color10_1);
            this.panel3.Controls.Add(this.lbl_Color10_2);
            this.panel3.Controls.Add(this.lbl_Color9_2);
            this.panel3.Controls.Add(this.lbl_Color6_1);
            this.panel3.Controls.Add(this.lbl_Color9_1);
            this.panel3.Controls.Add(this.lbl_Color5_1);
            this.panel3.Controls.Add(this.lbl_Color8_2);
            this.panel3.Controls.Add(this.lbl_Color2_1);
            this.panel3.Controls.Add(this.lbl_Color7_2);
            this.panel3.Controls.Add(this.lbl_Color3_1);
            this.panel3.Controls.Add(this.lbl_Color6_2);
            this.panel3.Controls.Add(this.lbl_Color4_1);
            this.panel3.Controls.Add(this.lbl_Color5_2);
            this.panel3.Controls.Add(this.lbl_Color1_1);
            this.panel3.Controls.Add(this.lbl_Color4_2);
            this.panel3.Controls.Add(this.lbl_Color7_1);
            this.panel3.Controls.Add(this.lbl_Color3_2);
            this.panel3.Controls.Add(this.lbl_Color8_1);
            this.panel3.Controls.Add(this.lbl_Color2_2);
            this.panel3.Controls.Add(this.lbl_Kind);
            this.panel3.Controls.Add(this.lbl_Color1_2);
            this.panel3.Location = new System.Drawing.Point(52, 132);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(129, 154);
            this.panel3.TabIndex = 46;
            this.toolTip1.SetToolTip(this.panel3, "地図に反映時に使う色の情報");
            // 
            // lbl_Color10_1
            // 
            this.lbl_Color10_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color10_1.Location = new System.Drawing.Point(7, 132);
            this.lbl_Color10_1.Name = "lbl_Color10_1";
            this.lbl_Color10_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color10_1.TabIndex = 56;
            // 
            // lbl_Color10_2
            // 
            this.lbl_Color10_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color10_2.Location = new System.Drawing.Point(24, 133);
            this.lbl_Color10_2.Name = "lbl_Color10_2";
            this.lbl_Color10_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color10_2.TabIndex = 55;
            // 
            // lbl_Color9_2
            // 
            this.lbl_Color9_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color9_2.Location = new System.Drawing.Point(24, 119);
            this.lbl_Color9_2.Name = "lbl_Color9_2";
            this.lbl_Color9_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color9_2.TabIndex = 54;
            // 
            // lbl_Color9_1
            // 
            this.lbl_Color9_1.BackColor = System.Drawing.Color.Black;
            this.lbl_Color9_1.Location = new System.Drawing.Point(7, 118);
            this.lbl_Color9_1.Name = "lbl_Color9_1";
            this.lbl_Color9_1.Size = new System.Drawing.Size(12, 12);
            this.lbl_Color9_1.TabIndex = 46;
            // 
            // lbl_Color8_2
            // 
            this.lbl_Color8_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color8_2.Location = new System.Drawing.Point(24, 105);
            this.lbl_Color8_2.Name = "lbl_Color8_2";
            this.lbl_Color8_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color8_2.TabIndex = 53;
            // 
            // lbl_Color7_2
            // 
            this.lbl_Color7_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color7_2.Location = new System.Drawing.Point(24, 90);
            this.lbl_Color7_2.Name = "lbl_Color7_2";
            this.lbl_Color7_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color7_2.TabIndex = 52;
            // 
            // lbl_Color6_2
            // 
            this.lbl_Color6_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color6_2.Location = new System.Drawing.Point(24, 77);
            this.lbl_Color6_2.Name = "lbl_Color6_2";
            this.lbl_Color6_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color6_2.TabIndex = 51;
            // 
            // lbl_Color5_2
            // 
            this.lbl_Color5_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color5_2.Location = new System.Drawing.Point(24, 63);
            this.lbl_Color5_2.Name = "lbl_Color5_2";
            this.lbl_Color5_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color5_2.TabIndex = 50;
            // 
            // lbl_Color4_2
            // 
            this.lbl_Color4_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color4_2.Location = new System.Drawing.Point(24, 49);
            this.lbl_Color4_2.Name = "lbl_Color4_2";
            this.lbl_Color4_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color4_2.TabIndex = 49;
            // 
            // lbl_Color3_2
            // 
            this.lbl_Color3_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color3_2.Location = new System.Drawing.Point(24, 36);
            this.lbl_Color3_2.Name = "lbl_Color3_2";
            this.lbl_Color3_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color3_2.TabIndex = 48;
            // 
            // lbl_Color2_2
            // 
            this.lbl_Color2_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color2_2.Location = new System.Drawing.Point(24, 21);
            this.lbl_Color2_2.Name = "lbl_Color2_2";
            this.lbl_Color2_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color2_2.TabIndex = 47;
            // 
            // lbl_Color1_2
            // 
            this.lbl_Color1_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Color1_2.Location = new System.Drawing.Point(24, 6);
            this.lbl_Color1_2.Name = "lbl_Color1_2";
            this.lbl_Color1_2.Size = new System.Drawing.Size(123, 12);
            this.lbl_Color1_2.TabIndex = 46;
            // 
            // btnStatisticsInfo
            // 
            this.btnStatisticsInfo.Location = new System.Drawing.Point(80, 104);
            this.btnStatisticsInfo.Name = "btnStatisticsInfo";
            this.btnStatisticsInfo.Size = new System.Drawing.Size(104, 20);
            this.btnStatisticsInfo.TabIndex = 35;
            this.btnStatisticsInfo.Text = "統計情報表示";
            this.toolTip1.SetToolTip(this.btnStatisticsInfo, "上記で選択した統計情報を\r\n新しい画面に一覧表示");
            this.btnStatisticsInfo.UseVisualStyleBackColor = true;
            this.btnStatisticsInfo.Click += new System.EventHandler(this.btnStatisticsInfo_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 12);
            this.label7.TabIndex = 45;
            this.label7.Text = "各種の統計情報選択";
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEnd.Location = new System.Drawing.Point(3, 571);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(93, 20);
            this.btnEnd.TabIndex = 40;
            this.btnEnd.Text = "終了";
            this.toolTip1.SetToolTip(this.btnEnd, "パッとマップを終了");
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnVerInfo
            // 
            this.btnVerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerInfo.Location = new System.Drawing.Point(102, 571);
            this.btnVerInfo.Name = "btnVerInfo";
            this.btnVerInfo.Size = new System.Drawing.Size(93, 20);
            this.btnVerInfo.TabIndex = 41;
            this.btnVerInfo.Text = "バージョン情報";
            this.toolTip1.SetToolTip(this.btnVerInfo, "パッとマップの情報表示");
            this.btnVerInfo.UseVisualStyleBackColor = true;
            this.btnVerInfo.Click += new System.EventHandler(this.btnVerInfo_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Image = global::patmap.Properties.Resources.reduction1;
            this.btnZoomOut.Location = new System.Drawing.Point(232, 83);
            this.btnZoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(24, 24);
            this.btnZoomOut.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnZoomOut, "地図を縮小する");
            this.btnZoomOut.UseVisualStyleBackColor = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Image = global::patmap.Properties.Resources.expansion1;
            this.btnZoomIn.Location = new System.Drawing.Point(262, 83);
            this.btnZoomIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(24, 24);
            this.btnZoomIn.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnZoomIn, "地図を拡大する");
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // picJapan
            // 
            this.picJapan.Location = new System.Drawing.Point(204, 12);
            this.picJapan.Name = "picJapan";
            this.picJapan.Size = new System.Drawing.Size(800, 579);
            this.picJapan.TabIndex = 0;
            this.picJapan.TabStop = false;
            this.picJapan.MouseLeave += new System.EventHandler(this.picJapan_MouseLeave);
            this.picJapan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picJapan_MouseMove);
            this.picJapan.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picJapan_MouseDoubleClick);
            this.picJapan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picJapan_MouseClick);
            this.picJapan.MouseEnter += new System.EventHandler(this.picJapan_MouseEnter);
            // 
            // label8
            // 
            this.label8.Image = global::patmap.Properties.Resources.title1;
            this.label8.Location = new System.Drawing.Point(-44, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(284, 27);
            this.label8.TabIndex = 45;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // gbxPictPanel
            // 
            this.gbxPictPanel.BackColor = System.Drawing.Color.Transparent;
            this.gbxPictPanel.Controls.Add(this.chkCityName);
            this.gbxPictPanel.Controls.Add(this.chkTokyoCity);
            this.gbxPictPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxPictPanel.Location = new System.Drawing.Point(204, 6);
            this.gbxPictPanel.Margin = new System.Windows.Forms.Padding(0);
            this.gbxPictPanel.Name = "gbxPictPanel";
            this.gbxPictPanel.Padding = new System.Windows.Forms.Padding(0);
            this.gbxPictPanel.Size = new System.Drawing.Size(111, 170);
            this.gbxPictPanel.TabIndex = 49;
            this.gbxPictPanel.TabStop = false;
            // 
            // chkCityName
            // 
            this.chkCityName.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCityName.Checked = global::patmap.Properties.Settings.Default.SettingCityName;
            this.chkCityName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCityName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::patmap.Properties.Settings.Default, "SettingCityName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCityName.Location = new System.Drawing.Point(9, 113);
            this.chkCityName.Name = "chkCityName";
            this.chkCityName.Size = new System.Drawing.Size(93, 20);
            this.chkCityName.TabIndex = 7;
            this.chkCityName.Text = "都市名表示有";
            this.chkCityName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkCityName, "地図上に都市名を表示する場合は[有]、非表示の場合は[無]とする");
            this.chkCityName.UseVisualStyleBackColor = true;
            this.chkCityName.CheckedChanged += new System.EventHandler(this.chkCityName_CheckedChanged);
            // 
            // chkTokyoCity
            // 
            this.chkTokyoCity.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTokyoCity.Checked = global::patmap.Properties.Settings.Default.SettingCheckTokyoCity;
            this.chkTokyoCity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::patmap.Properties.Settings.Default, "SettingCheckTokyoCity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTokyoCity.Location = new System.Drawing.Point(9, 133);
            this.chkTokyoCity.Name = "chkTokyoCity";
            this.chkTokyoCity.Size = new System.Drawing.Size(93, 20);
            this.chkTokyoCity.TabIndex = 7;
            this.chkTokyoCity.Text = "特別区ﾓｰﾄﾞ無";
            this.chkTokyoCity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkTokyoCity, "東京特別区(23区)を一つの市のように地図\r\nへ描画したい場合は[有]　、23市のように地図へ\r\n描画したい場合は[無]にする\r\n");
            this.chkTokyoCity.UseVisualStyleBackColor = true;
            this.chkTokyoCity.CheckedChanged += new System.EventHandler(this.chkTokyoCity_CheckedChanged);
            // 
            // cbbCity
            // 
            this.cbbCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::patmap.Properties.Settings.Default, "SettingCbbCity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbCity.FormattingEnabled = true;
            this.cbbCity.Location = new System.Drawing.Point(83, 144);
            this.cbbCity.Name = "cbbCity";
            this.cbbCity.Size = new System.Drawing.Size(78, 20);
            this.cbbCity.TabIndex = 14;
            this.cbbCity.Text = global::patmap.Properties.Settings.Default.SettingCbbCity;
            this.toolTip1.SetToolTip(this.cbbCity, "市町村を選択可能");
            // 
            // cbbGun
            // 
            this.cbbGun.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::patmap.Properties.Settings.Default, "SettingCbbGun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbGun.FormattingEnabled = true;
            this.cbbGun.Location = new System.Drawing.Point(83, 118);
            this.cbbGun.Name = "cbbGun";
            this.cbbGun.Size = new System.Drawing.Size(78, 20);
            this.cbbGun.TabIndex = 13;
            this.cbbGun.Text = global::patmap.Properties.Settings.Default.SettingCbbGun;
            this.toolTip1.SetToolTip(this.cbbGun, "郡を選択可能\r\n選択すると下記の都市選択候補が該当町村のみになる\r\n同様に市区域の選択も可能");
            this.cbbGun.SelectionChangeCommitted += new System.EventHandler(this.cbbGun_SelectionChangeCommitted);
            this.cbbGun.SelectedIndexChanged += new System.EventHandler(this.cbbGun_SelectedIndexChanged);
            // 
            // cbbShicho
            // 
            this.cbbShicho.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::patmap.Properties.Settings.Default, "SettingCbbShicho", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbShicho.FormattingEnabled = true;
            this.cbbShicho.Location = new System.Drawing.Point(83, 92);
            this.cbbShicho.Name = "cbbShicho";
            this.cbbShicho.Size = new System.Drawing.Size(78, 20);
            this.cbbShicho.TabIndex = 12;
            this.cbbShicho.Text = global::patmap.Properties.Settings.Default.SettingCbbShicho;
            this.toolTip1.SetToolTip(this.cbbShicho, "北海道/東京ならば、支庁を選択可能\r\n選択すると下記の郡および都市名の候補が該当するもののみになる");
            this.cbbShicho.SelectionChangeCommitted += new System.EventHandler(this.cbbShicho_SelectionChangeCommitted);
            this.cbbShicho.SelectedIndexChanged += new System.EventHandler(this.cbbShicho_SelectedIndexChanged);
            // 
            // cbbKen
            // 
            this.cbbKen.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::patmap.Properties.Settings.Default, "SettingCbbKen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbKen.FormattingEnabled = true;
            this.cbbKen.Items.AddRange(new object[] {
            "未選択",
            "北海道",
            "青森県 ",
            "岩手県 ",
            "宮城県",
            "秋田県 ",
            "山形県 ",
            "福島県",
            "茨城県",
            "栃木県",
            "群馬県",
            "埼玉県",
            "千葉県",
            "東京都",
            "神奈川県",
            "新潟県",
            "富山県",
            "石川県",
            "福井県",
            "山梨県",
            "長野県",
            "岐阜県",
            "静岡県",
            "愛知県",
            "三重県",
            "滋賀県",
            "京都府",
            "大阪府",
            "兵庫県",
            "奈良県",
            "和歌山県",
            "鳥取県",
            "島根県",
            "岡山県",
            "広島県",
            "山口県",
            "徳島県",
            "香川県",
            "愛媛県",
            "高知県",
            "福岡県",
            "佐賀県",
            "長崎県",
            "熊本県",
            "大分県",
            "宮崎県",
            "鹿児島県",
            "沖縄県"});
            this.cbbKen.Location = new System.Drawing.Point(83, 65);
            this.cbbKen.Name = "cbbKen";
            this.cbbKen.Size = new System.Drawing.Size(78, 20);
            this.cbbKen.TabIndex = 11;
            this.cbbKen.Text = global::patmap.Properties.Settings.Default.SettingCbbKen;
            this.toolTip1.SetToolTip(this.cbbKen, "都道府県を選択");
            this.cbbKen.SelectionChangeCommitted += new System.EventHandler(this.cbbKen_SelectionChangeCommitted);
            this.cbbKen.SelectedIndexChanged += new System.EventHandler(this.cbbKen_SelectedIndexChanged);
            // 
            // chkAutoZoom
            // 
            this.chkAutoZoom.AutoSize = true;
            this.chkAutoZoom.Checked = global::patmap.Properties.Settings.Default.SettingchkAutoZoom;
            this.chkAutoZoom.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::patmap.Properties.Settings.Default, "SettingchkAutoZoom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutoZoom.Location = new System.Drawing.Point(58, 136);
            this.chkAutoZoom.Name = "chkAutoZoom";
            this.chkAutoZoom.Size = new System.Drawing.Size(126, 16);
            this.chkAutoZoom.TabIndex = 15;
            this.chkAutoZoom.Text = "地域自動ズーム描画";
            this.toolTip1.SetToolTip(this.chkAutoZoom, "チェックすると、地図描画開始ボタン押下で、\r\n自動的に選択した県名の地域がズームインされる");
            this.chkAutoZoom.UseVisualStyleBackColor = true;
            // 
            // chkSatistMode
            // 
            this.chkSatistMode.Checked = global::patmap.Properties.Settings.Default.SettingSatistMode;
            this.chkSatistMode.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::patmap.Properties.Settings.Default, "SettingSatistMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSatistMode.Location = new System.Drawing.Point(8, 155);
            this.chkSatistMode.Name = "chkSatistMode";
            this.chkSatistMode.Size = new System.Drawing.Size(73, 28);
            this.chkSatistMode.TabIndex = 16;
            this.chkSatistMode.Text = "統計情報を反映";
            this.toolTip1.SetToolTip(this.chkSatistMode, "チェックすると、右の「地図描画開始」ボタン押下で、選択中の統計情報付きの選択自治体が描画される。\r\nチェックを外すと、単色で選択自治体が描画される。\r\n");
            this.chkSatistMode.UseVisualStyleBackColor = true;
            // 
            // chkMapAll
            // 
            this.chkMapAll.Checked = global::patmap.Properties.Settings.Default.SettingMapAll;
            this.chkMapAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMapAll.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::patmap.Properties.Settings.Default, "SettingMapAll", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMapAll.Location = new System.Drawing.Point(8, 104);
            this.chkMapAll.Name = "chkMapAll";
            this.chkMapAll.Size = new System.Drawing.Size(73, 28);
            this.chkMapAll.TabIndex = 34;
            this.chkMapAll.Text = "全国／選択地域";
            this.toolTip1.SetToolTip(this.chkMapAll, "チェックすると、右の「地図に反映」ボタン押下で、全国を対象に統計情報が描画される。\r\nチェックを外すと、選択自治体の範囲に絞って統計情報が描画される。");
            this.chkMapAll.UseVisualStyleBackColor = true;
            // 
            // chkMapColorSet
            // 
            this.chkMapColorSet.AutoSize = true;
            this.chkMapColorSet.Checked = global::patmap.Properties.Settings.Default.SettingIsColorRangeSet;
            this.chkMapColorSet.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::patmap.Properties.Settings.Default, "SettingIsColorRangeSet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMapColorSet.Location = new System.Drawing.Point(8, 75);
            this.chkMapColorSet.Name = "chkMapColorSet";
            this.chkMapColorSet.Size = new System.Drawing.Size(78, 28);
            this.chkMapColorSet.TabIndex = 32;
            this.chkMapColorSet.Text = "色と範囲の\r\n設定変更\r\n";
            this.toolTip1.SetToolTip(this.chkMapColorSet, "チェックすると、右の「地図に反映」ボタン押下で、\r\n表示色と範囲の指定を変更できる");
            this.chkMapColorSet.UseVisualStyleBackColor = true;
            // 
            // cbbInfoMapDrawSub
            // 
            this.cbbInfoMapDrawSub.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::patmap.Properties.Settings.Default, "SettingCbbInfoMapDrawSub", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbInfoMapDrawSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbInfoMapDrawSub.DropDownWidth = 220;
            this.cbbInfoMapDrawSub.FormattingEnabled = true;
            this.cbbInfoMapDrawSub.Location = new System.Drawing.Point(9, 51);
            this.cbbInfoMapDrawSub.Name = "cbbInfoMapDrawSub";
            this.cbbInfoMapDrawSub.Size = new System.Drawing.Size(175, 20);
            this.cbbInfoMapDrawSub.TabIndex = 31;
            this.cbbInfoMapDrawSub.Text = global::patmap.Properties.Settings.Default.SettingCbbInfoMapDrawSub;
            this.toolTip1.SetToolTip(this.cbbInfoMapDrawSub, "統計情報の小項目を選択");
            this.cbbInfoMapDrawSub.SelectionChangeCommitted += new System.EventHandler(this.cbbInfoMapDrawSub_SelectionChangeCommitted);
            this.cbbInfoMapDrawSub.DropDown += new System.EventHandler(this.cbbInfoMapDrawSub_DropDown);
            // 
            // cbbInfoMapDraw
            // 
            this.cbbInfoMapDraw.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::patmap.Properties.Settings.Default, "SettingCbbInfoMapDraw", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbInfoMapDraw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbInfoMapDraw.DropDownWidth = 175;
            this.cbbInfoMapDraw.FormattingEnabled = true;
            this.cbbInfoMapDraw.Location = new System.Drawing.Point(9, 25);
            this.cbbInfoMapDraw.Name = "cbbInfoMapDraw";
            this.cbbInfoMapDraw.Size = new System.Drawing.Size(175, 20);
            this.cbbInfoMapDraw.TabIndex = 30;
            this.cbbInfoMapDraw.Text = global::patmap.Properties.Settings.Default.SettingCbbInfoMapDraw;
            this.toolTip1.SetToolTip(this.cbbInfoMapDraw, "統計情報の大項目を選択");
            this.cbbInfoMapDraw.SelectionChangeCommitted += new System.EventHandler(this.cbbInfoMapDraw_SelectionChangeCommitted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 617);
            this.Controls.Add(this.btnZoomOut);
            this.Controls.Add(this.btnZoomIn);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.gbxPictPanel);
            this.Controls.Add(this.btnVerInfo);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.cbbCity);
            this.Controls.Add(this.cbbGun);
            this.Controls.Add(this.cbbShicho);
            this.Controls.Add(this.cbbKen);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statBarMain);
            this.Controls.Add(this.picJapan);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1023, 654);
            this.Name = "Form1";
            this.Text = "パッとマップ";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.statBarMain.ResumeLayout(false);
            this.statBarMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picJapan)).EndInit();
            this.gbxPictPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picJapan;
        private System.Windows.Forms.StatusStrip statBarMain;
        private System.Windows.Forms.ToolStripStatusLabel statBarMainLabel;
        private System.Windows.Forms.ToolStripStatusLabel statBarMainLbl;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSelectOK;
        private System.Windows.Forms.Timer timerForMapCrossBtn;
        private System.Windows.Forms.ComboBox cbbKen;
        private System.Windows.Forms.ComboBox cbbShicho;
        private System.Windows.Forms.ComboBox cbbGun;
        private System.Windows.Forms.ComboBox cbbCity;
        private System.Windows.Forms.Button btnShowInfo;
        private System.Windows.Forms.Button btnDrawMapInfo;
        private System.Windows.Forms.Label lbl_Kind;
        private System.Windows.Forms.Label lbl_Color8_1;
        private System.Windows.Forms.Label lbl_Color7_1;
        private System.Windows.Forms.Label lbl_Color1_1;
        private System.Windows.Forms.Label lbl_Color4_1;
        private System.Windows.Forms.Label lbl_Color3_1;
        private System.Windows.Forms.Label lbl_Color2_1;
        private System.Windows.Forms.Label lbl_Color5_1;
        private System.Windows.Forms.Label lbl_Color6_1;
        private System.Windows.Forms.ComboBox cbbInfoMapDraw;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnStatisticsInfo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_Color1_2;
        private System.Windows.Forms.Label lbl_Color8_2;
        private System.Windows.Forms.Label lbl_Color7_2;
        private System.Windows.Forms.Label lbl_Color6_2;
        private System.Windows.Forms.Label lbl_Color5_2;
        private System.Windows.Forms.Label lbl_Color4_2;
        private System.Windows.Forms.Label lbl_Color3_2;
        private System.Windows.Forms.Label lbl_Color2_2;
        private System.Windows.Forms.Label lbl_Color10_1;
        private System.Windows.Forms.Label lbl_Color10_2;
        private System.Windows.Forms.Label lbl_Color9_2;
        private System.Windows.Forms.Label lbl_Color9_1;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnZoomIn;
        private System.Windows.Forms.Button btnZoomOut;
        private System.Windows.Forms.Button btnVerInfo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox cbbInfoMapDrawSub;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkAutoZoom;
        private System.Windows.Forms.CheckBox chkMapColorSet;
        private System.Windows.Forms.GroupBox gbxPictPanel;
        private System.Windows.Forms.CheckBox chkMapAll;
        private System.Windows.Forms.CheckBox chkSatistMode;
        private System.Windows.Forms.CheckBox chkTokyoCity;
        private System.Windows.Forms.CheckBox chkCityName;
    }
}
