/*
 * Drives frmADSIHunter as a user would, reaching its private controls and event handlers by
 * reflection while the real ADLookup answers from the directory. Each test gets a newly shown
 * form, which is disposed afterwards. Dialogs that open modally block the handler that opens them,
 * so WhenShown arms a UI timer beforehand that finds the dialog and acts on it from inside the
 * modal loop. Parallel runs are turned off because dialogs are found by type among the
 * process-wide Application.OpenForms, where another test's dialog could otherwise match.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADSIHunter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ADSIHunter.Tests
{
    /// <summary>
    /// The main window's jobs, driven as a user drives them, with the real ADLookup against the
    /// stand-in domain controller (stubs/dc) under Xvfb.
    /// </summary>
    public class FormJobTests : IDisposable
    {
        /// <summary>
        /// ADLookupTests uses this too; it is the only domain the directory lists.
        /// </summary>
        public const string Domain = "example.test";
        private readonly frmADSIHunter _Form = new frmADSIHunter();
        /// <summary>
        /// WhenShown sets this when a dialog is still open a second after its act, and tests that
        /// use dialogs assert it stayed false.
        /// </summary>
        private bool _Stuck;

        public FormJobTests()
        {
            _Form.Show();
            // Lets queued window messages run before the test reads the controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            _Form.Dispose();
        }

        #region Helpers

        private T Field<T>(string Name)
        {
            // Names must match the designer's field names exactly; an unknown name gives a null
            // FieldInfo and so a NullReferenceException.
            return (T)typeof(frmADSIHunter).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Form);
        }

        private object Call(string Name, params object[] Arguments)
        {
            // Handlers are invoked directly with the sender and event arguments they would get
            // from the control.
            return typeof(frmADSIHunter).GetMethod(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(_Form, Arguments);
        }

        private static void Select(ListBox List, string Item)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, as a click would; an item that is
            // absent gives -1, which clears the selection instead of failing.
            List.SelectedIndex = List.Items.IndexOf(Item);
        }

        private static int RowOf(DataGridView Grid, string LogonId)
        {
            // Single throws unless exactly one row has this logon ID in column 0.
            return Grid.Rows.Cast<DataGridViewRow>().Single(_Row => (string)_Row.Cells[0].Value == LogonId).Index;
        }

        private static string[] LogonIds(DataGridView Grid)
        {
            // Sorted, so assertions don't depend on the order the directory returns entries in.
            return Grid.Rows.Cast<DataGridViewRow>().Select(_Row => (string)_Row.Cells[0].Value).OrderBy(_Id => _Id).ToArray();
        }

        private static string[] Items(ListBox List)
        {
            return List.Items.Cast<object>().Select(_Item => _Item.ToString()).ToArray();
        }

        /// <summary>
        /// Acts on the dialog of type T, titled Title where one is given, once a modal loop shows
        /// it; a dialog that the act leaves open is closed a second later and marks the test stuck.
        /// </summary>
        private void WhenShown<T>(Action<T> Act, string Title = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while a ShowDialog
            // call is waiting in its modal loop.
            Timer _Timer = new Timer { Interval = 100 };
            T _Dialog = null;
            _Timer.Tick += (_Sender, _Args) =>
            {
                // A second tick after the act has run: the timer stops, and a dialog still visible
                // means the act left it open.
                if (_Dialog != null)
                {
                    _Timer.Dispose();
                    if (_Dialog.Visible)
                    {
                        _Stuck = true;
                        _Dialog.Close();
                    }
                    return;
                }
                // Until a match appears, this polls every 100 ms; Title lets a plain Form type
                // pick one dialog out by its caption.
                _Dialog = Application.OpenForms.OfType<T>().FirstOrDefault(_Open => Title == null || _Open.Text == Title);
                if (_Dialog != null)
                {
                    Act(_Dialog);
                    // Gives the dialog one second to close after the act.
                    _Timer.Interval = 1000;
                }
            };
            // Must be armed before the call that opens the dialog, because that call returns only
            // once the dialog has closed.
            _Timer.Start();
        }

        private void SelectDomain()
        {
            Select(Field<ListBox>("lbDomains"), Domain);
        }

        private void ClickDomainUser(string LogonId)
        {
            DataGridView _Grid = Field<DataGridView>("dgDomainUsers");
            // Column 0 and the row index are enough for the handler to find the clicked user.
            Call("dgDomainUsers_CellClick", _Grid, new DataGridViewCellEventArgs(0, RowOf(_Grid, LogonId)));
        }

        #endregion Helpers

        [Fact]
        public void StartShowsTitleImagesAndDomains()
        {
            Assert.Equal("ADSI Hunter .Net (.Net 2.0) v1.0.0", _Form.Text);
            Assert.NotNull(_Form.Icon);
            Assert.NotNull(Field<PictureBox>("pictureBox1").Image);
            // The domain list is filled by the time the constructor's Show and DoEvents return.
            Assert.Equal(new[] { Domain }, Items(Field<ListBox>("lbDomains")));
        }

        [Fact]
        public void SelectingADomainFillsItsGroupsUsersAndCounters()
        {
            SelectDomain();
            ListBox _Groups = Field<ListBox>("lbDomainGroups");
            DataGridView _Users = Field<DataGridView>("dgDomainUsers");
            // Except only checks that these groups are present; the domain may hold others.
            Assert.Empty(new[] { "Engineering", "Managers", "Sales" }.Except(Items(_Groups)));
            Assert.Empty(new[] { "alice", "bob", "carol", "svcbackup" }.Except(LogonIds(_Users)));
            // The counters show the item count in square brackets.
            Assert.Equal(string.Format("[{0}]", _Groups.Items.Count), Field<Label>("lblGroupDomainCount").Text);
            Assert.Equal(string.Format("[{0}]", _Users.RowCount), Field<Label>("lblUserDomainCount").Text);
        }

        [Fact]
        public void SelectingAGroupListsItsMembers()
        {
            SelectDomain();
            Select(Field<ListBox>("lbDomainGroups"), "Engineering");
            // An exact list, so only direct members appear.
            Assert.Equal(new[] { "bob", "carol", "svcbackup" }, LogonIds(Field<DataGridView>("dgGroupUsers")));
        }

        [Fact]
        public void ClickingADomainUserLoadsItsGroupsAndProperties()
        {
            SelectDomain();
            ClickDomainUser("carol");
            Assert.Equal(new[] { "Engineering", "Sales" }, Items(Field<ListBox>("lbUserGroups")));
            string[] _Properties = Items(Field<ListBox>("lbUserProperties"));
            Assert.Contains("displayName: Carol Cooper", _Properties);
            Assert.Contains("LoginHours: no restriction", _Properties);
        }

        [Fact]
        public void ClickingAGroupMemberSelectsItInTheDomainUsers()
        {
            SelectDomain();
            Select(Field<ListBox>("lbDomainGroups"), "Sales");
            DataGridView _Members = Field<DataGridView>("dgGroupUsers");
            // Clicking a group member must select the same account in the domain grid and load its
            // groups and properties.
            Call("dgGroupUsers_CellClick", _Members, new DataGridViewCellEventArgs(0, RowOf(_Members, "alice")));
            DataGridView _Users = Field<DataGridView>("dgDomainUsers");
            Assert.True(_Users.Rows[RowOf(_Users, "alice")].Selected);
            Assert.Equal(new[] { "Managers", "Sales" }, Items(Field<ListBox>("lbUserGroups")));
            Assert.Contains("sAMAccountName: alice", Items(Field<ListBox>("lbUserProperties")));
        }

        [Fact]
        public void SelectingAUsersGroupSelectsItInTheDomainGroups()
        {
            SelectDomain();
            ClickDomainUser("bob");
            // Choosing one of the user's groups selects it in the domain groups, which in turn
            // reloads the group's members.
            Select(Field<ListBox>("lbUserGroups"), "Managers");
            Assert.Equal("Managers", Field<ListBox>("lbDomainGroups").SelectedItem);
            Assert.Equal(new[] { "alice", "bob" }, LogonIds(Field<DataGridView>("dgGroupUsers")));
        }

        [Fact]
        public void SelectingLoginHoursShowsThemInAPopupThatAClickCloses()
        {
            SelectDomain();
            ClickDomainUser("alice");
            frmInfoBox _Box = null;
            string _Shown = null;
            WhenShown<frmInfoBox>(_Dialog =>
            {
                _Box = _Dialog;
                Control _Text = _Dialog.Controls[0];
                _Shown = _Text.Text;
                // OnClick is protected, so it is invoked by reflection; the label's Click handler
                // closes the box.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(_Text, new object[] { EventArgs.Empty });
            });
            ListBox _Properties = Field<ListBox>("lbUserProperties");
            // Selecting the LoginHours entry opens the info box modally, with the text that
            // follows the entry's '|' marker.
            _Properties.SelectedIndex = Items(_Properties).ToList().FindIndex(_Item => _Item.StartsWith("LoginHours"));
            Assert.Contains("Monday     ---------++++++++-------", _Shown);
            Assert.Contains("Sunday     ------------------------", _Shown);
            Assert.EndsWith("Click to close", _Shown);
            Assert.False(_Stuck);
            Assert.False(_Box.Visible);
        }

        [Fact]
        public void SearchMenuSelectsTheMatchOrSaysNotFound()
        {
            SelectDomain();
            WhenShown<frmSearch>(_Dialog =>
            {
                // The upper-case pattern only matches carol's full name if the search ignores
                // case.
                _Dialog.Controls.OfType<TextBox>().Single().Text = "COOPER";
                ((Button)_Dialog.AcceptButton).PerformClick();
            });
            Call("mnuSearchUID_Click", null, EventArgs.Empty);
            DataGridView _Users = Field<DataGridView>("dgDomainUsers");
            Assert.True(_Users.Rows[RowOf(_Users, "carol")].Selected);
            Assert.Contains("sAMAccountName: carol", Items(Field<ListBox>("lbUserProperties")));

            bool _NotFound = false;
            WhenShown<frmSearch>(_Dialog =>
            {
                _Dialog.Controls.OfType<TextBox>().Single().Text = "nobody";
                ((Button)_Dialog.AcceptButton).PerformClick();
                // This is armed inside the first act, so it only starts polling for the "Not
                // Found" message after OK has been clicked.
                WhenShown<Form>(_Message =>
                {
                    _NotFound = true;
                    _Message.Close();
                }, "Not Found");
            });
            // A right button press on the group list opens the search dialog for groups.
            Call("lbDomainGroups_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.True(_NotFound);
            // With no match, no group is left selected.
            Assert.Equal(-1, Field<ListBox>("lbDomainGroups").SelectedIndex);
        }

        [Fact]
        public void SearchRuleIgnoresCaseAndGivesTheFirstMatchOrMinusOne()
        {
            SelectDomain();
            ListBox _Groups = Field<ListBox>("lbDomainGroups");
            DataGridView _Users = Field<DataGridView>("dgDomainUsers");
            // Patterns are regular expressions matched without regard to case, and the result is
            // the index of the first match.
            Assert.Equal(_Groups.Items.IndexOf("Managers"), Call("SearchLBFor", "^manag", _Groups));
            Assert.Equal(-1, Call("SearchLBFor", "^nothing$", _Groups));
            Assert.Equal(RowOf(_Users, "alice"), Call("SearchDGFor", "ARCHER", _Users));
            Assert.Equal(-1, Call("SearchDGFor", "^nothing$", _Users));
            // An unbalanced '(' or an unterminated '[' makes an invalid pattern, which gives -1
            // instead of an exception.
            Assert.Equal(-1, Call("SearchLBFor", "Sales (", _Groups));
            Assert.Equal(-1, Call("SearchDGFor", "[alice", _Users));
        }

        [Fact]
        public void AboutOpensQuitEndsAndResizingLaysOut()
        {
            string _About = null;
            WhenShown<frmAbout>(_Dialog =>
            {
                // Controls keep the order they were added in, so the product name comes before the
                // version.
                _About = string.Join("|", _Dialog.Controls.Cast<Control>().Select(_Control => _Control.Text));
                ((Button)_Dialog.AcceptButton).PerformClick();
            });
            Call("mnuAbout_Click", null, EventArgs.Empty);
            Assert.Contains("ADSI Hunter .Net|Version 1.0.0", _About);
            Assert.False(_Stuck);

            ListBox _Groups = Field<ListBox>("lbDomainGroups");
            int _Width = _Groups.Width, _Left = _Groups.Left;
            // Widening the form by 150 pixels must widen the group list by 50 and move its left
            // edge by 50.
            _Form.Width += 150;
            Assert.Equal(_Width + 50, _Groups.Width);
            Assert.Equal(_Left + 50, _Groups.Left);

            Call("mnuQuit_Click", null, EventArgs.Empty);
            // After Quit, the form is either disposed or hidden.
            Assert.True(_Form.IsDisposed || !_Form.Visible);
        }
    }
}
