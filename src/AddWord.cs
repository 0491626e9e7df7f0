/*
 * Checks both text boxes, inserts one row holding the trimmed word, the meaning and a false
 * favourite flag into the table picked by cmbTuDien's index, and reports the outcome in a message
 * box. Cnn must be set and open before Lưu is clicked, because the form neither opens nor closes
 * it.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace LanviNo
{
    /// <summary>
    /// Adds one word to the dictionary chosen in cmbTuDien, through the connection the caller
    /// hands in as Cnn. The items of cmbTuDien follow the order of _tables.
    /// </summary>
    public partial class AddWord : Form
    {
        /// <summary>
        /// Entry i pairs with item i of cmbTuDien (0 Anh - Việt, 1 Việt - Anh, 2 Thuật ngữ), so
        /// both lists must change together and in the same order.
        /// </summary>
        private readonly string[] _tables = { "cg_anhviet", "cg_vietanh", "cg_thuatngu" };

        public OleDbConnection Cnn { get; set; }

        public AddWord()
        {
            InitializeComponent();
            // A DropDownList cannot be cleared by the user, so starting at 0 keeps SelectedIndex
            // valid as an index into _tables.
            cmbTuDien.SelectedIndex = 0;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, so a meaning of " " is refused and nothing is
            // written.
            if (txtTu.Text.Trim() == "" || txtNghia.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập từ và nghĩa của từ");
                return;
            }
            try
            {
                // Parameters bind to the ? marks by position, so the three Add calls must stay in
                // column order.
                OleDbCommand cmd = new OleDbCommand("INSERT INTO " + _tables[cmbTuDien.SelectedIndex] + "(word,meaning,favourite_word) VALUES(?,?,?)", Cnn);
                cmd.Parameters.Add("word", OleDbType.LongVarChar).Value = txtTu.Text.Trim();
                cmd.Parameters.Add("meaning", OleDbType.LongVarChar).Value = txtNghia.Text.Trim();
                cmd.Parameters.Add("favourite_word", OleDbType.Boolean).Value = false;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Không thêm được từ: " + ex.Message);
                // On failure both boxes keep their text, so the user can try again.
                return;
            }
            MessageBox.Show("Đã thêm từ \"" + txtTu.Text.Trim() + "\" vào từ điển " + cmbTuDien.Text);
            // The boxes are cleared only after a successful insert, and the dialog stays open for
            // the next word.
            txtTu.Text = "";
            txtNghia.Text = "";
        }
    }
}
