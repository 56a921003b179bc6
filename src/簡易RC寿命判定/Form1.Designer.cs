namespace 簡易RC寿命判定
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkExposedRebar = new System.Windows.Forms.CheckBox();
            this.chkSpalling = new System.Windows.Forms.CheckBox();
            this.chkRustStain = new System.Windows.Forms.CheckBox();
            this.chkLeaking = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkMeshCrack = new System.Windows.Forms.CheckBox();
            this.txtCrackWidth = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWC = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtElapsed = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCovering = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblResult = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnExportExcel);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtDistance);
            this.groupBox1.Controls.Add(this.btnCalculate);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtWC);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtElapsed);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCovering);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 312);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "現況基本パラメータの入力";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(608, 56);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(118, 49);
            this.btnCalculate.TabIndex = 24;
            this.btnCalculate.Text = "計算実行";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkExposedRebar);
            this.groupBox3.Controls.Add(this.chkSpalling);
            this.groupBox3.Controls.Add(this.chkRustStain);
            this.groupBox3.Controls.Add(this.chkLeaking);
            this.groupBox3.Location = new System.Drawing.Point(384, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(173, 258);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "以下の症状があれば☑";
            // 
            // chkExposedRebar
            // 
            this.chkExposedRebar.AutoSize = true;
            this.chkExposedRebar.Location = new System.Drawing.Point(25, 179);
            this.chkExposedRebar.Name = "chkExposedRebar";
            this.chkExposedRebar.Size = new System.Drawing.Size(89, 19);
            this.chkExposedRebar.TabIndex = 28;
            this.chkExposedRebar.Text = "鉄筋露出";
            this.chkExposedRebar.UseVisualStyleBackColor = true;
            // 
            // chkSpalling
            // 
            this.chkSpalling.AutoSize = true;
            this.chkSpalling.Location = new System.Drawing.Point(25, 81);
            this.chkSpalling.Name = "chkSpalling";
            this.chkSpalling.Size = new System.Drawing.Size(99, 19);
            this.chkSpalling.TabIndex = 27;
            this.chkSpalling.Text = "浮き・はく離";
            this.chkSpalling.UseVisualStyleBackColor = true;
            // 
            // chkRustStain
            // 
            this.chkRustStain.AutoSize = true;
            this.chkRustStain.Location = new System.Drawing.Point(25, 131);
            this.chkRustStain.Name = "chkRustStain";
            this.chkRustStain.Size = new System.Drawing.Size(59, 19);
            this.chkRustStain.TabIndex = 26;
            this.chkRustStain.Text = "錆汁";
            this.chkRustStain.UseVisualStyleBackColor = true;
            // 
            // chkLeaking
            // 
            this.chkLeaking.AutoSize = true;
            this.chkLeaking.Location = new System.Drawing.Point(25, 35);
            this.chkLeaking.Name = "chkLeaking";
            this.chkLeaking.Size = new System.Drawing.Size(99, 19);
            this.chkLeaking.TabIndex = 23;
            this.chkLeaking.Text = "漏水・エフロ";
            this.chkLeaking.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkMeshCrack);
            this.groupBox2.Controls.Add(this.txtCrackWidth);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(145, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(219, 258);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ASRの疑いがあれば入力";
            // 
            // chkMeshCrack
            // 
            this.chkMeshCrack.AutoSize = true;
            this.chkMeshCrack.Location = new System.Drawing.Point(26, 100);
            this.chkMeshCrack.Name = "chkMeshCrack";
            this.chkMeshCrack.Size = new System.Drawing.Size(173, 19);
            this.chkMeshCrack.TabIndex = 22;
            this.chkMeshCrack.Text = "網目状のひび割れがある";
            this.chkMeshCrack.UseVisualStyleBackColor = true;
            // 
            // txtCrackWidth
            // 
            this.txtCrackWidth.Location = new System.Drawing.Point(24, 53);
            this.txtCrackWidth.Name = "txtCrackWidth";
            this.txtCrackWidth.Size = new System.Drawing.Size(100, 22);
            this.txtCrackWidth.TabIndex = 15;
            this.txtCrackWidth.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(178, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "現在の最大ひび割れ幅(mm)";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "13",
            "16",
            "19",
            "22",
            "25",
            "29",
            "32",
            "35",
            "38",
            "41",
            "51"});
            this.comboBox1.Location = new System.Drawing.Point(22, 205);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 23);
            this.comboBox1.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 20;
            this.label2.Text = "鉄筋径(mm)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(19, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 15);
            this.label8.TabIndex = 19;
            this.label8.Text = "水セメント比（%）";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // txtWC
            // 
            this.txtWC.Location = new System.Drawing.Point(22, 148);
            this.txtWC.Name = "txtWC";
            this.txtWC.Size = new System.Drawing.Size(100, 22);
            this.txtWC.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "既設経過年数";
            // 
            // txtElapsed
            // 
            this.txtElapsed.Location = new System.Drawing.Point(22, 97);
            this.txtElapsed.Name = "txtElapsed";
            this.txtElapsed.Size = new System.Drawing.Size(100, 22);
            this.txtElapsed.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "かぶり(mm)";
            // 
            // txtCovering
            // 
            this.txtCovering.Location = new System.Drawing.Point(22, 48);
            this.txtCovering.Name = "txtCovering";
            this.txtCovering.Size = new System.Drawing.Size(100, 22);
            this.txtCovering.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 327);
            this.panel1.TabIndex = 1;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(31, 355);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(43, 15);
            this.lblResult.TabIndex = 3;
            this.lblResult.Text = "label4";
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(421, 343);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(367, 285);
            this.chart1.TabIndex = 4;
            this.chart1.Text = "chart1";
            // 
            // txtDistance
            // 
            this.txtDistance.Location = new System.Drawing.Point(22, 266);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(100, 22);
            this.txtDistance.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 248);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 15);
            this.label9.TabIndex = 26;
            this.label9.Text = "海岸距離（km）";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(608, 187);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(118, 49);
            this.btnExportExcel.TabIndex = 27;
            this.btnExportExcel.Text = "レポート出力";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 653);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Text = "簡易RC寿命判定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCovering;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtElapsed;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtWC;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCrackWidth;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkExposedRebar;
        private System.Windows.Forms.CheckBox chkSpalling;
        private System.Windows.Forms.CheckBox chkRustStain;
        private System.Windows.Forms.CheckBox chkLeaking;
        private System.Windows.Forms.CheckBox chkMeshCrack;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDistance;
        private System.Windows.Forms.Button btnExportExcel;
    }
}
