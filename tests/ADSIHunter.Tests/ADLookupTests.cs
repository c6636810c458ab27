/*
 * Calls ADLookup directly, with no form in between, to check the logon hours decoding, the hex
 * output for binary values, the display name fallback and the empty results for unknown names in
 * the FormJobTests.Domain directory.
 */
using System;
using System.Linq;
using ADSIHunter;
using Xunit;

namespace ADSIHunter.Tests
{
    /// <summary>
    /// The rules of the lookups that the form's tests don't reach, against the stand-in domain
    /// controller.
    /// </summary>
    public class ADLookupTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so each test gets its own lookup
        /// with the DirectoryServer setting read afresh.
        /// </summary>
        private readonly ADLookup _Lookup = new ADLookup();

        [Fact]
        public void RestrictedLogonHoursAreDecodedADayALine()
        {
            string _Entry = _Lookup.ListUserProperties(FormJobTests.Domain, "alice").Single(_Item => _Item.StartsWith("LoginHours"));
            // The decoded text follows the '|' marker, and Skip(3) drops the heading and the two
            // hour-number rows, which leaves the seven day lines with day names padded to 11
            // characters.
            string[] _Days = _Entry.Split('|')[1].Split(new[] { Environment.NewLine }, StringSplitOptions.None).Skip(3).ToArray();
            // The hour ruler runs 0 to 23, so nine dashes and then eight '+' mean hours 9 to 16
            // UTC are allowed.
            string _Workday = "---------++++++++-------";
            string _Closed = new string('-', 24);
            Assert.Equal(new[] { "Sunday     " + _Closed, "Monday     " + _Workday, "Tuesday    " + _Workday,
                "Wednesday  " + _Workday, "Thursday   " + _Workday, "Friday     " + _Workday, "Saturday   " + _Closed }, _Days);
        }

        [Fact]
        public void PropertiesShowBinaryValuesInHexAndNoDetailWithoutLogonHours()
        {
            string[] _Properties = _Lookup.ListUserProperties(FormJobTests.Domain, "bob").ToArray();
            // Exactly one LoginHours entry, with no '|' detail, because this account has no
            // logonHours attribute.
            Assert.Equal(new[] { "LoginHours: no restriction" }, _Properties.Where(_Item => _Item.StartsWith("LoginHours")));
            // objectSid is not valid text, so it comes out as upper-case hex byte pairs joined by
            // dashes, as BitConverter.ToString writes them.
            Assert.Matches("^objectSid: 01-05-00-00-00-00-00-05(-[0-9A-F]{2})+$", _Properties.Single(_Item => _Item.StartsWith("objectSid")));
        }

        [Fact]
        public void FullNameFallsBackToTheAccountsNameWithoutDisplayName()
        {
            ADUser[] _Users = _Lookup.UsersInDomain(FormJobTests.Domain).ToArray();
            Assert.Equal("Alice Archer", _Users.Single(_User => _User.LogonId == "alice").FullName);
            // svcbackup has no displayName, so Users falls back to cn.
            Assert.Equal("svcbackup", _Users.Single(_User => _User.LogonId == "svcbackup").FullName);
        }

        [Fact]
        public void UnknownUserOrGroupGivesEmptyLists()
        {
            // FindUser finds no entry, so not even the LoginHours line is added.
            Assert.Empty(_Lookup.ListUserProperties(FormJobTests.Domain, "nobody"));
            Assert.Empty(_Lookup.ListGroupsForUser(FormJobTests.Domain, "nobody"));
            Assert.Empty(_Lookup.ListUsersInGroup(FormJobTests.Domain, "Nobodies"));
        }
    }
}
