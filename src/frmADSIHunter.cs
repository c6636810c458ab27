/*
 * The main window shows six linked panes in a three-by-two grid: domains, groups in the chosen
 * domain, users in the chosen group, users in the domain, properties of the chosen user and groups
 * for that user. Each query goes through one ADLookup instance. A selection in one pane clears the
 * panes that depend on it and refills them, and EnableLists wraps each query so the panes are
 * disabled while it runs. SetLayout rebuilds the grid on every resize and ends with SetCounters,
 * which writes each pane's item count and aligns it to that pane's right edge. Right-clicking a
 * pane, or using a Search menu item, opens a search dialog whose text is matched as a
 * case-insensitive pattern, and the first hit is selected.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ADSIHunter
{
    public partial class frmADSIHunter : Form
    {

        #region Constants

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage",
            CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern int SendMessage(IntPtr hWnd,
            int wMsg, IntPtr wParam, IntPtr lParam);

        const int WM_HSCROLL = 0x114;
        const int WM_VSCROLL = 0x0115;

        const int SB_LINELEFT = 0;
        const int SB_LINERIGHT = 1;
        const int SB_PAGELEFT = 2;
        const int SB_PAGERIGHT = 3;
        const int SB_LEFT = 6;
        const int SB_RIGHT = 7;
        const int SB_LINEUP = 0;
        const int SB_LINEDOWN = 1;
        const int SB_PAGEUP = 2;
        const int SB_PAGEDOWN = 3;
        const int SB_TOP = 6;
        const int SB_BOTTOM = 7;
        const int SB_ENDSCROLL = 8;
        #endregion Constants

        #region Fields
        /// <summary>
        /// Every directory query goes through this one instance. It is created at the end of the
        /// constructor, before Load fires, so frmADSIHunter_Load can use it.
        /// </summary>
        ADLookup adl;
        /// <summary>
        /// Holds the detail text for a LoginHours property, set by LoadUserProperties. While it is
        /// empty, clicking a LoginHours entry shows no info box.
        /// </summary>
        private string _UserLoginHours = string.Empty;
        /// <summary>
        /// Dialog titles by index: 0 for the domain groups list, 1 for the group users grid, 2 for
        /// the domain users grid.
        /// </summary>
        private string[] _SrchTitle = new string[] { "Search for Group in Domain", "Search for Users in Group", "Search for Users in Domain" };
        #endregion Fields

        public frmADSIHunter()
        {
            InitializeComponent();
            // The title is built from the product name and version read from the assembly
            // attributes.
            this.Text = String.Format("{0} (.Net 2.0) v{1}",
                Application.ProductName, Application.ProductVersion);
            // The icon and arrow images are loaded from embedded resources by manifest name, so
            // these strings must match the embedded resource names exactly.
            this.Icon = new Icon(this.GetType().Assembly
                .GetManifestResourceStream("ADSIHunter.Images.Hunter.ico"));
            pbDown.Image = Image.FromStream(this.GetType().Assembly
                .GetManifestResourceStream("ADSIHunter.Images.arrow-down.png"));
            pbRightBottom.Image = Image.FromStream(this.GetType().Assembly
                .GetManifestResourceStream("ADSIHunter.Images.arrow-right.png"));
            pbRightBottom2.Image = Image.FromStream(this.GetType().Assembly
                .GetManifestResourceStream("ADSIHunter.Images.arrow-right.png"));
            pictureBox1.Image = Image.FromStream(this.GetType().Assembly
                .GetManifestResourceStream("ADSIHunter.Images.arrow-up-left.png"));
            pbRightTop.Image = Image.FromStream(this.GetType().Assembly
                .GetManifestResourceStream("ADSIHunter.Images.arrow-right.png"));
            pbRightTop2.Image = Image.FromStream(this.GetType().Assembly
                .GetManifestResourceStream("ADSIHunter.Images.arrow-right.png"));

            // The designer wires only Load and the menu clicks; the resize, selection, click,
            // mouse-down and hover handlers are attached here.
            this.Resize += new System.EventHandler(this.frmADSIHunter_Resize);
            this.lbDomains.SelectedIndexChanged += new System.EventHandler(this.lbDomains_SelectedIndexChanged);
            this.lbDomains.MouseEnter += new System.EventHandler(this.lbDomains_MouseEnter);
            this.lbDomainGroups.SelectedIndexChanged += new System.EventHandler(this.lbDomainGroups_SelectedIndexChanged);
            this.lbDomainGroups.MouseDown += new MouseEventHandler(this.lbDomainGroups_MouseDown);
            this.lbDomainGroups.MouseEnter += new System.EventHandler(this.lbDomainGroups_MouseEnter);
            this.dgGroupUsers.CellClick += new DataGridViewCellEventHandler(this.dgGroupUsers_CellClick);
            this.dgGroupUsers.MouseDown += new MouseEventHandler(this.dgGroupUsers_MouseDown);
            this.dgGroupUsers.MouseEnter += new System.EventHandler(this.dgGroupUsers_MouseEnter);
            this.dgDomainUsers.CellClick += new DataGridViewCellEventHandler(this.dgDomainUsers_CellClick);
            this.dgDomainUsers.MouseDown += new MouseEventHandler(dgDomainUsers_MouseDown);
            this.dgDomainUsers.MouseEnter += new System.EventHandler(this.dgDomainUsers_MouseEnter);
            this.lbUserProperties.SelectedIndexChanged += new System.EventHandler(this.lbUserProperties_SelectedIndexChanged);
            this.lbUserProperties.MouseEnter += new System.EventHandler(this.lbUserProperties_MouseEnter);
            this.lbUserGroups.SelectedIndexChanged += new System.EventHandler(this.lbUserGroups_SelectedIndexChanged);
            this.lbUserGroups.MouseEnter += new System.EventHandler(this.lbUserGroups_MouseEnter);

            adl = new ADLookup();
        }

        #region Protected Methods

        private void frmADSIHunter_Load(object sender, EventArgs e)
        {
            // lbDomains is Sorted, so the order returned by DomainList does not matter. SetLayout
            // then fits the panes to the real container size.
            lbDomains.Items.AddRange(adl.DomainList().ToArray());
            SetLayout();
        }

        private void frmADSIHunter_Resize(object sender, EventArgs e)
        {
            SetLayout();
        }

        /// <summary>
        /// Each MouseEnter handler gives focus to the pane under the pointer, so the mouse wheel
        /// scrolls that pane without a click first.
        /// </summary>
        private void lbUserGroups_MouseEnter(object sender, EventArgs e)
        {
            lbUserGroups.Focus();
        }

        private void lbUserProperties_MouseEnter(object sender, EventArgs e)
        {
            lbUserProperties.Focus();
        }

        private void dgDomainUsers_MouseEnter(object sender, EventArgs e)
        {
            dgDomainUsers.Focus();
        }

        private void lbDomains_MouseEnter(object sender, EventArgs e)
        {
            lbDomains.Focus();
        }

        private void dgGroupUsers_MouseEnter(object sender, EventArgs e)
        {
            dgGroupUsers.Focus();
        }

        private void lbDomainGroups_MouseEnter(object sender, EventArgs e)
        {
            lbDomainGroups.Focus();
        }

        private void lbDomains_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and no query is run then.
            if (lbDomains.SelectedIndex < 0 || lbDomains.SelectedIndex >= lbDomains.Items.Count)
            {
                return;
            }
            // Disabling first shows the "Asking questions" label before the slow lookups. The
            // dependent panes are cleared so no data from the previously chosen domain stays
            // visible.
            EnableLists(false);
            lbDomainGroups.Items.Clear();
            dgGroupUsers.DataSource = null;
            lbUserProperties.Items.Clear();
            lbUserGroups.Items.Clear();
            lbDomainGroups.Items.AddRange(
                adl.GroupsInDomain(lbDomains.SelectedItem.ToString()).ToArray());
            // Grid columns bind through DataPropertyName, so the returned items must expose
            // LogonId and FullName properties.
            dgDomainUsers.DataSource = adl.UsersInDomain(lbDomains.SelectedItem.ToString());
            SetCounters();
            EnableLists(true);
        }

        private void dgDomainUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was clicked, and that is ignored.
            if (e.RowIndex >= 0)
            {
                EnableLists(false);
                string _uname;
                lbUserProperties.Items.Clear();
                lbUserGroups.Items.Clear();
                // Cell 0 is the LogonId column, which serves as the user name for both lookups
                // below.
                _uname = dgDomainUsers.Rows[e.RowIndex].Cells[0].Value.ToString();
                lbUserGroups.Items.AddRange(
                    adl.ListGroupsForUser(
                        lbDomains.SelectedItem.ToString(), _uname).ToArray());
                // The raw property strings go to LoadUserProperties, which splits off any
                // LoginHours detail before filling the list.
                List<string> _UserProperties = adl.ListUserProperties(
                    lbDomains.SelectedItem.ToString(), _uname);
                LoadUserProperties(_UserProperties);
                SetCounters();
                EnableLists(true);
            }
        }

        /// <summary>
        /// Choosing a group replaces only the group users grid; the user panes keep their content.
        /// </summary>
        private void lbDomainGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbDomainGroups.SelectedIndex < 0 || lbDomainGroups.SelectedIndex >= lbDomainGroups.Items.Count)
            {
                return;
            }
            EnableLists(false);
            // The group is looked up in the domain currently selected in lbDomains, which has a
            // selection whenever this list holds items.
            dgGroupUsers.DataSource = adl.ListUsersInGroup(
                lbDomains.SelectedItem.ToString(),
                lbDomainGroups.SelectedItem.ToString());
            SetCounters();
            EnableLists(true);
        }

        private void dgGroupUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Jumps from a group member to the same user in the domain users grid. The LogonId
                // comparison ignores case, so "JSmith" matches "jsmith". If the loop runs to the
                // end, _Row equals RowCount and the method returns with nothing changed.
                string _LogonId = dgGroupUsers.Rows[e.RowIndex].Cells[0].Value.ToString();
                int _Row;
                for (_Row = 0; _Row < dgDomainUsers.RowCount; _Row++)
                {
                    if (dgDomainUsers.Rows[_Row].Cells[0].Value.ToString().ToLower() == _LogonId.ToLower())
                    {
                        break;
                    }
                }
                if (_Row >= dgDomainUsers.RowCount)
                {
                    return;
                }
                dgDomainUsers.Rows[_Row].Selected = true;
                // The matched row is scrolled to the top. The domain-user click handler is then
                // reused to load that user's groups and properties; it does not read sender.
                dgDomainUsers.FirstDisplayedScrollingRowIndex = _Row;
                dgDomainUsers_CellClick(sender, new DataGridViewCellEventArgs(0, _Row));
                SetCounters();
            }
        }

        private void lbUserGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbUserGroups.SelectedIndex < 0 || lbUserGroups.SelectedIndex >= lbUserGroups.Items.Count)
            {
                return;
            }
            // The same group name is selected in the domain groups list, which raises its
            // SelectedIndexChanged and reloads the group users grid. If the name is absent,
            // IndexOf gives -1, the selection is cleared, and that handler stops at its guard.
            lbDomainGroups.SelectedIndex = lbDomainGroups.Items.IndexOf(
                lbUserGroups.SelectedItem.ToString());
            SetCounters();
        }

        public void lbUserProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The info box opens only for an entry beginning with LoginHours, and only when
            // LoadUserProperties stored detail text for it.
            if (lbUserProperties.SelectedItem != null
                && lbUserProperties.SelectedItem.ToString().StartsWith("LoginHours")
                && _UserLoginHours.Length > 0)
            {
                frmInfoBox _info = new frmInfoBox(_UserLoginHours);
                _info.ShowDialog(this);
            }
        }

        /// <summary>
        /// A right-click opens the search dialog at the grid's left edge, about halfway down it. A
        /// found row is selected, scrolled into view and loaded as if it had been clicked.
        /// </summary>
        private void dgDomainUsers_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmSearch _Search = new frmSearch(_SrchTitle[2]);
                _Search.Top = this.Top + dgDomainUsers.Top + dgDomainUsers.Height / 2;
                _Search.Left = this.Left + dgDomainUsers.Left;
                if (_Search.ShowDialog() == DialogResult.OK)
                {
                    int _FoundRec = SearchDGFor(_Search.UserSearch, dgDomainUsers);
                    if (_FoundRec < 0)
                    {
                        MessageBox.Show(this, string.Format("{0} not found.", _Search.UserSearch),
                            "Not Found", MessageBoxButtons.OK);
                    }
                    else
                    {
                        dgDomainUsers.Rows[_FoundRec].Selected = true;
                        dgDomainUsers.FirstDisplayedScrollingRowIndex = _FoundRec;
                        dgDomainUsers_CellClick(dgDomainUsers, new DataGridViewCellEventArgs(0, _FoundRec));
                    }
                }
                // Returns focus to the main form after the modal dialogs close.
                Activate();
            }
        }

        /// <summary>
        /// Same pattern as the domain users search. A found row passes through
        /// dgGroupUsers_CellClick, so the domain users grid also jumps to that user.
        /// </summary>
        private void dgGroupUsers_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmSearch _Search = new frmSearch(_SrchTitle[1]);
                _Search.Top = this.Top + dgGroupUsers.Top + dgGroupUsers.Height / 2;
                _Search.Left = this.Left + dgGroupUsers.Left;
                if (_Search.ShowDialog() == DialogResult.OK)
                {
                    int _FoundRec = SearchDGFor(_Search.UserSearch, dgGroupUsers);
                    if (_FoundRec < 0)
                    {
                        MessageBox.Show(this, string.Format("{0} not found.", _Search.UserSearch),
                            "Not Found", MessageBoxButtons.OK);
                    }
                    else
                    {
                        dgGroupUsers.Rows[_FoundRec].Selected = true;
                        dgGroupUsers.FirstDisplayedScrollingRowIndex = _FoundRec;
                        dgGroupUsers_CellClick(dgGroupUsers, new DataGridViewCellEventArgs(0, _FoundRec));
                    }
                }
            }
            // Here Activate sits outside the right-button check, so it runs on any mouse press in
            // the grid.
            Activate();
        }

        /// <summary>
        /// Setting SelectedIndex on a match raises the group list's SelectedIndexChanged, which
        /// loads the group's users.
        /// </summary>
        private void lbDomainGroups_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmSearch _Search = new frmSearch(_SrchTitle[0]);
                _Search.Top = this.Top + lbDomainGroups.Top + lbDomainGroups.Height / 2;
                _Search.Left = this.Left + lbDomainGroups.Left;
                if (_Search.ShowDialog() == DialogResult.OK)
                {
                    int _FoundRec = SearchLBFor(_Search.UserSearch, lbDomainGroups);
                    if (_FoundRec < 0)
                    {
                        MessageBox.Show(this, string.Format("{0} not found.", _Search.UserSearch),
                            "Not Found", MessageBoxButtons.OK);
                    }
                    else
                    {
                        lbDomainGroups.SelectedIndex = _FoundRec;
                    }
                }
            }
            Activate();
        }

        private void mnuQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            frmAbout _About = new frmAbout();
            _About.ShowDialog();
        }

        /// <summary>
        /// Each Search menu item reuses a pane's right-click handler with a fabricated right-button
        /// event. The coordinates in it are not read.
        /// </summary>
        private void mnuSearchGID_Click(object sender, EventArgs e)
        {
            this.lbDomainGroups_MouseDown(this.lbDomainGroups,
                new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }

        private void mnuSearchUIG_Click(object sender, EventArgs e)
        {
            this.dgGroupUsers_MouseDown(this.dgGroupUsers,
                new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }

        private void mnuSearchUID_Click(object sender, EventArgs e)
        {
            this.dgDomainUsers_MouseDown(this.dgDomainUsers,
                new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }
        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Calls come in pairs: false before a lookup and true after it. False shows the overlay
        /// label, sets the wait cursor and disables all six panes. DoEvents lets the form repaint
        /// those changes before the lookup blocks the UI thread.
        /// </summary>
        private void EnableLists(bool Enable)
        {
            lblAsk.Visible = !Enable;
            if (Enable)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
            }
            lbDomains.Enabled = Enable;
            lbDomainGroups.Enabled = Enable;
            dgGroupUsers.Enabled = Enable;
            dgDomainUsers.Enabled = Enable;
            lbUserProperties.Enabled = Enable;
            lbUserGroups.Enabled = Enable;
            Application.DoEvents();
        }

        /// <summary>
        /// A LoginHours entry may have the form "label|detail". Only the label is listed, and the
        /// detail is stored for the info box. For example, "LoginHours: restricted|Mon 8-17" lists
        /// "LoginHours: restricted" and stores "Mon 8-17", two line breaks and the close hint.
        /// Parts after a second '|' are dropped. A LoginHours entry without '|' clears the stored
        /// text.
        /// </summary>
        private void LoadUserProperties(List<string> UserProperties)
        {
            lbUserProperties.Items.Clear();
            foreach (string _prop in UserProperties)
            {
                if (_prop.StartsWith("LoginHours"))
                {
                    if (_prop.Contains("|"))
                    {
                        string[] _text = _prop.Split('|');
                        lbUserProperties.Items.Add(_text[0]);
                        _UserLoginHours = string.Format(
                            "{0}{1}{1}           Click to close",
                            _text[1], Environment.NewLine);
                    }
                    else
                    {
                        lbUserProperties.Items.Add(_prop);
                        _UserLoginHours = string.Empty;
                    }
                }
                else
                {
                    lbUserProperties.Items.Add(_prop);
                }
            }
        }

        /// <summary>
        /// Rows are scanned top to bottom and each cell is tested; the first row with any matching
        /// cell wins, and the result is -1 when none matches. The inner break leaves only the cell
        /// loop, so the outer check ends the row loop. The pattern is not anchored, so "smi"
        /// matches "JSmith".
        /// </summary>
        private int SearchDGFor(string SearchData, DataGridView Tgt)
        {
            int _FoundRow = -1;
            Regex _re = SearchPattern(SearchData);
            int _MaxRows = Tgt.Rows.Count;
            for (int _Row = 0; _Row < _MaxRows; _Row++)
            {
                foreach (DataGridViewCell _Cell in Tgt.Rows[_Row].Cells)
                {
                    if (_re.IsMatch(_Cell.Value.ToString()))
                    {
                        _FoundRow = _Row;
                        break;
                    }
                }
                if (_FoundRow > -1)
                {
                    break;
                }
            }
            return _FoundRow;
        }

        /// <summary>
        /// Works like SearchDGFor over list box items, returning the first matching index or -1.
        /// </summary>
        private int SearchLBFor(string SearchData, ListBox Tgt)
        {
            int _FoundRow = -1;
            Regex _re = SearchPattern(SearchData);
            int _MaxRows = Tgt.Items.Count;
            for (int _Row = 0; _Row < _MaxRows; _Row++)
            {
                if (_re.IsMatch(Tgt.Items[_Row].ToString()))
                {
                    _FoundRow = _Row;
                    break;
                }
            }
            return _FoundRow;
        }

        /// <summary>
        /// Returns the search text as a pattern that ignores case; text that is no valid pattern,
        /// such as an unbalanced bracket, gives a pattern that matches nothing.
        /// </summary>
        private static Regex SearchPattern(string SearchData)
        {
            try
            {
                return new Regex(SearchData, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            }
            catch (ArgumentException)
            {
                // "(?!)" is an empty negative lookahead, which fails at every position, so any
                // search returns -1 and the user sees "not found".
                return new Regex("(?!)");
            }
        }

        private void SetCounters()
        {
            // Counts are shown in brackets with group separators from the current culture, e.g.
            // 1234 shows as "[1,234]" under en-US. The labels are AutoSize, so each Text must be
            // set before its Width is used for alignment below.
            lblDomainCount.Text = string.Format("[{0:N0}]", lbDomains.Items.Count);
            lblGroupDomainCount.Text = string.Format("[{0:N0}]", lbDomainGroups.Items.Count);
            lblUserGroupCount.Text = string.Format("[{0:N0}]", dgGroupUsers.RowCount);
            lblUserDomainCount.Text = string.Format("[{0:N0}]", dgDomainUsers.RowCount);
            lblPropertyCount.Text = string.Format("[{0:N0}]", lbUserProperties.Items.Count);
            lblGroupUserCount.Text = string.Format("[{0:N0}]", lbUserGroups.Items.Count);

            // Each count's right edge meets its pane's right edge: x = pane Left + pane Width -
            // label Width. Top-row counts take the Domains label's Top, and bottom-row counts take
            // the Users in Domain label's Top.
            lblDomainCount.Location = new Point(
                lbDomains.Left + lbDomains.Width - lblDomainCount.Width, lblDomains.Top);
            lblGroupDomainCount.Location = new Point(
                lbDomainGroups.Left + lbDomainGroups.Width - lblGroupDomainCount.Width, lblDomains.Top);
            lblUserGroupCount.Location = new Point(
                dgGroupUsers.Left + dgGroupUsers.Width - lblUserGroupCount.Width, lblDomains.Top);

            lblUserDomainCount.Location = new Point(
                dgDomainUsers.Left + dgDomainUsers.Width - lblUserDomainCount.Width, lblDomainUsers.Top);
            lblPropertyCount.Location = new Point(
                lbUserProperties.Left + lbUserProperties.Width - lblPropertyCount.Width, lblDomainUsers.Top);
            lblGroupUserCount.Location = new Point(
                lbUserGroups.Left + lbUserGroups.Width - lblGroupUserCount.Width, lblDomainUsers.Top);

        }

        private void SetLayout()
        {
            // The grid has three equal columns and two equal rows, with _ArrowGap between panes
            // and integer division throughout. At the designer size of 792x466: _HorBase = 768,
            // _VerBase = 416, _Vertical = (416 - 44) / 2 = 186, and _Horizontal = (768 - 88) / 3 =
            // 226.
            int _HorBase = pnlContainer.Width - ((2 * _HorMargin));
            int _VerBase = pnlContainer.Height - ((2 * _VerMargin));
            int _Vertical = (_VerBase - _ArrowGap) / 2;
            int _Horizontal = (_HorBase - 2 * _ArrowGap) / 3;

            lbDomains.Height = lbDomainGroups.Height = dgGroupUsers.Height =
                dgDomainUsers.Height = lbUserProperties.Height = lbUserGroups.Height = _Vertical;
            lbDomains.Width = lbDomainGroups.Width = dgGroupUsers.Width =
                dgDomainUsers.Width = lbUserProperties.Width = lbUserGroups.Width = _Horizontal;

            // With the numbers above, the columns start at x = 12, 282 and 552, and the rows at y
            // = 25 and 255. Each later pane is placed from an earlier one, so the order of these
            // assignments matters.
            lbDomains.Location =
                new Point(_HorMargin, _VerMargin);
            lbDomainGroups.Location =
                new Point(lbDomains.Left + lbDomains.Width + _ArrowGap, lbDomains.Top);
            dgGroupUsers.Location =
                new Point(lbDomainGroups.Left + lbDomainGroups.Width + _ArrowGap, lbDomains.Top);
            dgDomainUsers.Location =
                new Point(lbDomains.Left, lbDomains.Top + lbDomains.Height + _ArrowGap);
            lbUserProperties.Location =
                new Point(dgDomainUsers.Left + dgDomainUsers.Width + _ArrowGap, dgDomainUsers.Top);
            lbUserGroups.Location =
                new Point(lbUserProperties.Left + lbUserProperties.Width + _ArrowGap, dgDomainUsers.Top);

            // The 32-pixel arrows sit in the gaps. At the designer size, pbDown lands at (109,
            // 215) and pbRightTop at (242, 102): 12 + 226 + 4 across, and 93 - 16 + 25 down.
            pbDown.Location =
                new Point(lbDomains.Width / 2 - 4, lbDomains.Height + 29);
            pbRightTop.Location =
                new Point(lbDomains.Left + lbDomains.Width + _ArrowMargin, lbDomains.Height / 2 - 16 + _VerMargin);
            pbRightTop2.Location =
                new Point(lbDomainGroups.Left + lbDomainGroups.Width + _ArrowMargin, lbDomainGroups.Height / 2 - 16 + _VerMargin);
            // This arrow shares a column with pbRightTop2 and a row with pbDown, placing it in the
            // gap below the group users grid.
            pictureBox1.Location =
                new Point(pbRightTop2.Left, pbDown.Top);
            // At the designer size, both bottom arrows land at y = 255 + 93 - 25 = 323.
            pbRightBottom.Location =
                new Point(dgDomainUsers.Left + dgDomainUsers.Width + _ArrowMargin, lbUserProperties.Top + lbUserProperties.Height / 2 - _VerMargin);
            pbRightBottom2.Location =
                new Point(lbUserProperties.Left + lbUserProperties.Width + _ArrowMargin, lbUserProperties.Top + lbUserProperties.Height / 2 - _VerMargin);

            // Each caption sits one pixel above its pane, so it moves with the pane when the
            // window is resized.
            lblDomains.Location = new Point(lbDomains.Left, lbDomains.Top - 1 - lblDomains.Height);
            lblDomainGroups.Location = new Point(lbDomainGroups.Left, lbDomainGroups.Top - 1 - lblDomainGroups.Height);
            lblGroupUsers.Location = new Point(dgGroupUsers.Left, dgGroupUsers.Top - 1 - lblGroupUsers.Height);
            lblDomainUsers.Location = new Point(dgDomainUsers.Left, dgDomainUsers.Top - 1 - lblDomainUsers.Height);
            lblUserProperties.Location = new Point(lbUserProperties.Left, lbUserProperties.Top - 1 - lblUserProperties.Height);
            lblUserGroups.Location = new Point(lbUserGroups.Left, lbUserGroups.Top - 1 - lblUserGroups.Height);

            // The wait label is centered on the form's outer size, borders and title bar included.
            lblAsk.Location = new Point(this.Width / 2 - lblAsk.Width / 2, this.Height / 2 - lblAsk.Height / 2);

            // Counters are placed last because they are positioned from the panes and captions set
            // above.
            SetCounters();
        }

        #endregion Private Methods

    }
}
