namespace LanviNo
{
    partial class AddWord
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
            this.lblTuDien = new System.Windows.Forms.Label();
            this.cmbTuDien = new System.Windows.Forms.ComboBox();
            this.lblTu = new System.Windows.Forms.Label();
            this.txtTu = new System.Windows.Forms.TextBox();
            this.lblNghia = new System.Windows.Forms.Label();
            this.txtNghia = new System.Windows.Forms.TextBox();
            this.btnLuu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTuDien
            // 
            this.lblTuDien.Location = new System.Drawing.Point(12, 15);
            this.lblTuDien.Name = "lblTuDien";
            this.lblTuDien.Size = new System.Drawing.Size(80, 23);
            this.lblTuDien.Text = "Từ điển";
            // 
            // cmbTuDien
            // 
            this.cmbTuDien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTuDien.Items.AddRange(new object[] { "Anh - Việt", "Việt - Anh", "Thuật ngữ" });
            this.cmbTuDien.Location = new System.Drawing.Point(100, 12);
            this.cmbTuDien.Name = "cmbTuDien";
            this.cmbTuDien.Size = new System.Drawing.Size(200, 24);
            this.cmbTuDien.TabIndex = 0;
            // 
            // lblTu
            // 
            this.lblTu.Location = new System.Drawing.Point(12, 51);
            this.lblTu.Name = "lblTu";
            this.lblTu.Size = new System.Drawing.Size(80, 23);
            this.lblTu.Text = "Từ";
            // 
            // txtTu
            // 
            this.txtTu.Location = new System.Drawing.Point(100, 48);
            this.txtTu.Name = "txtTu";
            this.txtTu.Size = new System.Drawing.Size(360, 22);
            this.txtTu.TabIndex = 1;
            // 
            // lblNghia
            // 
            this.lblNghia.Location = new System.Drawing.Point(12, 87);
            this.lblNghia.Name = "lblNghia";
            this.lblNghia.Size = new System.Drawing.Size(80, 23);
            this.lblNghia.Text = "Nghĩa";
            // 
            // txtNghia
            // 
            this.txtNghia.Location = new System.Drawing.Point(100, 84);
            this.txtNghia.Multiline = true;
            this.txtNghia.Name = "txtNghia";
            this.txtNghia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNghia.Size = new System.Drawing.Size(360, 120);
            this.txtNghia.TabIndex = 2;
            // 
            // btnLuu
            // 
            this.btnLuu.Location = new System.Drawing.Point(370, 216);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(90, 30);
            this.btnLuu.TabIndex = 3;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // AddWord
            // 
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(474, 258);
            this.Controls.Add(this.lblTuDien);
            this.Controls.Add(this.cmbTuDien);
            this.Controls.Add(this.lblTu);
            this.Controls.Add(this.txtTu);
            this.Controls.Add(this.lblNghia);
            this.Controls.Add(this.txtNghia);
            this.Controls.Add(this.btnLuu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm từ mới";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTuDien;
        private System.Windows.Forms.ComboBox cmbTuDien;
        private System.Windows.Forms.Label lblTu;
        private System.Windows.Forms.TextBox txtTu;
        private System.Windows.Forms.Label lblNghia;
        private System.Windows.Forms.TextBox txtNghia;
        private System.Windows.Forms.Button btnLuu;
    }
}
