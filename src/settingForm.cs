/*
 * Settings dialog. When the form loads, Program.loadSetting fills local defaults, and those values
 * are pushed into the controls. When OK is clicked, the controls are read back into the same four
 * values and passed to Program.saveSetting before the dialog closes. The interpolation radio
 * buttons map to codes 0–5, Omake1 is stored as 0 or 1, Omake2 as 0 or 255, and the BGM path as
 * raw text. Nothing is saved unless OK is clicked.
 */
using System;
using System.Windows.Forms;

namespace BadApple
{
    public class settingForm : Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settingForm));
            this.ok = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.InterpolationModeGroup = new System.Windows.Forms.GroupBox();
            this.InterpolationModeDefault = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.InterpolationModeNearestNeighbor = new System.Windows.Forms.RadioButton();
            this.InterpolationModeBilinear = new System.Windows.Forms.RadioButton();
            this.InterpolationModeBicubic = new System.Windows.Forms.RadioButton();
            this.InterpolationModeHighQualityBilinear = new System.Windows.Forms.RadioButton();
            this.InterpolationModeHighQualityBicubic = new System.Windows.Forms.RadioButton();
            this.omakeGroup = new System.Windows.Forms.GroupBox();
            this.Omake1 = new System.Windows.Forms.CheckBox();
            this.bgmGroup = new System.Windows.Forms.GroupBox();
            this.bgmClear = new System.Windows.Forms.Button();
            this.bgmSelect = new System.Windows.Forms.Button();
            this.bgmFile = new System.Windows.Forms.TextBox();
            this.Omake2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.InterpolationModeGroup.SuspendLayout();
            this.omakeGroup.SuspendLayout();
            this.bgmGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ok
            // 
            this.ok.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ok.Location = new System.Drawing.Point(507, 223);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Bad Apple!! 【影絵】 Screeen saver";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Original";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(120, 27);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(223, 12);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.nicovideo.jp/watch/sm8628149";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::BadApple.Properties.Resources.BadApple_48;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // InterpolationModeGroup
            // 
            this.InterpolationModeGroup.Controls.Add(this.InterpolationModeDefault);
            this.InterpolationModeGroup.Controls.Add(this.label3);
            this.InterpolationModeGroup.Controls.Add(this.InterpolationModeNearestNeighbor);
            this.InterpolationModeGroup.Controls.Add(this.InterpolationModeBilinear);
            this.InterpolationModeGroup.Controls.Add(this.InterpolationModeBicubic);
            this.InterpolationModeGroup.Controls.Add(this.InterpolationModeHighQualityBilinear);
            this.InterpolationModeGroup.Controls.Add(this.InterpolationModeHighQualityBicubic);
            this.InterpolationModeGroup.Location = new System.Drawing.Point(12, 70);
            this.InterpolationModeGroup.Name = "InterpolationModeGroup";
            this.InterpolationModeGroup.Size = new System.Drawing.Size(261, 176);
            this.InterpolationModeGroup.TabIndex = 5;
            this.InterpolationModeGroup.TabStop = false;
            this.InterpolationModeGroup.Text = "補間方法";
            // 
            // InterpolationModeDefault
            // 
            this.InterpolationModeDefault.AutoSize = true;
            this.InterpolationModeDefault.Checked = true;
            this.InterpolationModeDefault.Location = new System.Drawing.Point(14, 128);
            this.InterpolationModeDefault.Name = "InterpolationModeDefault";
            this.InterpolationModeDefault.Size = new System.Drawing.Size(154, 16);
            this.InterpolationModeDefault.TabIndex = 6;
            this.InterpolationModeDefault.TabStop = true;
            this.InterpolationModeDefault.Text = "Default(既定の補間モード)";
            this.InterpolationModeDefault.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "※どれが最適かは、各自で判断してください。";
            // 
            // InterpolationModeNearestNeighbor
            // 
            this.InterpolationModeNearestNeighbor.AutoSize = true;
            this.InterpolationModeNearestNeighbor.Location = new System.Drawing.Point(14, 106);
            this.InterpolationModeNearestNeighbor.Name = "InterpolationModeNearestNeighbor";
            this.InterpolationModeNearestNeighbor.Size = new System.Drawing.Size(176, 16);
            this.InterpolationModeNearestNeighbor.TabIndex = 4;
            this.InterpolationModeNearestNeighbor.Text = "NearestNeighbor(最近傍補間)";
            this.InterpolationModeNearestNeighbor.UseVisualStyleBackColor = true;
            // 
            // InterpolationModeBilinear
            // 
            this.InterpolationModeBilinear.AutoSize = true;
            this.InterpolationModeBilinear.Location = new System.Drawing.Point(14, 84);
            this.InterpolationModeBilinear.Name = "InterpolationModeBilinear";
            this.InterpolationModeBilinear.Size = new System.Drawing.Size(130, 16);
            this.InterpolationModeBilinear.TabIndex = 3;
            this.InterpolationModeBilinear.Text = "Bilinear(双一次補間)";
            this.InterpolationModeBilinear.UseVisualStyleBackColor = true;
            // 
            // InterpolationModeBicubic
            // 
            this.InterpolationModeBicubic.AutoSize = true;
            this.InterpolationModeBicubic.Location = new System.Drawing.Point(14, 62);
            this.InterpolationModeBicubic.Name = "InterpolationModeBicubic";
            this.InterpolationModeBicubic.Size = new System.Drawing.Size(129, 16);
            this.InterpolationModeBicubic.TabIndex = 2;
            this.InterpolationModeBicubic.Text = "Bicubic(双三次補間)";
            this.InterpolationModeBicubic.UseVisualStyleBackColor = true;
            // 
            // InterpolationModeHighQualityBilinear
            // 
            this.InterpolationModeHighQualityBilinear.AutoSize = true;
            this.InterpolationModeHighQualityBilinear.Location = new System.Drawing.Point(14, 40);
            this.InterpolationModeHighQualityBilinear.Name = "InterpolationModeHighQualityBilinear";
            this.InterpolationModeHighQualityBilinear.Size = new System.Drawing.Size(225, 16);
            this.InterpolationModeHighQualityBilinear.TabIndex = 1;
            this.InterpolationModeHighQualityBilinear.Text = "HighQualityBilinear(高品質双一次補間)";
            this.InterpolationModeHighQualityBilinear.UseVisualStyleBackColor = true;
            // 
            // InterpolationModeHighQualityBicubic
            // 
            this.InterpolationModeHighQualityBicubic.AutoSize = true;
            this.InterpolationModeHighQualityBicubic.Location = new System.Drawing.Point(14, 18);
            this.InterpolationModeHighQualityBicubic.Name = "InterpolationModeHighQualityBicubic";
            this.InterpolationModeHighQualityBicubic.Size = new System.Drawing.Size(224, 16);
            this.InterpolationModeHighQualityBicubic.TabIndex = 0;
            this.InterpolationModeHighQualityBicubic.Text = "HighQualityBicubic(高品質双三次補間)";
            this.InterpolationModeHighQualityBicubic.UseVisualStyleBackColor = true;
            // 
            // omakeGroup
            // 
            this.omakeGroup.Controls.Add(this.Omake2);
            this.omakeGroup.Controls.Add(this.Omake1);
            this.omakeGroup.Location = new System.Drawing.Point(279, 154);
            this.omakeGroup.Name = "omakeGroup";
            this.omakeGroup.Size = new System.Drawing.Size(182, 67);
            this.omakeGroup.TabIndex = 6;
            this.omakeGroup.TabStop = false;
            this.omakeGroup.Text = "おまけ";
            // 
            // Omake1
            // 
            this.Omake1.AutoSize = true;
            this.Omake1.Location = new System.Drawing.Point(14, 18);
            this.Omake1.Name = "Omake1";
            this.Omake1.Size = new System.Drawing.Size(131, 16);
            this.Omake1.TabIndex = 0;
            this.Omake1.Text = "「出来なかった」で実行";
            this.Omake1.UseVisualStyleBackColor = true;
            // 
            // bgmGroup
            // 
            this.bgmGroup.Controls.Add(this.bgmClear);
            this.bgmGroup.Controls.Add(this.bgmSelect);
            this.bgmGroup.Controls.Add(this.bgmFile);
            this.bgmGroup.Location = new System.Drawing.Point(279, 70);
            this.bgmGroup.Name = "bgmGroup";
            this.bgmGroup.Size = new System.Drawing.Size(303, 78);
            this.bgmGroup.TabIndex = 7;
            this.bgmGroup.TabStop = false;
            this.bgmGroup.Text = "BGM";
            // 
            // bgmClear
            // 
            this.bgmClear.Location = new System.Drawing.Point(141, 42);
            this.bgmClear.Name = "bgmClear";
            this.bgmClear.Size = new System.Drawing.Size(75, 23);
            this.bgmClear.TabIndex = 3;
            this.bgmClear.Text = "クリア";
            this.bgmClear.UseVisualStyleBackColor = true;
            this.bgmClear.Click += new System.EventHandler(this.bgmClear_Click);
            // 
            // bgmSelect
            // 
            this.bgmSelect.Location = new System.Drawing.Point(222, 42);
            this.bgmSelect.Name = "bgmSelect";
            this.bgmSelect.Size = new System.Drawing.Size(75, 23);
            this.bgmSelect.TabIndex = 2;
            this.bgmSelect.Text = "参照";
            this.bgmSelect.UseVisualStyleBackColor = true;
            this.bgmSelect.Click += new System.EventHandler(this.bgmSelect_Click);
            // 
            // bgmFile
            // 
            this.bgmFile.Location = new System.Drawing.Point(14, 17);
            this.bgmFile.Name = "bgmFile";
            this.bgmFile.Size = new System.Drawing.Size(283, 19);
            this.bgmFile.TabIndex = 1;
            // 
            // Omake2
            // 
            this.Omake2.AutoSize = true;
            this.Omake2.Location = new System.Drawing.Point(14, 40);
            this.Omake2.Name = "Omake2";
            this.Omake2.Size = new System.Drawing.Size(157, 16);
            this.Omake2.TabIndex = 1;
            this.Omake2.Text = "透過なしで実行。（背景白）";
            this.Omake2.UseVisualStyleBackColor = true;
            // 
            // settingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 258);
            this.Controls.Add(this.bgmGroup);
            this.Controls.Add(this.omakeGroup);
            this.Controls.Add(this.InterpolationModeGroup);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "settingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.InterpolationModeGroup.ResumeLayout(false);
            this.InterpolationModeGroup.PerformLayout();
            this.omakeGroup.ResumeLayout(false);
            this.omakeGroup.PerformLayout();
            this.bgmGroup.ResumeLayout(false);
            this.bgmGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public settingForm()
        {
            InitializeComponent();
            // Load is wired after InitializeComponent because the handler writes to the controls,
            // so they must already exist. Load fires before the form is first shown, so saved
            // values appear on open.
            this.Load += new EventHandler(settingForm_Load);
        }

        private Button ok;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private LinkLabel linkLabel1;
        private GroupBox InterpolationModeGroup;
        private RadioButton InterpolationModeNearestNeighbor;
        private RadioButton InterpolationModeBilinear;
        private RadioButton InterpolationModeBicubic;
        private RadioButton InterpolationModeHighQualityBilinear;
        private RadioButton InterpolationModeHighQualityBicubic;
        private RadioButton InterpolationModeDefault;
        private Label label3;
        private GroupBox omakeGroup;
        private CheckBox Omake1;
        private GroupBox bgmGroup;
        private Button bgmClear;
        private Button bgmSelect;
        private TextBox bgmFile;
        private CheckBox Omake2;

        /// <summary>
        /// form load時呼び出し
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingForm_Load(object sender, EventArgs e)
        {
            // These match the defaults declared in Settings (5, 0, "", 0), and they stay in effect
            // for any ref argument that Program.loadSetting leaves unchanged.
            int InterpolationMode = 5;
            int omakecode = 0;
            int omakebgm = 0;
            string bgm = "";

            // 設定の読込
            Program.loadSetting(ref InterpolationMode, ref omakecode, ref bgm, ref omakebgm);
            // The codes here must stay in step with those written in button1_Click. Any code
            // outside 0–5, such as 9 or -1, falls back to Default, the same as 5. The radio
            // buttons share one group box, so checking one clears the others.
            switch (InterpolationMode)
            {
                case 0:
                    this.InterpolationModeHighQualityBicubic.Checked = true;
                    break;
                case 1:
                    this.InterpolationModeHighQualityBilinear.Checked = true;
                    break;
                case 2:
                    this.InterpolationModeBicubic.Checked = true;
                    break;
                case 3:
                    this.InterpolationModeBilinear.Checked = true;
                    break;
                case 4:
                    this.InterpolationModeNearestNeighbor.Checked = true;
                    break;
                case 5:
                    this.InterpolationModeDefault.Checked = true;
                    break;
                default:
                    this.InterpolationModeDefault.Checked = true;
                    break;
            }

            this.Omake1.Checked = false;
            // Only exactly 1 turns this on, so a stored 2 leaves it unchecked.
            if (omakecode == 1)
            {
                this.Omake1.Checked = true;
            }
            this.bgmFile.Text = bgm;
            // Any nonzero value counts, so the 255 written on save round-trips as checked. There
            // is no else branch because Omake2 starts unchecked from the designer.
            if (omakebgm != 0)
            {
                this.Omake2.Checked = true;
            }
        }

        /// <summary>
        /// okボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // -1 stays only if no radio button is checked. Default starts checked, so one normally
            // is. If several were checked, the later if statements would win.
            int InterpolationMode = -1;

            // 補間方式をローカルに格納
            if (this.InterpolationModeHighQualityBicubic.Checked)
            {
                InterpolationMode = 0;
            }
            if (this.InterpolationModeHighQualityBilinear.Checked)
            {
                InterpolationMode = 1;
            }
            if (this.InterpolationModeBicubic.Checked)
            {
                InterpolationMode = 2;
            }
            if (this.InterpolationModeBilinear.Checked)
            {
                InterpolationMode = 3;
            }
            if (this.InterpolationModeNearestNeighbor.Checked)
            {
                InterpolationMode = 4;
            }
            if (this.InterpolationModeDefault.Checked)
            {
                InterpolationMode = 5;
            }

            // おまけ格納
            int omakecode = 0;
            if (this.Omake1.Checked)
            {
                omakecode = 1;
            }

            // BGM格納
            string bgm = this.bgmFile.Text;
            
            // おまけBGM格納
            int omakebgm = 0;
            if (this.Omake2.Checked)
            {
                // Saved as 255, not 1. The load handler accepts any nonzero value, so both work.
                omakebgm = 255;
            }

            // 設定格納
            Program.saveSetting(InterpolationMode, omakecode, bgm, omakebgm);
            // Saving happens before Close, so the values are written even though the form is then
            // disposed. The path in bgmFile is saved as typed, without any existence check.
            Close();     
        }

        /// <summary>
        /// BGM参照ボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgmSelect_Click(object sender, EventArgs e)
        {
            var fl = new OpenFileDialog();
            fl.FileName = "【東方】Bad Apple!!　ＰＶ【影絵】.mp3";
            fl.InitialDirectory = @"";
            fl.Filter = @"mp3ファイル(*.mp3)|*.mp3|wavファイル(*.wav)|*.wav";
            // FilterIndex is 1-based, so 1 selects the mp3 entry.
            fl.FilterIndex = 1;
            fl.Title = @"BGMにするファイルを選択してください";
            fl.RestoreDirectory = true;
            fl.CheckFileExists = true;
            fl.CheckPathExists = true;

            // On Cancel the text box keeps its previous path. With CheckFileExists set, only an
            // existing file can be returned.
            if (fl.ShowDialog() == DialogResult.OK)
            {
                this.bgmFile.Text = fl.FileName;
            }
            fl.Dispose();
        }

        /// <summary>
        /// クリアボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgmClear_Click(object sender, EventArgs e)
        {
            // This only empties the box. The stored BGM becomes an empty string only when OK is
            // clicked afterwards.
            this.bgmFile.Text= "";
        }
    }
}
