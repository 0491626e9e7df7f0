namespace LanviNo
{
    partial class FrmDic
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDic));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lstTerms = new System.Windows.Forms.ListView();
            this.groupBox1 = new MyNewGroupBox();
            this.cmbSearchText = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnTraTu = new DevComponents.DotNetBar.ButtonX();
            this.chbTuYeuThich = new System.Windows.Forms.CheckBox();
            this.rbVietAnh = new System.Windows.Forms.RadioButton();
            this.rbAnhViet = new System.Windows.Forms.RadioButton();
            this.wbResult = new System.Windows.Forms.WebBrowser();
            this.groupBox3 = new MyNewGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnNgonNgu = new DevComponents.DotNetBar.ButtonX();
            this.isTuYeuThich = new DevComponents.DotNetBar.LabelX();
            this.btnThongTin = new DevComponents.DotNetBar.ButtonX();
            this.btnThemTuMoi = new DevComponents.DotNetBar.ButtonX();
            this.btnTuYeuThich = new DevComponents.DotNetBar.ButtonX();
            this._KieuTuDien = new DevComponents.DotNetBar.LabelX();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(13, 13);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.splitContainer1.Panel1.Controls.Add(this.lstTerms);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.splitContainer1.Panel2.Controls.Add(this.wbResult);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(1918, 1034);
            this.splitContainer1.SplitterDistance = 738;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.TabStop = false;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // lstTerms
            // 
            this.lstTerms.AutoArrange = false;
            this.lstTerms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTerms.Font = new System.Drawing.Font("Lao Sans Pro", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstTerms.FullRowSelect = true;
            this.lstTerms.HideSelection = false;
            this.lstTerms.LabelWrap = false;
            this.lstTerms.Location = new System.Drawing.Point(0, 120);
            this.lstTerms.MultiSelect = false;
            this.lstTerms.Name = "lstTerms";
            this.lstTerms.Size = new System.Drawing.Size(738, 914);
            this.lstTerms.TabIndex = 0;
            this.lstTerms.UseCompatibleStateImageBehavior = false;
            this.lstTerms.CacheVirtualItems += new System.Windows.Forms.CacheVirtualItemsEventHandler(this.lstTerms_CacheVirtualItems);
            this.lstTerms.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lstTerms_RetrieveVirtualItem);
            this.lstTerms.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstTerms_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.BorderColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.groupBox1.Controls.Add(this.cmbSearchText);
            this.groupBox1.Controls.Add(this.btnTraTu);
            this.groupBox1.Controls.Add(this.chbTuYeuThich);
            this.groupBox1.Controls.Add(this.rbVietAnh);
            this.groupBox1.Controls.Add(this.rbAnhViet);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(738, 120);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmbSearchText
            // 
            this.cmbSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSearchText.DisplayMember = "Text";
            this.cmbSearchText.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSearchText.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 251, 206);
            this.cmbSearchText.FocusHighlightEnabled = true;
            this.cmbSearchText.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchText.ItemHeight = 28;
            this.cmbSearchText.Location = new System.Drawing.Point(0, 16);
            this.cmbSearchText.Name = "cmbSearchText";
            this.cmbSearchText.Size = new System.Drawing.Size(673, 34);
            this.cmbSearchText.TabIndex = 5;
            this.cmbSearchText.SelectedValueChanged += new System.EventHandler(this.cmbSearchText_SelectedValueChanged);
            this.cmbSearchText.TextChanged += new System.EventHandler(this.cmbSearchText_TextChanged);
            this.cmbSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSearchText_KeyDown);
            // 
            // btnTraTu
            // 
            this.btnTraTu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTraTu.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnTraTu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTraTu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTraTu.FocusCuesEnabled = false;
            this.btnTraTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTraTu.Image = global::LanviNo.Properties.Resources.if_Search_27877__1_;
            this.btnTraTu.Location = new System.Drawing.Point(679, 18);
            this.btnTraTu.Name = "btnTraTu";
            this.btnTraTu.Size = new System.Drawing.Size(56, 48);
            this.btnTraTu.TabIndex = 4;
            this.btnTraTu.Click += new System.EventHandler(this.btnTraTu_Click);
            // 
            // chbTuYeuThich
            // 
            this.chbTuYeuThich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chbTuYeuThich.AutoSize = true;
            this.chbTuYeuThich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chbTuYeuThich.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbTuYeuThich.Location = new System.Drawing.Point(254, 73);
            this.chbTuYeuThich.Name = "chbTuYeuThich";
            this.chbTuYeuThich.Size = new System.Drawing.Size(136, 26);
            this.chbTuYeuThich.TabIndex = 0;
            this.chbTuYeuThich.Text = "Từ yêu thích";
            this.chbTuYeuThich.UseVisualStyleBackColor = true;
            this.chbTuYeuThich.Click += new System.EventHandler(this.chbTuYeuThich_Click);
            // 
            // rbVietAnh
            // 
            this.rbVietAnh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbVietAnh.AutoSize = true;
            this.rbVietAnh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbVietAnh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVietAnh.Location = new System.Drawing.Point(130, 73);
            this.rbVietAnh.Name = "rbVietAnh";
            this.rbVietAnh.Size = new System.Drawing.Size(115, 26);
            this.rbVietAnh.TabIndex = 2;
            this.rbVietAnh.Text = "Việt - Anh";
            this.rbVietAnh.UseVisualStyleBackColor = true;
            this.rbVietAnh.CheckedChanged += new System.EventHandler(this.rbVietAnh_CheckedChanged);
            // 
            // rbAnhViet
            // 
            this.rbAnhViet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAnhViet.AutoSize = true;
            this.rbAnhViet.Checked = true;
            this.rbAnhViet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbAnhViet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAnhViet.Location = new System.Drawing.Point(7, 73);
            this.rbAnhViet.Name = "rbAnhViet";
            this.rbAnhViet.Size = new System.Drawing.Size(115, 26);
            this.rbAnhViet.TabIndex = 1;
            this.rbAnhViet.TabStop = true;
            this.rbAnhViet.Text = "Anh - Việt";
            this.rbAnhViet.UseVisualStyleBackColor = true;
            this.rbAnhViet.CheckedChanged += new System.EventHandler(this.rbAnhViet_CheckedChanged);
            // 
            // wbResult
            // 
            this.wbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbResult.Location = new System.Drawing.Point(0, 120);
            this.wbResult.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbResult.Name = "wbResult";
            this.wbResult.ScriptErrorsSuppressed = true;
            this.wbResult.Size = new System.Drawing.Size(1174, 914);
            this.wbResult.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BorderColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.btnNgonNgu);
            this.groupBox3.Controls.Add(this.isTuYeuThich);
            this.groupBox3.Controls.Add(this.btnThongTin);
            this.groupBox3.Controls.Add(this.btnThemTuMoi);
            this.groupBox3.Controls.Add(this.btnTuYeuThich);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Size = new System.Drawing.Size(1174, 120);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LanviNo.Properties.Resources.SOLLALOR_LOGO4;
            this.pictureBox1.Location = new System.Drawing.Point(565, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(225, 85);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // btnNgonNgu
            // 
            this.btnNgonNgu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNgonNgu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNgonNgu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNgonNgu.FocusCuesEnabled = false;
            this.btnNgonNgu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNgonNgu.Image = global::LanviNo.Properties.Resources.book__1_;
            this.btnNgonNgu.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btnNgonNgu.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNgonNgu.Location = new System.Drawing.Point(6, 18);
            this.btnNgonNgu.Name = "btnNgonNgu";
            this.btnNgonNgu.Size = new System.Drawing.Size(108, 80);
            this.btnNgonNgu.TabIndex = 0;
            this.btnNgonNgu.Text = "Thuật ngữ";
            this.btnNgonNgu.Click += new System.EventHandler(this.btnNgonNgu_Click);
            // 
            // isTuYeuThich
            // 
            this.isTuYeuThich.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isTuYeuThich.Location = new System.Drawing.Point(446, -1);
            this.isTuYeuThich.Name = "isTuYeuThich";
            this.isTuYeuThich.Size = new System.Drawing.Size(75, 23);
            this.isTuYeuThich.TabIndex = 1;
            this.isTuYeuThich.Text = "isTuYeuThich";
            this.isTuYeuThich.Visible = false;
            // 
            // btnThongTin
            // 
            this.btnThongTin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThongTin.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnThongTin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThongTin.FocusCuesEnabled = false;
            this.btnThongTin.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThongTin.Image = global::LanviNo.Properties.Resources.nhachoctu;
            this.btnThongTin.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btnThongTin.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnThongTin.Location = new System.Drawing.Point(429, 18);
            this.btnThongTin.Name = "btnThongTin";
            this.btnThongTin.Size = new System.Drawing.Size(108, 80);
            this.btnThongTin.TabIndex = 0;
            this.btnThongTin.Text = "Thông tin";
            this.btnThongTin.Click += new System.EventHandler(this.btnThongTin_Click);
            // 
            // btnThemTuMoi
            // 
            this.btnThemTuMoi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThemTuMoi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnThemTuMoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThemTuMoi.FocusCuesEnabled = false;
            this.btnThemTuMoi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThemTuMoi.Image = global::LanviNo.Properties.Resources.tumoi;
            this.btnThemTuMoi.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btnThemTuMoi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnThemTuMoi.Location = new System.Drawing.Point(148, 18);
            this.btnThemTuMoi.Name = "btnThemTuMoi";
            this.btnThemTuMoi.Size = new System.Drawing.Size(108, 80);
            this.btnThemTuMoi.TabIndex = 0;
            this.btnThemTuMoi.Text = "Thêm từ mới";
            this.btnThemTuMoi.Click += new System.EventHandler(this.btnThemTuMoi_Click);
            // 
            // btnTuYeuThich
            // 
            this.btnTuYeuThich.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTuYeuThich.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTuYeuThich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTuYeuThich.FocusCuesEnabled = false;
            this.btnTuYeuThich.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTuYeuThich.Image = global::LanviNo.Properties.Resources.yeuthich;
            this.btnTuYeuThich.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btnTuYeuThich.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTuYeuThich.Location = new System.Drawing.Point(290, 18);
            this.btnTuYeuThich.Margin = new System.Windows.Forms.Padding(12);
            this.btnTuYeuThich.Name = "btnTuYeuThich";
            this.btnTuYeuThich.Size = new System.Drawing.Size(108, 80);
            this.btnTuYeuThich.TabIndex = 0;
            this.btnTuYeuThich.Text = "Từ yêu thích";
            this.btnTuYeuThich.Click += new System.EventHandler(this.btnTuYeuThich_Click);
            // 
            // _KieuTuDien
            // 
            this._KieuTuDien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._KieuTuDien.Location = new System.Drawing.Point(764, 2);
            this._KieuTuDien.Name = "_KieuTuDien";
            this._KieuTuDien.Size = new System.Drawing.Size(75, 23);
            this._KieuTuDien.TabIndex = 3;
            this._KieuTuDien.Text = "1";
            this._KieuTuDien.Visible = false;
            // 
            // FrmDic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(1944, 1060);
            this.Controls.Add(this._KieuTuDien);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(14, 15, 14, 15);
            this.Name = "FrmDic";
            this.Padding = new System.Windows.Forms.Padding(13);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Từ Điển Triết Thần - SOLLALOR 2020    |     Anh Việt - Việt Anh";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDic_FormClosed);
            this.Load += new System.EventHandler(this.frmDic_Load);
            this.Resize += new System.EventHandler(this.frmDic_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MyNewGroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbTuYeuThich;
        private System.Windows.Forms.ListView lstTerms;
        private DevComponents.DotNetBar.ButtonX btnTraTu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSearchText;
        private System.Windows.Forms.RadioButton rbAnhViet;
        private System.Windows.Forms.RadioButton rbVietAnh;
        private System.Windows.Forms.WebBrowser wbResult;
        private MyNewGroupBox groupBox3;
        private DevComponents.DotNetBar.ButtonX btnNgonNgu;
        private DevComponents.DotNetBar.LabelX isTuYeuThich;
        private DevComponents.DotNetBar.ButtonX btnThongTin;
        private DevComponents.DotNetBar.ButtonX btnThemTuMoi;
        private DevComponents.DotNetBar.ButtonX btnTuYeuThich;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX _KieuTuDien;
    }
}
