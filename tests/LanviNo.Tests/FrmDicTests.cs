/*
 * Drives FrmDic through its controls: searching, history, letter-group selection, dictionary
 * switching, favourites, adding words and the information dialog. Helpers find controls by name,
 * raise protected On... events by reflection, and read the form's private _cn field to run extra
 * SQL. Modal windows are answered by Answer, which polls for them from a timer while the opening
 * call blocks. The asserts rest on the seed rows: 15 Anh - Việt words led by apple, and 14 Việt -
 * Anh words led by ăn.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LanviNo.Tests
{
    /// <summary>
    /// Each test starts FrmDic as Program does, on a new database made from the SQL file beside the
    /// test's exe, and drives its controls. The tests of one class run one after another.
    /// </summary>
    public class FrmDicTests : IDisposable
    {
        private FrmDic _form;

        public FrmDicTests()
        {
            // With the file gone, each test starts from the seed rows and sees no history left by
            // an earlier test.
            File.Delete(Path.Combine(Application.StartupPath, "tudientrietthan.mdb"));
            Start();
        }

        public void Dispose()
        {
            // A test may already have closed the form, so this closes it only if it is still
            // undisposed.
            if (!_form.IsDisposed) _form.Close();
        }

        private void Start()
        {
            _form = new FrmDic();
            _form.Show();
            // Pumps pending messages so the shown form's queued work has run before a test reads
            // its controls.
            Application.DoEvents();
        }

        private T Get<T>(string name) where T : Control
        {
            // The search includes nested containers; an unknown name throws
            // IndexOutOfRangeException.
            return (T)_form.Controls.Find(name, true)[0];
        }

        private ListView List => Get<ListView>("lstTerms");
        private ComboBox Search => Get<ComboBox>("cmbSearchText");
        private CheckBox Favourite => Get<CheckBox>("chbTuYeuThich");

        private string[] Words()
        {
            // The list is virtual, so Items[i] asks the form for row i; column 1 holds the word.
            return Enumerable.Range(0, List.VirtualListSize).Select(i => List.Items[i].SubItems[1].Text).ToArray();
        }

        private string[] History()
        {
            return Search.Items.Cast<string>().ToArray();
        }

        private string SelectedWord()
        {
            // Returns null when no row is selected, so an assert can tell a missing match from a
            // wrong one.
            return List.SelectedIndices.Count == 0 ? null : List.Items[List.SelectedIndices[0]].SubItems[1].Text;
        }

        private void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        private void Choose(string radioButton)
        {
            Get<RadioButton>(radioButton).Checked = true;
        }

        /// <summary>Raises an event as the user's input does, through the control's On... method.</summary>
        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            // The On... methods are protected, so they are found on Control; Invoke still
            // dispatches to any override.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private void SearchFor(string text)
        {
            Search.Text = text;
            // Setting the text and then clicking btnTraTu is the path that records history.
            Click("btnTraTu");
        }

        private void TickFavourite()
        {
            // Ticking the box shows a message box, which the step closes.
            Answer(() => Raise(Favourite, "OnClick", EventArgs.Empty), message => message.Close());
        }

        /// <summary>
        /// Runs open, and hands each modal window that comes to the top, in turn, to the next step,
        /// from a Windows Forms timer, since a modal window blocks this thread.
        /// </summary>
        private static void Answer(Action open, params Action<Form>[] steps)
        {
            int next = 0;
            Form handled = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The last open modal, visible form is the top one. handled keeps a window that is
                // still closing from getting a second step.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top == null || top == handled || next == steps.Length) return;
                handled = top;
                // BeginInvoke queues the step, so the tick returns before the step can open
                // another modal window; that window's own loop keeps the timer ticking.
                top.BeginInvoke(steps[next++], top);
            };
            timer.Start();
            // open blocks while any modal window is up, and the timer fires inside that modal
            // loop.
            open();
            timer.Dispose();
            // Fails when an expected window never appeared, for example a dialog that showed no
            // message box.
            Assert.Equal(steps.Length, next);
        }

        /// <summary>Runs SQL on the form's own connection, whichever OleDb types it was built with.</summary>
        private void Execute(string sql)
        {
            // The command type is taken from the connection's own assembly, so it always matches
            // whatever OleDbConnection the form holds.
            object cn = typeof(FrmDic).GetField("_cn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
            object cmd = Activator.CreateInstance(cn.GetType().Assembly.GetType("System.Data.OleDb.OleDbCommand"), sql, cn);
            cmd.GetType().GetMethod("ExecuteNonQuery").Invoke(cmd, null);
        }

        private static Action<Form> Fill(int dictionary, string word, string meaning)
        {
            // Picks dictionary index 0, 1 or 2, types the word and meaning, and clicks Lưu, which
            // shows a message box that the next step must close.
            return dialog =>
            {
                ((ComboBox)dialog.Controls.Find("cmbTuDien", true)[0]).SelectedIndex = dictionary;
                dialog.Controls.Find("txtTu", true)[0].Text = word;
                dialog.Controls.Find("txtNghia", true)[0].Text = meaning;
                ((Button)dialog.Controls.Find("btnLuu", true)[0]).PerformClick();
            };
        }

        [Fact]
        public void Start_ListsAnhVietByWordWithItsHistoryNewestFirst()
        {
            string[] words = Words();
            Assert.Equal(15, words.Length);
            Assert.Equal("apple", words[0]);
            Assert.Equal(words.OrderBy(w => w, StringComparer.InvariantCultureIgnoreCase), words);

            SearchFor("cat");
            SearchFor("sun");
            // Restarting shows that history is stored in the database and read back newest first.
            _form.Close();
            Start();
            Assert.Equal(new[] { "sun", "cat" }, History());
        }

        [Fact]
        public void Typing_SelectsTheFirstWordWithThatStart()
        {
            // Typing alone, with no search, selects the first word with that start, ignoring case.
            Search.Text = "SCH";
            Assert.Equal("school", SelectedWord());
            Assert.True(Favourite.Enabled);
            Assert.False(Favourite.Checked);

            // More rows than one cache window holds: the letter groups and the words lie past it.
            Execute("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 15000) "
                + "INSERT INTO cg_thuatngu (word, meaning) SELECT 'a' || i, 'x' FROM n");
            // Loads Thuật ngữ, which now also holds rows a1 to a15000.
            Click("btnNgonNgu");
            Search.Text = "datab";
            Assert.Equal("database", SelectedWord());
            Search.Text = "a1";
            // a1 is a prefix of a10, a100 and others, yet the exact word sorts first.
            Assert.Equal("a1", SelectedWord());
        }

        [Fact]
        public void Search_SavesTheTrimmedTextToThisDictionarysHistory()
        {
            // Leading and trailing spaces are trimmed before the text is saved.
            SearchFor("  moon ");
            Search.Text = "zzz";
            // Enter in the box searches just as btnTraTu does.
            Raise(Search, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Choose("rbVietAnh");
            // History is kept per dictionary, so Việt - Anh has none.
            Assert.Empty(History());
            Choose("rbAnhViet");
            Assert.Equal(new[] { "zzz", "moon" }, History());

            // Picking a history entry selects that word in the list.
            Search.SelectedIndex = 1;
            Assert.Equal("moon", SelectedWord());
        }

        [Fact]
        public void History_KeepsFifteenRowsDroppingTheOldest()
        {
            // 16 searches against a 15-row limit, so w1, the oldest, is dropped.
            for (int i = 1; i <= 16; i++) SearchFor("w" + i);
            // Switching away and back reloads the history from the database.
            Choose("rbVietAnh");
            Choose("rbAnhViet");
            Assert.Equal(Enumerable.Range(2, 15).Reverse().Select(i => "w" + i), History());
        }

        [Fact]
        public void ClickingAWord_ShowsItAndItsFavouriteFlag()
        {
            // Row 3 of the seed list is dictionary; clicking it copies the word into the search
            // box.
            List.Items[3].Selected = true;
            Raise(List, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Assert.Equal("dictionary", Search.Text);
            Assert.True(Favourite.Enabled);
            Assert.False(Favourite.Checked);
        }

        [Fact]
        public void SwitchingDictionary_LoadsItsTableAndHistory()
        {
            Choose("rbVietAnh");
            // In the 14 Việt - Anh seed words, ăn comes first, sorted with a.
            Assert.Equal(14, List.VirtualListSize);
            Assert.Equal("ăn", Words()[0]);

            Click("btnNgonNgu");
            Assert.Equal("algorithm", Words()[0]);
            SearchFor("join");
            // History follows the table: the search made in Thuật ngữ adds nothing to Anh - Việt.
            Choose("rbAnhViet");
            Assert.Equal("apple", Words()[0]);
            Assert.Empty(History());
            Click("btnNgonNgu");
            Assert.Equal(new[] { "join" }, History());
        }

        [Fact]
        public void LetterGroups_StartTheSearchAtTheirFirstWord()
        {
            Choose("rbVietAnh");
            // Each word opens a different letter group, including Đ and a two-word entry.
            foreach (string word in new[] { "bàn", "đi", "hoa", "nước", "trường học" })
            {
                Search.Text = word;
                Assert.Equal(word, SelectedWord());
            }

            // A group whose first letter starts no word still finds the group's other words.
            Execute("DELETE FROM cg_thuatngu WHERE word = 'query'");
            // Reloading the table drops the deleted row from the list before the search.
            Click("btnNgonNgu");
            Search.Text = "server";
            Assert.Equal("server", SelectedWord());
        }

        [Fact]
        public void Favourites_TickingSavesAndTheViewListsOnlyThem()
        {
            Search.Text = "cat";
            TickFavourite();
            // After retyping, the partial ca selects cat again and shows it ticked, so the flag
            // was saved.
            Search.Text = "ca";
            Assert.True(Favourite.Checked);
            // btnTuYeuThich lists only the favourite words of the current table.
            Click("btnTuYeuThich");
            Assert.Equal(new[] { "cat" }, Words());

            List.Items[0].Selected = true;
            Raise(List, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Assert.True(Favourite.Checked);
            // Unticking in the favourites view removes the word from that view at once.
            Raise(Favourite, "OnClick", EventArgs.Empty);
            Assert.Empty(Words());
        }

        [Fact]
        public void Favourites_ViewUsesTheTableLoadedLastAndSavesNoHistory()
        {
            Search.Text = "cat";
            TickFavourite();
            Choose("rbVietAnh");
            Search.Text = "hoa";
            TickFavourite();
            Click("btnTuYeuThich");
            // Only Việt - Anh, the table loaded last, is used, so cat is absent.
            Assert.Equal(new[] { "hoa" }, Words());

            SearchFor("hoa");
            Assert.Equal("hoa", SelectedWord());
            Choose("rbVietAnh");
            // The search in the favourites view found the word but saved no history.
            Assert.Empty(History());
        }

        [Fact]
        public void AddWord_SavesTheWordIntoTheChosenDictionary()
        {
            // In order: fill the form for Việt - Anh, close the success message, close the dialog.
            Answer(() => Click("btnThemTuMoi"), Fill(1, "gió", "wind"), message => message.Close(), dialog => dialog.Close());
            Choose("rbVietAnh");
            Assert.Contains("gió", Words());
            Search.Text = "gi";
            Assert.Equal("gió", SelectedWord());
        }

        [Fact]
        public void AddWord_RefusesAnEmptyWordOrMeaning()
        {
            // Each refused save shows a message and leaves the dialog open for the next attempt.
            Answer(() => Click("btnThemTuMoi"),
                Fill(1, "gió", " "), message => message.Close(),
                Fill(1, "", "wind"), message => message.Close(),
                dialog => dialog.Close());
            Choose("rbVietAnh");
            // Still 14 rows, so neither attempt was written.
            Assert.Equal(14, List.VirtualListSize);
        }

        [Fact]
        public void Information_OpensTheInformationDialog()
        {
            Form shown = null;
            // Keeps whichever modal window opened, to check its type after it closes.
            Answer(() => Click("btnThongTin"), dialog => { shown = dialog; dialog.Close(); });
            Assert.IsType<Infor>(shown);
        }

        [Fact]
        public void Close_ClosesTheConnection()
        {
            _form.Close();
            // Closing the form sets _cn to null, which is read here by reflection.
            Assert.Null(typeof(FrmDic).GetField("_cn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form));
        }
    }
}
