namespace LogMaster
{
    partial class FormGraphSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.lblCh1 = new System.Windows.Forms.Label();
            this.btnCh1Color = new System.Windows.Forms.Button();
            this.chkCh1Visible = new System.Windows.Forms.CheckBox();
            this.chkCh1Highlight = new System.Windows.Forms.CheckBox();
            this.txtCh1Maximum = new System.Windows.Forms.TextBox();
            this.txtCh1Minimum = new System.Windows.Forms.TextBox();
            this.lblVisible = new System.Windows.Forms.Label();
            this.lblHighlight = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblMaximum = new System.Windows.Forms.Label();
            this.lblMinimum = new System.Windows.Forms.Label();
            this.lblCh2 = new System.Windows.Forms.Label();
            this.btnCh2Color = new System.Windows.Forms.Button();
            this.chkCh2Visible = new System.Windows.Forms.CheckBox();
            this.chkCh2Highlight = new System.Windows.Forms.CheckBox();
            this.txtCh2Maximum = new System.Windows.Forms.TextBox();
            this.txtCh2Minimum = new System.Windows.Forms.TextBox();
            this.lblCh3 = new System.Windows.Forms.Label();
            this.btnCh3Color = new System.Windows.Forms.Button();
            this.chkCh3Visible = new System.Windows.Forms.CheckBox();
            this.chkCh3Highlight = new System.Windows.Forms.CheckBox();
            this.txtCh3Maximum = new System.Windows.Forms.TextBox();
            this.txtCh3Minimum = new System.Windows.Forms.TextBox();
            this.lblCh4 = new System.Windows.Forms.Label();
            this.btnCh4Color = new System.Windows.Forms.Button();
            this.chkCh4Visible = new System.Windows.Forms.CheckBox();
            this.chkCh4Highlight = new System.Windows.Forms.CheckBox();
            this.txtCh4Maximum = new System.Windows.Forms.TextBox();
            this.txtCh4Minimum = new System.Windows.Forms.TextBox();
            this.lblCh5 = new System.Windows.Forms.Label();
            this.lblCh6 = new System.Windows.Forms.Label();
            this.lblCh7 = new System.Windows.Forms.Label();
            this.lblCh8 = new System.Windows.Forms.Label();
            this.btnCh5Color = new System.Windows.Forms.Button();
            this.chkCh5Visible = new System.Windows.Forms.CheckBox();
            this.btnCh6Color = new System.Windows.Forms.Button();
            this.chkCh5Highlight = new System.Windows.Forms.CheckBox();
            this.btnCh7Color = new System.Windows.Forms.Button();
            this.chkCh6Visible = new System.Windows.Forms.CheckBox();
            this.btnCh8Color = new System.Windows.Forms.Button();
            this.txtCh5Maximum = new System.Windows.Forms.TextBox();
            this.chkCh7Visible = new System.Windows.Forms.CheckBox();
            this.chkCh6Highlight = new System.Windows.Forms.CheckBox();
            this.chkCh8Visible = new System.Windows.Forms.CheckBox();
            this.txtCh5Minimum = new System.Windows.Forms.TextBox();
            this.chkCh7Highlight = new System.Windows.Forms.CheckBox();
            this.txtCh6Maximum = new System.Windows.Forms.TextBox();
            this.chkCh8Highlight = new System.Windows.Forms.CheckBox();
            this.txtCh6Minimum = new System.Windows.Forms.TextBox();
            this.txtCh7Maximum = new System.Windows.Forms.TextBox();
            this.txtCh7Minimum = new System.Windows.Forms.TextBox();
            this.txtCh8Maximum = new System.Windows.Forms.TextBox();
            this.txtCh8Minimum = new System.Windows.Forms.TextBox();
            this.lblBackColor = new System.Windows.Forms.Label();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.btnCompari1Color = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCompari1Highlight = new System.Windows.Forms.CheckBox();
            this.txtCompari1Minimum = new System.Windows.Forms.TextBox();
            this.txtCompari1Maximum = new System.Windows.Forms.TextBox();
            this.txtCompari2Minimum = new System.Windows.Forms.TextBox();
            this.txtCompari2Maximum = new System.Windows.Forms.TextBox();
            this.chkCompari2Highlight = new System.Windows.Forms.CheckBox();
            this.btnCompari2Color = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnInitialG_Set = new System.Windows.Forms.Button();
            this.txtCompari3Minimum = new System.Windows.Forms.TextBox();
            this.txtCompari3Maximum = new System.Windows.Forms.TextBox();
            this.chkCompari3Highlight = new System.Windows.Forms.CheckBox();
            this.btnCompari3Color = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCh1
            // 
            this.lblCh1.AutoSize = true;
            this.lblCh1.Location = new System.Drawing.Point(12, 32);
            this.lblCh1.Name = "lblCh1";
            this.lblCh1.Size = new System.Drawing.Size(57, 12);
            this.lblCh1.TabIndex = 5;
            this.lblCh1.Text = "チャンネル1";
            // 
            // btnCh1Color
            // 
            this.btnCh1Color.Location = new System.Drawing.Point(145, 27);
            this.btnCh1Color.Name = "btnCh1Color";
            this.btnCh1Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh1Color.TabIndex = 8;
            this.btnCh1Color.UseVisualStyleBackColor = true;
            this.btnCh1Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // chkCh1Visible
            // 
            this.chkCh1Visible.AutoSize = true;
            this.chkCh1Visible.Location = new System.Drawing.Point(80, 32);
            this.chkCh1Visible.Name = "chkCh1Visible";
            this.chkCh1Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh1Visible.TabIndex = 6;
            this.chkCh1Visible.UseVisualStyleBackColor = true;
            this.chkCh1Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // chkCh1Highlight
            // 
            this.chkCh1Highlight.AutoSize = true;
            this.chkCh1Highlight.Location = new System.Drawing.Point(115, 32);
            this.chkCh1Highlight.Name = "chkCh1Highlight";
            this.chkCh1Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh1Highlight.TabIndex = 7;
            this.chkCh1Highlight.UseVisualStyleBackColor = true;
            this.chkCh1Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // txtCh1Maximum
            // 
            this.txtCh1Maximum.Location = new System.Drawing.Point(179, 29);
            this.txtCh1Maximum.Name = "txtCh1Maximum";
            this.txtCh1Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh1Maximum.TabIndex = 9;
            this.txtCh1Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh1Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // txtCh1Minimum
            // 
            this.txtCh1Minimum.Location = new System.Drawing.Point(242, 29);
            this.txtCh1Minimum.Name = "txtCh1Minimum";
            this.txtCh1Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh1Minimum.TabIndex = 10;
            this.txtCh1Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh1Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // lblVisible
            // 
            this.lblVisible.AutoSize = true;
            this.lblVisible.Location = new System.Drawing.Point(73, 11);
            this.lblVisible.Name = "lblVisible";
            this.lblVisible.Size = new System.Drawing.Size(29, 12);
            this.lblVisible.TabIndex = 0;
            this.lblVisible.Text = "表示";
            // 
            // lblHighlight
            // 
            this.lblHighlight.AutoSize = true;
            this.lblHighlight.Location = new System.Drawing.Point(108, 11);
            this.lblHighlight.Name = "lblHighlight";
            this.lblHighlight.Size = new System.Drawing.Size(29, 12);
            this.lblHighlight.TabIndex = 1;
            this.lblHighlight.Text = "強調";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(151, 11);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(17, 12);
            this.lblColor.TabIndex = 2;
            this.lblColor.Text = "色";
            // 
            // lblMaximum
            // 
            this.lblMaximum.AutoSize = true;
            this.lblMaximum.Location = new System.Drawing.Point(193, 11);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(29, 12);
            this.lblMaximum.TabIndex = 3;
            this.lblMaximum.Text = "最大";
            // 
            // lblMinimum
            // 
            this.lblMinimum.AutoSize = true;
            this.lblMinimum.Location = new System.Drawing.Point(256, 11);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(29, 12);
            this.lblMinimum.TabIndex = 4;
            this.lblMinimum.Text = "最小";
            // 
            // lblCh2
            // 
            this.lblCh2.AutoSize = true;
            this.lblCh2.Location = new System.Drawing.Point(12, 57);
            this.lblCh2.Name = "lblCh2";
            this.lblCh2.Size = new System.Drawing.Size(57, 12);
            this.lblCh2.TabIndex = 11;
            this.lblCh2.Text = "チャンネル2";
            // 
            // btnCh2Color
            // 
            this.btnCh2Color.Location = new System.Drawing.Point(145, 52);
            this.btnCh2Color.Name = "btnCh2Color";
            this.btnCh2Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh2Color.TabIndex = 14;
            this.btnCh2Color.UseVisualStyleBackColor = true;
            this.btnCh2Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // chkCh2Visible
            // 
            this.chkCh2Visible.AutoSize = true;
            this.chkCh2Visible.Location = new System.Drawing.Point(80, 57);
            this.chkCh2Visible.Name = "chkCh2Visible";
            this.chkCh2Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh2Visible.TabIndex = 12;
            this.chkCh2Visible.UseVisualStyleBackColor = true;
            this.chkCh2Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // chkCh2Highlight
            // 
            this.chkCh2Highlight.AutoSize = true;
            this.chkCh2Highlight.Location = new System.Drawing.Point(115, 57);
            this.chkCh2Highlight.Name = "chkCh2Highlight";
            this.chkCh2Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh2Highlight.TabIndex = 13;
            this.chkCh2Highlight.UseVisualStyleBackColor = true;
            this.chkCh2Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // txtCh2Maximum
            // 
            this.txtCh2Maximum.Location = new System.Drawing.Point(179, 54);
            this.txtCh2Maximum.Name = "txtCh2Maximum";
            this.txtCh2Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh2Maximum.TabIndex = 15;
            this.txtCh2Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh2Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // txtCh2Minimum
            // 
            this.txtCh2Minimum.Location = new System.Drawing.Point(242, 54);
            this.txtCh2Minimum.Name = "txtCh2Minimum";
            this.txtCh2Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh2Minimum.TabIndex = 16;
            this.txtCh2Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh2Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // lblCh3
            // 
            this.lblCh3.AutoSize = true;
            this.lblCh3.Location = new System.Drawing.Point(12, 82);
            this.lblCh3.Name = "lblCh3";
            this.lblCh3.Size = new System.Drawing.Size(57, 12);
            this.lblCh3.TabIndex = 17;
            this.lblCh3.Text = "チャンネル3";
            // 
            // btnCh3Color
            // 
            this.btnCh3Color.Location = new System.Drawing.Point(145, 77);
            this.btnCh3Color.Name = "btnCh3Color";
            this.btnCh3Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh3Color.TabIndex = 20;
            this.btnCh3Color.UseVisualStyleBackColor = true;
            this.btnCh3Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // chkCh3Visible
            // 
            this.chkCh3Visible.AutoSize = true;
            this.chkCh3Visible.Location = new System.Drawing.Point(80, 82);
            this.chkCh3Visible.Name = "chkCh3Visible";
            this.chkCh3Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh3Visible.TabIndex = 18;
            this.chkCh3Visible.UseVisualStyleBackColor = true;
            this.chkCh3Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // chkCh3Highlight
            // 
            this.chkCh3Highlight.AutoSize = true;
            this.chkCh3Highlight.Location = new System.Drawing.Point(115, 82);
            this.chkCh3Highlight.Name = "chkCh3Highlight";
            this.chkCh3Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh3Highlight.TabIndex = 19;
            this.chkCh3Highlight.UseVisualStyleBackColor = true;
            this.chkCh3Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // txtCh3Maximum
            // 
            this.txtCh3Maximum.Location = new System.Drawing.Point(179, 79);
            this.txtCh3Maximum.Name = "txtCh3Maximum";
            this.txtCh3Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh3Maximum.TabIndex = 21;
            this.txtCh3Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh3Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // txtCh3Minimum
            // 
            this.txtCh3Minimum.Location = new System.Drawing.Point(242, 79);
            this.txtCh3Minimum.Name = "txtCh3Minimum";
            this.txtCh3Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh3Minimum.TabIndex = 22;
            this.txtCh3Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh3Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // lblCh4
            // 
            this.lblCh4.AutoSize = true;
            this.lblCh4.Location = new System.Drawing.Point(12, 107);
            this.lblCh4.Name = "lblCh4";
            this.lblCh4.Size = new System.Drawing.Size(57, 12);
            this.lblCh4.TabIndex = 23;
            this.lblCh4.Text = "チャンネル4";
            // 
            // btnCh4Color
            // 
            this.btnCh4Color.Location = new System.Drawing.Point(145, 102);
            this.btnCh4Color.Name = "btnCh4Color";
            this.btnCh4Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh4Color.TabIndex = 26;
            this.btnCh4Color.UseVisualStyleBackColor = true;
            this.btnCh4Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // chkCh4Visible
            // 
            this.chkCh4Visible.AutoSize = true;
            this.chkCh4Visible.Location = new System.Drawing.Point(80, 107);
            this.chkCh4Visible.Name = "chkCh4Visible";
            this.chkCh4Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh4Visible.TabIndex = 24;
            this.chkCh4Visible.UseVisualStyleBackColor = true;
            this.chkCh4Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // chkCh4Highlight
            // 
            this.chkCh4Highlight.AutoSize = true;
            this.chkCh4Highlight.Location = new System.Drawing.Point(115, 107);
            this.chkCh4Highlight.Name = "chkCh4Highlight";
            this.chkCh4Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh4Highlight.TabIndex = 25;
            this.chkCh4Highlight.UseVisualStyleBackColor = true;
            this.chkCh4Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // txtCh4Maximum
            // 
            this.txtCh4Maximum.Location = new System.Drawing.Point(179, 104);
            this.txtCh4Maximum.Name = "txtCh4Maximum";
            this.txtCh4Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh4Maximum.TabIndex = 27;
            this.txtCh4Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh4Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // txtCh4Minimum
            // 
            this.txtCh4Minimum.Location = new System.Drawing.Point(242, 104);
            this.txtCh4Minimum.Name = "txtCh4Minimum";
            this.txtCh4Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh4Minimum.TabIndex = 28;
            this.txtCh4Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh4Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // lblCh5
            // 
            this.lblCh5.AutoSize = true;
            this.lblCh5.Location = new System.Drawing.Point(12, 132);
            this.lblCh5.Name = "lblCh5";
            this.lblCh5.Size = new System.Drawing.Size(57, 12);
            this.lblCh5.TabIndex = 29;
            this.lblCh5.Text = "チャンネル5";
            // 
            // lblCh6
            // 
            this.lblCh6.AutoSize = true;
            this.lblCh6.Location = new System.Drawing.Point(12, 157);
            this.lblCh6.Name = "lblCh6";
            this.lblCh6.Size = new System.Drawing.Size(57, 12);
            this.lblCh6.TabIndex = 35;
            this.lblCh6.Text = "チャンネル6";
            // 
            // lblCh7
            // 
            this.lblCh7.AutoSize = true;
            this.lblCh7.Location = new System.Drawing.Point(12, 182);
            this.lblCh7.Name = "lblCh7";
            this.lblCh7.Size = new System.Drawing.Size(57, 12);
            this.lblCh7.TabIndex = 41;
            this.lblCh7.Text = "チャンネル7";
            // 
            // lblCh8
            // 
            this.lblCh8.AutoSize = true;
            this.lblCh8.Location = new System.Drawing.Point(12, 207);
            this.lblCh8.Name = "lblCh8";
            this.lblCh8.Size = new System.Drawing.Size(57, 12);
            this.lblCh8.TabIndex = 47;
            this.lblCh8.Text = "チャンネル8";
            // 
            // btnCh5Color
            // 
            this.btnCh5Color.Location = new System.Drawing.Point(145, 127);
            this.btnCh5Color.Name = "btnCh5Color";
            this.btnCh5Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh5Color.TabIndex = 32;
            this.btnCh5Color.UseVisualStyleBackColor = true;
            this.btnCh5Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // chkCh5Visible
            // 
            this.chkCh5Visible.AutoSize = true;
            this.chkCh5Visible.Location = new System.Drawing.Point(80, 132);
            this.chkCh5Visible.Name = "chkCh5Visible";
            this.chkCh5Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh5Visible.TabIndex = 30;
            this.chkCh5Visible.UseVisualStyleBackColor = true;
            this.chkCh5Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // btnCh6Color
            // 
            this.btnCh6Color.Location = new System.Drawing.Point(145, 152);
            this.btnCh6Color.Name = "btnCh6Color";
            this.btnCh6Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh6Color.TabIndex = 38;
            this.btnCh6Color.UseVisualStyleBackColor = true;
            this.btnCh6Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // chkCh5Highlight
            // 
            this.chkCh5Highlight.AutoSize = true;
            this.chkCh5Highlight.Location = new System.Drawing.Point(115, 132);
            this.chkCh5Highlight.Name = "chkCh5Highlight";
            this.chkCh5Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh5Highlight.TabIndex = 31;
            this.chkCh5Highlight.UseVisualStyleBackColor = true;
            this.chkCh5Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // btnCh7Color
            // 
            this.btnCh7Color.Location = new System.Drawing.Point(145, 177);
            this.btnCh7Color.Name = "btnCh7Color";
            this.btnCh7Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh7Color.TabIndex = 44;
            this.btnCh7Color.UseVisualStyleBackColor = true;
            this.btnCh7Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // chkCh6Visible
            // 
            this.chkCh6Visible.AutoSize = true;
            this.chkCh6Visible.Location = new System.Drawing.Point(80, 157);
            this.chkCh6Visible.Name = "chkCh6Visible";
            this.chkCh6Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh6Visible.TabIndex = 36;
            this.chkCh6Visible.UseVisualStyleBackColor = true;
            this.chkCh6Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // btnCh8Color
            // 
            this.btnCh8Color.Location = new System.Drawing.Point(145, 202);
            this.btnCh8Color.Name = "btnCh8Color";
            this.btnCh8Color.Size = new System.Drawing.Size(28, 23);
            this.btnCh8Color.TabIndex = 50;
            this.btnCh8Color.UseVisualStyleBackColor = true;
            this.btnCh8Color.Click += new System.EventHandler(this.btnChColor_Click);
            // 
            // txtCh5Maximum
            // 
            this.txtCh5Maximum.Location = new System.Drawing.Point(179, 129);
            this.txtCh5Maximum.Name = "txtCh5Maximum";
            this.txtCh5Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh5Maximum.TabIndex = 33;
            this.txtCh5Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh5Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // chkCh7Visible
            // 
            this.chkCh7Visible.AutoSize = true;
            this.chkCh7Visible.Location = new System.Drawing.Point(80, 182);
            this.chkCh7Visible.Name = "chkCh7Visible";
            this.chkCh7Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh7Visible.TabIndex = 42;
            this.chkCh7Visible.UseVisualStyleBackColor = true;
            this.chkCh7Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // chkCh6Highlight
            // 
            this.chkCh6Highlight.AutoSize = true;
            this.chkCh6Highlight.Location = new System.Drawing.Point(115, 157);
            this.chkCh6Highlight.Name = "chkCh6Highlight";
            this.chkCh6Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh6Highlight.TabIndex = 37;
            this.chkCh6Highlight.UseVisualStyleBackColor = true;
            this.chkCh6Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // chkCh8Visible
            // 
            this.chkCh8Visible.AutoSize = true;
            this.chkCh8Visible.Location = new System.Drawing.Point(80, 207);
            this.chkCh8Visible.Name = "chkCh8Visible";
            this.chkCh8Visible.Size = new System.Drawing.Size(15, 14);
            this.chkCh8Visible.TabIndex = 48;
            this.chkCh8Visible.UseVisualStyleBackColor = true;
            this.chkCh8Visible.CheckedChanged += new System.EventHandler(this.chkChVisible_CheckedChanged);
            // 
            // txtCh5Minimum
            // 
            this.txtCh5Minimum.Location = new System.Drawing.Point(242, 129);
            this.txtCh5Minimum.Name = "txtCh5Minimum";
            this.txtCh5Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh5Minimum.TabIndex = 34;
            this.txtCh5Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh5Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // chkCh7Highlight
            // 
            this.chkCh7Highlight.AutoSize = true;
            this.chkCh7Highlight.Location = new System.Drawing.Point(115, 182);
            this.chkCh7Highlight.Name = "chkCh7Highlight";
            this.chkCh7Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh7Highlight.TabIndex = 43;
            this.chkCh7Highlight.UseVisualStyleBackColor = true;
            this.chkCh7Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // txtCh6Maximum
            // 
            this.txtCh6Maximum.Location = new System.Drawing.Point(179, 154);
            this.txtCh6Maximum.Name = "txtCh6Maximum";
            this.txtCh6Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh6Maximum.TabIndex = 39;
            this.txtCh6Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh6Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // chkCh8Highlight
            // 
            this.chkCh8Highlight.AutoSize = true;
            this.chkCh8Highlight.Location = new System.Drawing.Point(115, 207);
            this.chkCh8Highlight.Name = "chkCh8Highlight";
            this.chkCh8Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCh8Highlight.TabIndex = 49;
            this.chkCh8Highlight.UseVisualStyleBackColor = true;
            this.chkCh8Highlight.CheckedChanged += new System.EventHandler(this.chkChHighlight_CheckedChanged);
            // 
            // txtCh6Minimum
            // 
            this.txtCh6Minimum.Location = new System.Drawing.Point(242, 154);
            this.txtCh6Minimum.Name = "txtCh6Minimum";
            this.txtCh6Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh6Minimum.TabIndex = 40;
            this.txtCh6Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh6Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // txtCh7Maximum
            // 
            this.txtCh7Maximum.Location = new System.Drawing.Point(179, 179);
            this.txtCh7Maximum.Name = "txtCh7Maximum";
            this.txtCh7Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh7Maximum.TabIndex = 45;
            this.txtCh7Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh7Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // txtCh7Minimum
            // 
            this.txtCh7Minimum.Location = new System.Drawing.Point(242, 179);
            this.txtCh7Minimum.Name = "txtCh7Minimum";
            this.txtCh7Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh7Minimum.TabIndex = 46;
            this.txtCh7Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh7Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // txtCh8Maximum
            // 
            this.txtCh8Maximum.Location = new System.Drawing.Point(179, 204);
            this.txtCh8Maximum.Name = "txtCh8Maximum";
            this.txtCh8Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCh8Maximum.TabIndex = 51;
            this.txtCh8Maximum.Validated += new System.EventHandler(this.txtChMaximum_Validated);
            this.txtCh8Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMaximum_Validating);
            // 
            // txtCh8Minimum
            // 
            this.txtCh8Minimum.Location = new System.Drawing.Point(242, 204);
            this.txtCh8Minimum.Name = "txtCh8Minimum";
            this.txtCh8Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCh8Minimum.TabIndex = 52;
            this.txtCh8Minimum.Validated += new System.EventHandler(this.txtChMinimum_Validated);
            this.txtCh8Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtChMinimum_Validating);
            // 
            // lblBackColor
            // 
            this.lblBackColor.AutoSize = true;
            this.lblBackColor.Location = new System.Drawing.Point(6, 341);
            this.lblBackColor.Name = "lblBackColor";
            this.lblBackColor.Size = new System.Drawing.Size(41, 12);
            this.lblBackColor.TabIndex = 58;
            this.lblBackColor.Text = "背景色";
            // 
            // btnBackColor
            // 
            this.btnBackColor.Location = new System.Drawing.Point(54, 336);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(58, 23);
            this.btnBackColor.TabIndex = 59;
            this.btnBackColor.UseVisualStyleBackColor = true;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // btnCompari1Color
            // 
            this.btnCompari1Color.Location = new System.Drawing.Point(145, 236);
            this.btnCompari1Color.Name = "btnCompari1Color";
            this.btnCompari1Color.Size = new System.Drawing.Size(28, 23);
            this.btnCompari1Color.TabIndex = 55;
            this.btnCompari1Color.UseVisualStyleBackColor = true;
            this.btnCompari1Color.Click += new System.EventHandler(this.btnCompariColor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 12);
            this.label1.TabIndex = 53;
            this.label1.Text = "ﾒｲﾝｸﾞﾗﾌ比較ﾗｲﾝ";
            // 
            // chkCompari1Highlight
            // 
            this.chkCompari1Highlight.AutoSize = true;
            this.chkCompari1Highlight.Location = new System.Drawing.Point(115, 241);
            this.chkCompari1Highlight.Name = "chkCompari1Highlight";
            this.chkCompari1Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCompari1Highlight.TabIndex = 54;
            this.chkCompari1Highlight.UseVisualStyleBackColor = true;
            this.chkCompari1Highlight.CheckedChanged += new System.EventHandler(this.chkCompariHighlight_CheckedChanged);
            // 
            // txtCompari1Minimum
            // 
            this.txtCompari1Minimum.Location = new System.Drawing.Point(241, 238);
            this.txtCompari1Minimum.Name = "txtCompari1Minimum";
            this.txtCompari1Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCompari1Minimum.TabIndex = 57;
            this.txtCompari1Minimum.Validated += new System.EventHandler(this.txtCompariMinimum_Validated);
            this.txtCompari1Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtCompariMinimum_Validating);
            // 
            // txtCompari1Maximum
            // 
            this.txtCompari1Maximum.Location = new System.Drawing.Point(178, 238);
            this.txtCompari1Maximum.Name = "txtCompari1Maximum";
            this.txtCompari1Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCompari1Maximum.TabIndex = 56;
            this.txtCompari1Maximum.Validated += new System.EventHandler(this.txtCompariMaximum_Validated);
            this.txtCompari1Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtCompariMaximum_Validating);
            // 
            // txtCompari2Minimum
            // 
            this.txtCompari2Minimum.Location = new System.Drawing.Point(241, 267);
            this.txtCompari2Minimum.Name = "txtCompari2Minimum";
            this.txtCompari2Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCompari2Minimum.TabIndex = 64;
            this.txtCompari2Minimum.Validated += new System.EventHandler(this.txtCompariMinimum_Validated);
            this.txtCompari2Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtCompariMinimum_Validating);
            // 
            // txtCompari2Maximum
            // 
            this.txtCompari2Maximum.Location = new System.Drawing.Point(178, 267);
            this.txtCompari2Maximum.Name = "txtCompari2Maximum";
            this.txtCompari2Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCompari2Maximum.TabIndex = 63;
            this.txtCompari2Maximum.Validated += new System.EventHandler(this.txtCompariMaximum_Validated);
            this.txtCompari2Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtCompariMaximum_Validating);
            // 
            // chkCompari2Highlight
            // 
            this.chkCompari2Highlight.AutoSize = true;
            this.chkCompari2Highlight.Location = new System.Drawing.Point(115, 270);
            this.chkCompari2Highlight.Name = "chkCompari2Highlight";
            this.chkCompari2Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCompari2Highlight.TabIndex = 61;
            this.chkCompari2Highlight.UseVisualStyleBackColor = true;
            this.chkCompari2Highlight.CheckedChanged += new System.EventHandler(this.chkCompariHighlight_CheckedChanged);
            // 
            // btnCompari2Color
            // 
            this.btnCompari2Color.Location = new System.Drawing.Point(145, 265);
            this.btnCompari2Color.Name = "btnCompari2Color";
            this.btnCompari2Color.Size = new System.Drawing.Size(28, 23);
            this.btnCompari2Color.TabIndex = 62;
            this.btnCompari2Color.UseVisualStyleBackColor = true;
            this.btnCompari2Color.Click += new System.EventHandler(this.btnCompariColor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 270);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 12);
            this.label2.TabIndex = 60;
            this.label2.Text = "比較ｸﾞﾗﾌ1比較ﾗｲﾝ";
            // 
            // btnInitialG_Set
            // 
            this.btnInitialG_Set.Location = new System.Drawing.Point(227, 336);
            this.btnInitialG_Set.Name = "btnInitialG_Set";
            this.btnInitialG_Set.Size = new System.Drawing.Size(74, 23);
            this.btnInitialG_Set.TabIndex = 67;
            this.btnInitialG_Set.Text = "０_Gセット";
            this.btnInitialG_Set.UseVisualStyleBackColor = true;
            this.btnInitialG_Set.Click += new System.EventHandler(this.btnInitialG_Set_Click);
            // 
            // txtCompari3Minimum
            // 
            this.txtCompari3Minimum.Location = new System.Drawing.Point(241, 296);
            this.txtCompari3Minimum.Name = "txtCompari3Minimum";
            this.txtCompari3Minimum.Size = new System.Drawing.Size(57, 19);
            this.txtCompari3Minimum.TabIndex = 72;
            this.txtCompari3Minimum.Validated += new System.EventHandler(this.txtCompariMinimum_Validated);
            this.txtCompari3Minimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtCompariMinimum_Validating);
            // 
            // txtCompari3Maximum
            // 
            this.txtCompari3Maximum.Location = new System.Drawing.Point(178, 296);
            this.txtCompari3Maximum.Name = "txtCompari3Maximum";
            this.txtCompari3Maximum.Size = new System.Drawing.Size(57, 19);
            this.txtCompari3Maximum.TabIndex = 71;
            this.txtCompari3Maximum.Validated += new System.EventHandler(this.txtCompariMaximum_Validated);
            this.txtCompari3Maximum.Validating += new System.ComponentModel.CancelEventHandler(this.txtCompariMaximum_Validating);
            // 
            // chkCompari3Highlight
            // 
            this.chkCompari3Highlight.AutoSize = true;
            this.chkCompari3Highlight.Location = new System.Drawing.Point(115, 299);
            this.chkCompari3Highlight.Name = "chkCompari3Highlight";
            this.chkCompari3Highlight.Size = new System.Drawing.Size(15, 14);
            this.chkCompari3Highlight.TabIndex = 69;
            this.chkCompari3Highlight.UseVisualStyleBackColor = true;
            this.chkCompari3Highlight.CheckedChanged += new System.EventHandler(this.chkCompariHighlight_CheckedChanged);
            // 
            // btnCompari3Color
            // 
            this.btnCompari3Color.Location = new System.Drawing.Point(145, 294);
            this.btnCompari3Color.Name = "btnCompari3Color";
            this.btnCompari3Color.Size = new System.Drawing.Size(28, 23);
            this.btnCompari3Color.TabIndex = 70;
            this.btnCompari3Color.UseVisualStyleBackColor = true;
            this.btnCompari3Color.Click += new System.EventHandler(this.btnCompariColor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 299);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 12);
            this.label3.TabIndex = 68;
            this.label3.Text = "比較ｸﾞﾗﾌ2比較ﾗｲﾝ";
            // 
            // FormGraphSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 376);
            this.Controls.Add(this.txtCompari3Minimum);
            this.Controls.Add(this.txtCompari3Maximum);
            this.Controls.Add(this.chkCompari3Highlight);
            this.Controls.Add(this.btnCompari3Color);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnInitialG_Set);
            this.Controls.Add(this.txtCompari2Minimum);
            this.Controls.Add(this.txtCompari2Maximum);
            this.Controls.Add(this.chkCompari2Highlight);
            this.Controls.Add(this.btnCompari2Color);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCompari1Minimum);
            this.Controls.Add(this.txtCompari1Maximum);
            this.Controls.Add(this.chkCompari1Highlight);
            this.Controls.Add(this.btnCompari1Color);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCh8Minimum);
            this.Controls.Add(this.txtCh4Minimum);
            this.Controls.Add(this.txtCh8Maximum);
            this.Controls.Add(this.txtCh4Maximum);
            this.Controls.Add(this.txtCh7Minimum);
            this.Controls.Add(this.txtCh3Minimum);
            this.Controls.Add(this.txtCh7Maximum);
            this.Controls.Add(this.txtCh3Maximum);
            this.Controls.Add(this.txtCh6Minimum);
            this.Controls.Add(this.txtCh2Minimum);
            this.Controls.Add(this.chkCh8Highlight);
            this.Controls.Add(this.chkCh4Highlight);
            this.Controls.Add(this.txtCh6Maximum);
            this.Controls.Add(this.txtCh2Maximum);
            this.Controls.Add(this.chkCh7Highlight);
            this.Controls.Add(this.chkCh3Highlight);
            this.Controls.Add(this.txtCh5Minimum);
            this.Controls.Add(this.chkCh8Visible);
            this.Controls.Add(this.txtCh1Minimum);
            this.Controls.Add(this.chkCh6Highlight);
            this.Controls.Add(this.chkCh4Visible);
            this.Controls.Add(this.chkCh7Visible);
            this.Controls.Add(this.chkCh2Highlight);
            this.Controls.Add(this.txtCh5Maximum);
            this.Controls.Add(this.chkCh3Visible);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.btnCh8Color);
            this.Controls.Add(this.txtCh1Maximum);
            this.Controls.Add(this.chkCh6Visible);
            this.Controls.Add(this.btnCh4Color);
            this.Controls.Add(this.btnCh7Color);
            this.Controls.Add(this.chkCh2Visible);
            this.Controls.Add(this.chkCh5Highlight);
            this.Controls.Add(this.btnCh3Color);
            this.Controls.Add(this.btnCh6Color);
            this.Controls.Add(this.chkCh1Highlight);
            this.Controls.Add(this.chkCh5Visible);
            this.Controls.Add(this.btnCh2Color);
            this.Controls.Add(this.btnCh5Color);
            this.Controls.Add(this.chkCh1Visible);
            this.Controls.Add(this.btnCh1Color);
            this.Controls.Add(this.lblMinimum);
            this.Controls.Add(this.lblBackColor);
            this.Controls.Add(this.lblCh8);
            this.Controls.Add(this.lblMaximum);
            this.Controls.Add(this.lblCh4);
            this.Controls.Add(this.lblCh7);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblCh3);
            this.Controls.Add(this.lblCh6);
            this.Controls.Add(this.lblHighlight);
            this.Controls.Add(this.lblCh2);
            this.Controls.Add(this.lblCh5);
            this.Controls.Add(this.lblVisible);
            this.Controls.Add(this.lblCh1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormGraphSetting";
            this.ShowIcon = false;
            this.Text = "GraphSetting";
            this.Load += new System.EventHandler(this.FormGraphSetting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGraphSetting_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCh1;
        private System.Windows.Forms.Button btnCh1Color;
        private System.Windows.Forms.CheckBox chkCh1Visible;
        private System.Windows.Forms.CheckBox chkCh1Highlight;
        private System.Windows.Forms.TextBox txtCh1Maximum;
        private System.Windows.Forms.TextBox txtCh1Minimum;
        private System.Windows.Forms.Label lblVisible;
        private System.Windows.Forms.Label lblHighlight;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label lblMaximum;
        private System.Windows.Forms.Label lblMinimum;
        private System.Windows.Forms.Label lblCh2;
        private System.Windows.Forms.Button btnCh2Color;
        private System.Windows.Forms.CheckBox chkCh2Visible;
        private System.Windows.Forms.CheckBox chkCh2Highlight;
        private System.Windows.Forms.TextBox txtCh2Maximum;
        private System.Windows.Forms.TextBox txtCh2Minimum;
        private System.Windows.Forms.Label lblCh3;
        private System.Windows.Forms.Button btnCh3Color;
        private System.Windows.Forms.CheckBox chkCh3Visible;
        private System.Windows.Forms.CheckBox chkCh3Highlight;
        private System.Windows.Forms.TextBox txtCh3Maximum;
        private System.Windows.Forms.TextBox txtCh3Minimum;
        private System.Windows.Forms.Label lblCh4;
        private System.Windows.Forms.Button btnCh4Color;
        private System.Windows.Forms.CheckBox chkCh4Visible;
        private System.Windows.Forms.CheckBox chkCh4Highlight;
        private System.Windows.Forms.TextBox txtCh4Maximum;
        private System.Windows.Forms.TextBox txtCh4Minimum;
        private System.Windows.Forms.Label lblCh5;
        private System.Windows.Forms.Label lblCh6;
        private System.Windows.Forms.Label lblCh7;
        private System.Windows.Forms.Label lblCh8;
        private System.Windows.Forms.Button btnCh5Color;
        private System.Windows.Forms.CheckBox chkCh5Visible;
        private System.Windows.Forms.Button btnCh6Color;
        private System.Windows.Forms.CheckBox chkCh5Highlight;
        private System.Windows.Forms.Button btnCh7Color;
        private System.Windows.Forms.CheckBox chkCh6Visible;
        private System.Windows.Forms.Button btnCh8Color;
        private System.Windows.Forms.TextBox txtCh5Maximum;
        private System.Windows.Forms.CheckBox chkCh7Visible;
        private System.Windows.Forms.CheckBox chkCh6Highlight;
        private System.Windows.Forms.CheckBox chkCh8Visible;
        private System.Windows.Forms.TextBox txtCh5Minimum;
        private System.Windows.Forms.CheckBox chkCh7Highlight;
        private System.Windows.Forms.TextBox txtCh6Maximum;
        private System.Windows.Forms.CheckBox chkCh8Highlight;
        private System.Windows.Forms.TextBox txtCh6Minimum;
        private System.Windows.Forms.TextBox txtCh7Maximum;
        private System.Windows.Forms.TextBox txtCh7Minimum;
        private System.Windows.Forms.TextBox txtCh8Maximum;
        private System.Windows.Forms.TextBox txtCh8Minimum;
        private System.Windows.Forms.Label lblBackColor;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.Button btnCompari1Color;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCompari1Highlight;
        private System.Windows.Forms.TextBox txtCompari1Minimum;
        private System.Windows.Forms.TextBox txtCompari1Maximum;
        private System.Windows.Forms.TextBox txtCompari2Minimum;
        private System.Windows.Forms.TextBox txtCompari2Maximum;
        private System.Windows.Forms.CheckBox chkCompari2Highlight;
        private System.Windows.Forms.Button btnCompari2Color;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnInitialG_Set;
        private System.Windows.Forms.TextBox txtCompari3Minimum;
        private System.Windows.Forms.TextBox txtCompari3Maximum;
        private System.Windows.Forms.CheckBox chkCompari3Highlight;
        private System.Windows.Forms.Button btnCompari3Color;
        private System.Windows.Forms.Label label3;
    }
}
