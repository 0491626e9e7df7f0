/*
 * Runs a dictionary browser over an Access database opened through OleDb, with three word tables
 * (cg_anhviet, cg_vietanh, cg_thuatngu) and a favourites view that filters the current table.
 * lstTerms runs in virtual mode: its rows come from a window of at most CachedSize sorted rows
 * held in _dtCachedItems, and the window is reloaded when a requested row falls outside it.
 * Switching tables sets _tableSqlName and _sqlCondition, clears the list's columns and calls
 * ShowListView, which rebuilds the cache, the row count and the letter jump indices. Typing, a
 * history pick or a click selects a row and writes its word and meaning as HTML into wbResult.
 * Searches run with Enter or the search button are saved in cg_history, which keeps up to 15 words
 * per stype.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;

namespace LanviNo
{
    public partial class FrmDic : Office2007Form
    {
        /// <summary>
        /// The one connection used by every query in this form, also handed to the add-word dialog;
        /// it is opened in frmDic_Load and closed in frmDic_FormClosed.
        /// </summary>
        OleDbConnection _cn;
        /// <summary>
        /// Opening HTML, with inline styles, that is prepended to every fragment written to
        /// wbResult; _addEndMoreHtml closes it.
        /// </summary>
        string _addMoreHtml;
        string _addEndMoreHtml;
        /// <summary>
        /// Rows per cache window, so one GetDataCached call returns at most 14500 rows.
        /// </summary>
        const int CachedSize = 14500;
        /// <summary>
        /// Concatenated into every query. It also picks the history stype and the letter groups
        /// used by the search.
        /// </summary>
        private string _tableSqlName;
        /// <summary>
        /// Empty for the whole table, or a WHERE clause such as "favourite_word = true" in the
        /// favourites view. GetDataCached and GetTotalRecord use it alike, so the row count matches
        /// the cached rows.
        /// </summary>
        private string _sqlCondition;
        private int _totalRecord;
        /// <summary>
        /// _firstIndex and _lastIndex bound the list rows now held in _dtCachedItems; list row i is
        /// cache row i - _firstIndex.
        /// </summary>
        private int _firstIndex;
        private int _lastIndex;
        private DataTable _dtCachedItems;
        /// <summary>
        /// List indices where three letter groups begin, so FindActionByText can start scanning
        /// partway down; 0 means scan from the top.
        /// </summary>
        private int _gIndexOfD = 0;
        private int _gIndexOfJ = 0;
        private int _gIndexOfQ = 0;
        /// <summary>
        /// Comma-separated letters of each group; the first letter of a search term is tested with
        /// Contains against these strings.
        /// </summary>
        private string _aphabeOfD = "";
        private string _aphabeOfJ = "";
        private string _aphabeOfQ = "";

        public FrmDic()
        {
            // The intro form runs on its own thread with its own message loop, while this thread
            // waits five seconds before building the controls and then aborts the intro thread.
            Thread oThread = new Thread(new ThreadStart(SplashScreen));
            oThread.Start();
            Thread.Sleep(5000);
            InitializeComponent();
            oThread.Abort();
        }
        private void SplashScreen()
        {
            // Application.Run blocks this thread until the intro form closes or the thread is
            // aborted.
            System.Windows.Forms.Application.Run(new FrmIntro());
        }
        private void frmDic_Load(object sender, EventArgs e)
        {
            try
            {
                // The Jet 4.0 provider opens the .mdb file found in the application's startup
                // folder.
                _cn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Application.StartupPath +"\\tudientrietthan.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
                _cn.Open();
            }
            catch
            {
                // If the connection fails, Load returns before the table, the list, the HTML
                // wrappers and the history are set up.
                return;
            }
            // The hidden label holds the view: "0" for a normal table, "1" for favourites. Several
            // handlers read it.
            isTuYeuThich.Text = "0";
            _tableSqlName = "cg_anhviet";
            _sqlCondition = "";

            // The designer adds no columns to lstTerms, so ShowListView can run here without
            // clearing them first.
            ShowListView();

            _addMoreHtml = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\"><style type=\"text/css\">body {border: 1px #8f98a6 solid;background-color: #fffef2; colour: #444444; line-height: 40px; font-size: 22px; font-family:serif; word-wrap: break-word;} .result-world {color:#990000;font-weight: normal; font-style: normal; colour: #444444; line-height: 40px; font-size: 22px; font-family:serif;} .mean b {color:#990000;colour: #444444; line-height: 40px; font-size: 22px; font-family:serif;}</style></head><body>";
            _addEndMoreHtml = "</body></html>";

            // Loads the history of stype 1, which matches cg_anhviet.
            Fill_DataHistory_Search_Dropdown();
            // SetFirstOpen writes _addMoreHtml into wbResult, so it must run after the HTML
            // wrappers are set.
            SetFirstOpen();
            //change font combobox list
            cmbSearchText.Font = new System.Drawing.Font("Verdana",15F);

            lstTerms.Font = new System.Drawing.Font("Verdana", 16F);
        }
        /// <summary>
        /// Puts the form in its first state for the current table. It clears the condition, picks
        /// the letter groups, blanks the result pane and the search box, and disables the favourite
        /// checkbox until a row is selected.
        /// </summary>
        private void SetFirstOpen()
        {
            _sqlCondition = "";
     
            // The Vietnamese table has its own group letters, including Đ, Ê, Ô, Ơ and Ư.
            if (_tableSqlName == "cg_vietanh")
            {
                _aphabeOfD = "Đ,E,Ê,G,H,I,K,L";
                _aphabeOfJ = "M,N,O,Ô,Ơ,P,Q,R,S";
                _aphabeOfQ = "T,U,Ư,V,X,Y";
            }
            else
            {
                if (_tableSqlName == "cg_anhviet")
                {
                    _aphabeOfD = "D,E,F,G,H";
                    _aphabeOfJ = "I,J,K,L,M,N,O,P";
                    _aphabeOfQ = "Q,R,S,T,U,V,W,X,Y,Z";
                }
                else
                {
                    // Any other table, in practice cg_thuatngu, uses this Latin grouping.
                    _aphabeOfD = "D,E,F,G,H,I";
                    _aphabeOfJ = "J,K,L,M,N,O,P";
                    _aphabeOfQ = "Q,R,S,T,U,V,W,X,Y,Z";
                }
            }

            wbResult.DocumentText = _addMoreHtml + "<p style=\"margin-left: 20px;\">      </p>" + _addEndMoreHtml;
            // Setting Text fires TextChanged, but FindActionByText returns at once on an empty
            // string.
            cmbSearchText.Text = "";
            chbTuYeuThich.Checked = false;
            chbTuYeuThich.Enabled = false;
        }
        /// <summary>
        /// VirtualListSize is set to 0 before reloading, so the list does not ask for rows from the
        /// old table while the new cache is built. The first window is fetched before the new size
        /// is set. Callers clear the columns of lstTerms first, because they are added again on every call.
        /// </summary>
        private void ShowListView()
        {
            // Empties the old cache and sets the list size to 0 before the new query, as the
            // summary above explains.
            _totalRecord = 0;
            _firstIndex = 0; _lastIndex = 0;
            _dtCachedItems = null;

            lstTerms.VirtualListSize = 0;
            lstTerms.Invalidate();

            _firstIndex = 0;
            // With _firstIndex 0 the first window covers rows 0 to 14499.
            _lastIndex = _firstIndex + CachedSize - 1;
            _dtCachedItems = GetDataCached(_firstIndex, CachedSize);

            // GetTotalRecord reads every matching row to count them, using the same condition as
            // the cache, so the virtual size matches the rows GetDataCached can return.
            _totalRecord = GetTotalRecord();

            lstTerms.View = View.Details;
            lstTerms.Columns.Add("ID", 10);
            lstTerms.Columns.Add("word", 500);
            lstTerms.Columns.Add("meaning", 100);
            lstTerms.Columns.Add("favourite_word", 100);

            lstTerms.VirtualMode = true;
            lstTerms.VirtualListSize = _totalRecord;

            // Columns 0, 2 and 3 are hidden but still hold the ID, meaning and favourite flag,
            // which other handlers read back through SubItems.
            lstTerms.HeaderStyle = ColumnHeaderStyle.None;
            lstTerms.Columns[0].Width = 0;
            lstTerms.Columns[2].Width = 0;
            lstTerms.Columns[3].Width = 0;

            // In the favourites view the list is filtered, so the full table's letter jump indices
            // don't fit it, and the search starts from the first row.
            if (isTuYeuThich.Text != "0")
            {
                _gIndexOfD = 0; _gIndexOfJ = 0; _gIndexOfQ = 0;
                return;
            }
            // These calls read items through the virtual handlers, so they must run after
            // VirtualListSize is set. Their letters are the first letters of _aphabeOfD,
            // _aphabeOfJ and _aphabeOfQ for each table.
            if (_tableSqlName == "cg_anhviet")
            {
                _gIndexOfD = Get_Index_Of_Alphabe("d");
                _gIndexOfJ = Get_Index_Of_Alphabe("i");
                _gIndexOfQ = Get_Index_Of_Alphabe("q");
            }
            else
            {
                if (_tableSqlName == "cg_vietanh")
                {
                    _gIndexOfD = Get_Index_Of_Alphabe("đ");
                    _gIndexOfJ = Get_Index_Of_Alphabe("m");
                    _gIndexOfQ = Get_Index_Of_Alphabe("t");
                }
                else
                {
                    _gIndexOfD = Get_Index_Of_Alphabe("d");
                    _gIndexOfJ = Get_Index_Of_Alphabe("j");
                    _gIndexOfQ = Get_Index_Of_Alphabe("q");
                }
            }
        }

        /// <summary>
        /// Scans the rows in order and returns the index of the first word that starts with
        /// strInput, ignoring case. With "d", if "dab" is row 412, the result is 412. If nothing
        /// matches, or the list is empty, the result is 0, so the search scans from the first row.
        /// Each Items[j] read goes through the virtual item handlers.
        /// </summary>
        private int Get_Index_Of_Alphabe(string strInput)
        {
            for (int j = 0; j <= lstTerms.Items.Count - 1; j++)
            {
                string word = lstTerms.Items[j].SubItems[1].Text.Trim().ToUpper();
                // Comparing the prefix with Math.Min lets a word shorter than the input be
                // compared whole; with "d", the word "Dab" gives "D" == "D".
                if (strInput.ToUpper() == word.Substring(0, Math.Min(word.Length, strInput.Length)))
                {
                    return j;
                }
            }
            return 0;
        }

        /// <summary>
        /// Fills the search dropdown with this table's history, newest first by ID. In the
        /// favourites view it returns and leaves the dropdown as btnTuYeuThich_Click cleared it.
        /// </summary>
        private void Fill_DataHistory_Search_Dropdown()
        {
            if (isTuYeuThich.Text == "1") return;
            string strSQL = "";

            // stype 1, 2 and 3 stand for cg_anhviet, cg_vietanh and any other table;
            // LuuLichSuTimKiem writes with the same numbers.
            if (_tableSqlName == "cg_anhviet")
                strSQL = "SELECT sword FROM cg_history WHERE stype = 1 ORDER BY ID DESC";
            else if (_tableSqlName == "cg_vietanh")
                strSQL = "SELECT sword FROM cg_history WHERE stype = 2 ORDER BY ID DESC";
            else
                strSQL = "SELECT sword FROM cg_history WHERE stype = 3 ORDER BY ID DESC";



            try
            {
                cmbSearchText.Items.Clear();

                // Tall enough for 15 rows, the most history rows LuuLichSuTimKiem keeps per stype.
                cmbSearchText.DropDownHeight = cmbSearchText.ItemHeight * 15;

                OleDbCommand cmd = new OleDbCommand(strSQL, this._cn);
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader != null && reader.Read())
                {
                    // Any error is swallowed, so the dropdown may be left empty or part filled.
                    cmbSearchText.Items.Add(reader[0].ToString());
                }
                reader.Close();
            }
            catch (Exception ex)
            {
            }
        }
        private void frmDic_FormClosed(object sender, FormClosedEventArgs e)
        {
            _cn.Close();
            _cn = null;
            _dtCachedItems = null;
        }
        private void rbAnhViet_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on unchecking as well, and also when other handlers clear the
            // radios; this return skips those calls.
            if (!rbAnhViet.Checked) return;
            Cursor.Current = Cursors.WaitCursor; 
            _tableSqlName = "cg_anhviet";
            SetFirstOpen();

            isTuYeuThich.Text = "0";
            _KieuTuDien.Text = "1";

            // Must follow the change of isTuYeuThich to "0"; in the favourites view
            // Fill_DataHistory_Search_Dropdown returns without filling.
            Fill_DataHistory_Search_Dropdown();

            _sqlCondition = "";
            // Columns must be cleared before ShowListView, which adds them on every call.
            lstTerms.Columns.Clear();
            ShowListView();
            Cursor.Current = Cursors.Default;
        }

        private void rbVietAnh_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbVietAnh.Checked) return;
            Cursor.Current = Cursors.WaitCursor;
            _tableSqlName = "cg_vietanh";
            SetFirstOpen();
            
            isTuYeuThich.Text = "0";
            // _KieuTuDien "2" makes LuuLichSuTimKiem save history with stype 2.
            _KieuTuDien.Text = "2";

            Fill_DataHistory_Search_Dropdown();

            _sqlCondition = "";
            lstTerms.Columns.Clear();
            ShowListView();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Switches to the favourites of the table chosen last. _tableSqlName is not changed; only
        /// the condition narrows the list to rows with favourite_word set.
        /// </summary>
        private void btnTuYeuThich_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Unchecking the radios fires their CheckedChanged handlers, which return early and so
            // leave _tableSqlName as it was.
            rbVietAnh.Checked = false;
            rbAnhViet.Checked = false;
            cmbSearchText.Items.Clear();
            // The favourites view has no history, so the dropdown shrinks to one row's height.
            cmbSearchText.DropDownHeight = cmbSearchText.ItemHeight;

            isTuYeuThich.Text = "1";
            lstTerms.Columns.Clear();
            _sqlCondition = "favourite_word = true";
            ShowListView();

            cmbSearchText.Text = "";
            wbResult.DocumentText = _addMoreHtml + "<p style=\"margin-left: 20px;\">      </p>" + _addEndMoreHtml;
            chbTuYeuThich.Checked = false;
            chbTuYeuThich.Enabled = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The favourite flag is written to the list sub-item, to the cached row that the list's items
        /// are read from, and to the current table. In the favourites view the list is reloaded, so
        /// a word that was unmarked drops out.
        /// </summary>
        private void chbTuYeuThich_Click(object sender, EventArgs e)
        {
            if (lstTerms.SelectedIndices.Count == 0) return;
            // Only one row can be selected, as MultiSelect is off, so the first selected index is
            // the row.
            int i = lstTerms.SelectedIndices[0];
            bool checkedStatus ;

            if (chbTuYeuThich.Checked==false)
            {
                lstTerms.Items[i].SubItems[3].Text = "false";
                checkedStatus = false;
            }
            else
            {
                lstTerms.Items[i].SubItems[3].Text = "true";
                checkedStatus = true;
            }

            try
            {
                int idTheWord = int.Parse(lstTerms.Items[i].SubItems[0].Text);
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                // Only the table name is concatenated. The two values go in as OleDb positional ?
                // parameters, which bind in the order they are added, so the flag must be added
                // before the ID.
                cmd.CommandText = "UPDATE " + _tableSqlName + " SET favourite_word = ? WHERE ID = ?";

                cmd.Parameters.Add("favourite_word", OleDbType.Boolean).Value = checkedStatus;
                cmd.Parameters.Add("ID", OleDbType.Integer).Value = idTheWord;

                cmd.Connection = this._cn;
                cmd.ExecuteNonQuery();
                // Keeps the cache row in step with the database, so rows drawn again from the
                // cache show the new flag.
                _dtCachedItems.Rows[i - _firstIndex]["favourite_word"] = checkedStatus;


                if (isTuYeuThich.Text == "1")
                {
                    // Reloads the favourites list, so an unmarked word drops out and the view is
                    // reset.
                    btnTuYeuThich_Click(sender,e);
                }


            }
            catch (Exception ex)
            {
                // On failure the message shows the exception text and the confirmation below is
                // skipped.
                MessageBox.Show("Không lưu được Từ Yêu Thích: " + ex.Message);
                return;
            }
            // Only marking a word shows a confirmation; unmarking is silent.
            if (checkedStatus)
                MessageBox.Show("Đã thêm vào Từ Yêu Thích");

        }
        /// <summary>
        /// Appends the current search text to cg_history under the stype of the current dictionary,
        /// first removing one old entry when that stype already has 15 rows.
        /// </summary>
        private void LuuLichSuTimKiem()
        {
            try
            {
                if (cmbSearchText.Text.Trim() == "") return;
                string sqlCheck = "SELECT sword FROM cg_history WHERE stype = 1";
                string sqlDel = "DELETE FROM cg_history WHERE sword = ? AND stype = 1"; ;
                string sqlAddNew = "INSERT INTO cg_history(sword,stype) VALUES(?,1)"; ;
                // _KieuTuDien is "1", "2" or "3", set by the radio and terminology handlers; any
                // value other than "1" or "2" falls to stype 3.
                if (_KieuTuDien.Text == "1")
                {
                    sqlCheck = "SELECT sword FROM cg_history WHERE stype = 1";
                    sqlDel = "DELETE FROM cg_history WHERE sword = ? AND stype = 1";
                    sqlAddNew = "INSERT INTO cg_history(sword,stype) VALUES(?,1)";
                }
                else if (_KieuTuDien.Text == "2")
                {
                    sqlCheck = "SELECT sword FROM cg_history WHERE stype = 2";
                    sqlDel = "DELETE FROM cg_history WHERE sword = ? AND stype = 2";
                    sqlAddNew = "INSERT INTO cg_history(sword,stype) VALUES(?,2)";
                }
                else
                {
                    sqlCheck = "SELECT sword FROM cg_history WHERE stype = 3";
                    sqlDel = "DELETE FROM cg_history WHERE sword = ? AND stype = 3";
                    sqlAddNew = "INSERT INTO cg_history(sword,stype) VALUES(?,3)";
                }

                OleDbCommand cmd = new OleDbCommand(sqlCheck, this._cn);
                OleDbDataReader reader = cmd.ExecuteReader();

                // Counts this stype's rows and keeps the first one read. The SELECT has no ORDER
                // BY, so which row comes first is up to the database.
                int j = 0;
                string strReplaceWorld = "";
                while (reader != null && reader.Read())
                {
                    j += 1;
                    if (j == 1)
                    {
                        strReplaceWorld = reader[0].ToString();
                    }
                }
                reader.Close();
                // Only at exactly 15 rows is one word deleted before the insert, so the count
                // stays at 15. The DELETE matches by word, so every row with that word and stype
                // goes.
                if (j == 15)
                {
                    OleDbCommand cmdDeleteHistory = new OleDbCommand();
                    cmdDeleteHistory.CommandType = CommandType.Text;
                    cmdDeleteHistory.CommandText = sqlDel;

                    cmdDeleteHistory.Parameters.Add("sword", OleDbType.LongVarChar).Value = strReplaceWorld;

                    cmdDeleteHistory.Connection = this._cn;
                    cmdDeleteHistory.ExecuteNonQuery();
                }

                OleDbCommand cmdHistoryAddNew = new OleDbCommand();
                cmdHistoryAddNew.CommandType = CommandType.Text;
                cmdHistoryAddNew.CommandText = sqlAddNew;

                // The text is inserted even if it is already in the history; the catch below
                // swallows any error.
                cmdHistoryAddNew.Parameters.Add("sword", OleDbType.LongVarChar).Value = cmbSearchText.Text.Trim();

                cmdHistoryAddNew.Connection = this._cn;
                cmdHistoryAddNew.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows a not-found message unless the selected row's word equals the search text,
        /// ignoring case. Typing "hous" selects "house" by prefix, but Enter then shows not found,
        /// since "house" is not "hous".
        /// </summary>
        private void SuLyTimKiem()
        {
            if (cmbSearchText.Text.Trim() == "") return;
            // Writing the trimmed text fires TextChanged, so the prefix search runs again before
            // the check.
            cmbSearchText.Text = cmbSearchText.Text.Trim();
            int idx = lstTerms.SelectedIndices.Count > 0 ? lstTerms.SelectedIndices[0] : -1;
            if (!(idx != -1 && string.Equals(lstTerms.Items[idx].SubItems[1].Text.Trim(), cmbSearchText.Text.Trim(), StringComparison.CurrentCultureIgnoreCase)))
            {
                wbResult.DocumentText = _addMoreHtml + "<b>Không tìm thấy từ \"<span style=\"color:red;\">" + cmbSearchText.Text.Trim() + "</span>\" trong từ điển</b>" + _addEndMoreHtml;
            }
        }
        private void btnTraTu_Click(object sender, EventArgs e)
        {
            // Searches are not run or saved in the favourites view.
            if (isTuYeuThich.Text == "1") return;
            SuLyTimKiem();
            LuuLichSuTimKiem();
        }

        private void cmbSearchText_TextChanged(object sender, EventArgs e)
        {
             // Every change of the text reruns the prefix search and can move the selection.
             FindActionByText(cmbSearchText.Text);
        }

        private void cmbSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key runs a search and saves it to history.
            if (e.KeyCode != Keys.Return) return;
            if (isTuYeuThich.Text == "1") return;
            SuLyTimKiem();
            LuuLichSuTimKiem();
        }

        /// <summary>
        /// Loads cg_thuatngu, with history stype 3. The radios are cleared first; their handlers
        /// return early on uncheck.
        /// </summary>
        private void btnNgonNgu_Click(object sender, EventArgs e)
        {
            rbVietAnh.Checked = false;
            rbAnhViet.Checked = false;
            Cursor.Current = Cursors.WaitCursor;
            _tableSqlName = "cg_thuatngu";
            SetFirstOpen();
            isTuYeuThich.Text = "0";
            _KieuTuDien.Text = "3";

            Fill_DataHistory_Search_Dropdown();

            _sqlCondition = "";
            lstTerms.Columns.Clear();
            ShowListView();
            Cursor.Current = Cursors.Default;
        }

        private void btnThemTuMoi_Click(object sender, EventArgs e)
        {
            AddWord f = new AddWord();
            // The dialog gets the form's open connection; the list here is not reloaded when the
            // dialog closes.
            f.Cnn = this._cn;
            f.ShowDialog();
        }

        /// <summary>
        /// Shows the clicked row in the result pane and sets the favourite checkbox from its hidden
        /// flag column.
        /// </summary>
        private void lstTerms_MouseClick(object sender, MouseEventArgs e)
        {
            if (lstTerms.SelectedIndices.Count == 0) return;
            int index = lstTerms.SelectedIndices[0];
            string strWord = lstTerms.Items[index].SubItems[1].Text;
            string strMean = lstTerms.Items[index].SubItems[2].Text;
            chbTuYeuThich.Enabled = true;
            // The flag text comes from the DataRow's boolean value, "True" or "False", which
            // bool.Parse reads back.
            chbTuYeuThich.Checked = bool.Parse(lstTerms.Items[index].SubItems[3].Text);
            // TextChanged is detached while the box is filled, so the prefix search does not run
            // and move the selection to the first word with that prefix.
            this.cmbSearchText.TextChanged -= new System.EventHandler(cmbSearchText_TextChanged);
            cmbSearchText.Text = strWord.Trim();
            this.cmbSearchText.TextChanged += new System.EventHandler(cmbSearchText_TextChanged);
            wbResult.DocumentText =_addMoreHtml + "<b>"+ strWord.Trim() + "</b>"+ "<br><div class=\"result-world\">"+ strMean.Trim()+"</div>"+ _addEndMoreHtml;
        }

        private void btnThongTin_Click(object sender, EventArgs e)
        {
            Infor f = new Infor();
            f.ShowDialog();

        }

        /// <summary>
        /// The list is in virtual mode, so every row it draws, and every read of lstTerms.Items[i],
        /// ends up here. A row outside the cache first loads the cache window that holds it. Only
        /// if that fails does it get a placeholder holding the index text, with no word, meaning or
        /// favourite sub-items.
        /// </summary>
        private void lstTerms_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                DataRow drItem = null;

                // Loads the window holding this row, unless the cache already holds it.
                lstTerms_CacheVirtualItems(sender, new CacheVirtualItemsEventArgs(e.ItemIndex, e.ItemIndex));

                // Check if the index is within the range of records
                // that are currently cached.
                if (_dtCachedItems != null &&
                    e.ItemIndex >= _firstIndex &&
                    e.ItemIndex <= _lastIndex)
                {
                    // A cache hit, so get the item from the cache instead of 
                    // making a query.
                    drItem = _dtCachedItems.Rows[e.ItemIndex - _firstIndex];
                }


                if (drItem != null)
                {
                    // Sub-item order (ID, word, meaning, favourite) matches the four columns added
                    // in ShowListView, and other handlers read them by index.
                    e.Item = new ListViewItem(drItem["ID"].ToString());
                    e.Item.SubItems.Add(drItem["word"].ToString());
                    e.Item.SubItems.Add(drItem["meaning"].ToString());
                    e.Item.SubItems.Add(drItem["favourite_word"].ToString());
                }
                // If the drItemis null, then it wasn't found in the cache.
                else
                {
                    e.Item = new ListViewItem(e.ItemIndex.ToString());
                }
            }// end try
            catch (Exception)
            {
            }
        }//end lstTerms_RetrieveVirtualItem

        /// <summary>
        /// Reloads the cache window when the requested range is not wholly inside it. A window
        /// loads CachedSize rows starting 200 rows before the requested start.
        /// </summary>
        private void lstTerms_CacheVirtualItems(object sender, CacheVirtualItemsEventArgs e)
        {
            try
            {
                // Check if the cache needs to be refreshed.
                if (_dtCachedItems != null &&
                     e.StartIndex >= _firstIndex &&
                     e.EndIndex <= _lastIndex)
                {
                    // The range is already cached, so no query is made.
                    return;
                }

                // fetch new record.
                // A cache miss, so create a new cache.
                _firstIndex = e.StartIndex - 200;
                // Near the top the window starts at the requested row; with StartIndex 150, -50
                // becomes 150 and the window covers rows 150 to 14649.
                if (_firstIndex < 0)
                    _firstIndex = e.StartIndex;
                // With StartIndex 15000, the window covers rows 14800 to 29299.
                _lastIndex = _firstIndex + CachedSize - 1;

                // Fetch the required items from the data source.
                _dtCachedItems = GetDataCached(_firstIndex, CachedSize);
            }//end try
            catch (Exception)
            {
            }
        }//end lstTerms_CacheVirtualItems

        /// <summary>
        /// Runs the sorted query and keeps up to pNumberRecord rows starting at row pFromIndex. The
        /// ORDER BY word ASC must be the same for every window, so a list index always points to
        /// the same row.
        /// </summary>
        private DataTable GetDataCached(int pFromIndex, int pNumberRecord)
        {
            DataSet ds = new DataSet();
            try
            {
                string strSQL = "";
                if (this._sqlCondition == "")
                    strSQL = "SELECT * FROM " + this._tableSqlName + " ORDER BY word ASC";
                else
                    strSQL = "SELECT * FROM " + this._tableSqlName + " WHERE " + this._sqlCondition + " ORDER BY word ASC";


                OleDbDataAdapter ab = new OleDbDataAdapter(strSQL, this._cn);
                // This Fill overload skips the first pFromIndex rows of the result and stops after
                // pNumberRecord.
                ab.Fill(ds, pFromIndex, pNumberRecord, this._tableSqlName);
                ds.Dispose();
            }
            catch (Exception ex)
            {
            }
            // The DataTableCollection indexer gives null when no table of that name was made, so
            // after an error callers get null and RetrieveVirtualItem falls back to its
            // placeholder.
            return ds.Tables[this._tableSqlName];
        }

        /// <summary>
        /// Counts matching rows by reading all of them. On error it returns the last stored
        /// _totalRecord, which ShowListView has just set to 0.
        /// </summary>
        private int GetTotalRecord()
        {
            try
            {
                string strSQL = "";
                if (this._sqlCondition == "")
                    strSQL = "SELECT * FROM " + this._tableSqlName;
                else
                    strSQL = "SELECT * FROM " + this._tableSqlName + " WHERE " + this._sqlCondition;


                OleDbCommand cmd = new OleDbCommand(strSQL, this._cn);
                OleDbDataReader reader = cmd.ExecuteReader();
                int i = 0;
                while (reader != null && reader.Read())
                {
                    i += 1;
                }
                reader.Close();
                this._totalRecord = i;
            }
            catch (Exception ex)
            {

            }

            return this._totalRecord;
        }

        private void frmDic_Resize(object sender, EventArgs e)
        {

            // Sizes are changed only when the window is maximized.
            if (WindowState != FormWindowState.Maximized) return;
            lstTerms.Height = Height;
            cmbSearchText.Height = Height;
            wbResult.Width = Width;
        }

        private void cmbSearchText_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is picked, such as after the items are cleared.
            if (cmbSearchText.SelectedIndex < 0) return;
            FindActionByText(cmbSearchText.Items[cmbSearchText.SelectedIndex].ToString());
        }

        /// <summary>
        /// Selects the first row whose word starts with keyWord, ignoring case, and shows it. In
        /// cg_anhviet, "m" is in _aphabeOfJ, so the scan starts at _gIndexOfJ; letters in no group,
        /// such as "a", start at 0. If nothing matches, the selection and the pane are left as they
        /// were.
        /// </summary>
        private void FindActionByText(string keyWord)
        {
            if (keyWord.Trim().Length <= 0) return;
            string findingWord = keyWord.Trim().ToUpper();
            string aphabe = findingWord.Substring(0, 1);
            int startIndex = 0;
            if (_aphabeOfD.ToUpper().Contains(aphabe))
                startIndex = _gIndexOfD;
            if (_aphabeOfJ.ToUpper().Contains(aphabe))
                startIndex = _gIndexOfJ;
            if (_aphabeOfQ.ToUpper().Contains(aphabe))
                startIndex = _gIndexOfQ;

            // Each Items[i] read goes through the virtual item handlers and may load a new cache
            // window.
            for (int i = startIndex; i <= lstTerms.Items.Count - 1; i++)
            {
                string word = lstTerms.Items[i].SubItems[1].Text.Trim().ToUpper();
                if (findingWord == word.Substring(0, Math.Min(word.Length, findingWord.Length)))
                {
                    // Scrolling to the last row first, then back to i - 5, puts the match near the
                    // top with up to five rows above it.
                    lstTerms.EnsureVisible(lstTerms.Items.Count - 1);
                    lstTerms.Items[i].Selected = true;
                    if (i > 5) lstTerms.EnsureVisible(i - 5);
                    else lstTerms.EnsureVisible(i);
                    // The checkbox is enabled and set from the row's flag, so the favourite can be
                    // changed for this row.
                    if (bool.Parse(lstTerms.Items[i].SubItems[3].Text))
                    {
                        chbTuYeuThich.Enabled = true;
                        chbTuYeuThich.Checked = true;               
                    }
                    else
                    {
                        chbTuYeuThich.Enabled = true;
                        chbTuYeuThich.Checked = false;
                    }
                    string strWord = lstTerms.Items[i].SubItems[1].Text;
                    string strMean = lstTerms.Items[i].SubItems[2].Text;
                    wbResult.DocumentText = _addMoreHtml + "<b>" + strWord.Trim() + "</b>" + "<br><div class=\"result-world\">" + strMean.Trim() + "</div>" + _addEndMoreHtml;
                    break;
                }
            }

        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // After the splitter is dragged, focus goes to lstTerms.
            if (splitContainer1.CanFocus)
            {
                splitContainer1.ActiveControl = lstTerms;
            }
        }
    }//end class
}//end namespace
