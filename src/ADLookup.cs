using Novell.Directory.Ldap;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;

namespace ADSIHunter
{
    /// <summary>
    /// One row of the two user grids, whose columns are bound to LogonId and FullName.
    /// </summary>
    public class ADUser
    {
        public string LogonId { get; set; }
        public string FullName { get; set; }
    }

    /// <summary>
    /// Looks up domains, groups and users in the directory of the domain controller that the
    /// DirectoryServer setting names, over LDAP with an anonymous bind.
    /// </summary>
    public class ADLookup
    {

        #region Constants
        /// <summary>
        /// People's accounts; computer accounts are users too, but of another category.
        /// </summary>
        private const string _UserFilter = "(&(objectCategory=person)(objectClass=user))";
        private static readonly string[] _Days = new string[] {
            "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        #endregion Constants

        #region Fields
        private string _Server = ConfigurationManager.AppSettings["DirectoryServer"];
        #endregion Fields

        #region Public Methods

        /// <summary>
        /// Returns the DNS names of the forest's domains, from the cross references of the
        /// configuration partition.
        /// </summary>
        public List<string> DomainList()
        {
            LdapEntry _Root = Search("", LdapConnection.SCOPE_BASE, "(objectClass=*)",
                "configurationNamingContext")[0];
            List<string> _Domains = new List<string>();
            foreach (LdapEntry _CrossRef in Search(
                "CN=Partitions," + _Root.getAttribute("configurationNamingContext").StringValue,
                LdapConnection.SCOPE_ONE, "(&(objectClass=crossRef)(nETBIOSName=*))", "dnsRoot"))
            {
                _Domains.Add(_CrossRef.getAttribute("dnsRoot").StringValue);
            }
            return _Domains;
        }

        public List<string> GroupsInDomain(string Domain)
        {
            return Groups(Domain, "(objectClass=group)");
        }

        public List<ADUser> UsersInDomain(string Domain)
        {
            return Users(Domain, _UserFilter);
        }

        public List<ADUser> ListUsersInGroup(string Domain, string Group)
        {
            List<ADUser> _Users = new List<ADUser>();
            foreach (LdapEntry _Group in Search(DomainDN(Domain), LdapConnection.SCOPE_SUB,
                "(&(objectClass=group)(sAMAccountName=" + Escape(Group) + "))", "cn"))
            {
                _Users.AddRange(Users(Domain, "(&" + _UserFilter + "(memberOf=" + Escape(_Group.DN) + "))"));
            }
            return _Users;
        }

        /// <summary>
        /// Returns the groups the user is a direct member of, named as GroupsInDomain names them.
        /// </summary>
        public List<string> ListGroupsForUser(string Domain, string User)
        {
            List<string> _Groups = new List<string>();
            foreach (LdapEntry _User in FindUser(Domain, User, "cn"))
            {
                _Groups.AddRange(Groups(Domain, "(&(objectClass=group)(member=" + Escape(_User.DN) + "))"));
            }
            return _Groups;
        }

        /// <summary>
        /// Returns one "name: value" entry for each value of each attribute of the user, with
        /// values that are not text in hex, and one LoginHours entry that carries the decoded
        /// logon hours after a '|' where the account has them.
        /// </summary>
        public List<string> ListUserProperties(string Domain, string User)
        {
            List<string> _Properties = new List<string>();
            foreach (LdapEntry _User in FindUser(Domain, User))
            {
                string _LoginHours = "LoginHours: no restriction";
                foreach (LdapAttribute _Attribute in _User.getAttributeSet())
                {
                    if (_Attribute.Name.Equals("logonHours", StringComparison.OrdinalIgnoreCase))
                    {
                        _LoginHours = "LoginHours: select to show|" + LogonHours(_Attribute.ByteValue);
                        continue;
                    }
                    foreach (sbyte[] _Value in _Attribute.ByteValueArray)
                    {
                        _Properties.Add(string.Format("{0}: {1}", _Attribute.Name, Text(_Value)));
                    }
                }
                _Properties.Add(_LoginHours);
            }
            return _Properties;
        }

        #endregion Public Methods

        #region Private Methods

        private static string DomainDN(string Domain)
        {
            return "DC=" + Domain.Replace(".", ",DC=");
        }

        /// <summary>
        /// Escapes a value for use inside a search filter.
        /// </summary>
        private static string Escape(string Value)
        {
            StringBuilder _Escaped = new StringBuilder();
            foreach (char _Char in Value)
            {
                _Escaped.Append("\\*()\0".IndexOf(_Char) < 0
                    ? _Char.ToString() : string.Format("\\{0:x2}", (int)_Char));
            }
            return _Escaped.ToString();
        }

        private List<LdapEntry> FindUser(string Domain, string User, params string[] Attributes)
        {
            return Search(DomainDN(Domain), LdapConnection.SCOPE_SUB,
                "(&" + _UserFilter + "(sAMAccountName=" + Escape(User) + "))", Attributes);
        }

        private List<string> Groups(string Domain, string Filter)
        {
            return Search(DomainDN(Domain), LdapConnection.SCOPE_SUB, Filter, "sAMAccountName")
                .Select(_Group => _Group.getAttribute("sAMAccountName").StringValue).ToList();
        }

        /// <summary>
        /// Decodes the 21 bytes of logonHours, three a day from Sunday 00:00 UTC, bit 0 of each
        /// byte the earlier hour, into a line a day.
        /// </summary>
        private static string LogonHours(sbyte[] Hours)
        {
            StringBuilder _Detail = new StringBuilder("Logon hours in UTC, as stored (+ allowed, - denied)");
            _Detail.AppendLine().Append("           000000000011111111112222");
            _Detail.AppendLine().Append("           012345678901234567890123");
            for (int _Day = 0; _Day < 7; _Day++)
            {
                _Detail.AppendLine().Append(_Days[_Day].PadRight(11));
                for (int _Hour = 0; _Hour < 24; _Hour++)
                {
                    _Detail.Append(((Hours[_Day * 3 + _Hour / 8] >> (_Hour % 8)) & 1) == 1 ? '+' : '-');
                }
            }
            return _Detail.ToString();
        }

        /// <summary>
        /// Runs one search on a new anonymous connection; with no attributes named, all the
        /// entries' attributes come back.
        /// </summary>
        private List<LdapEntry> Search(string Base, int Scope, string Filter, params string[] Attributes)
        {
            List<LdapEntry> _Entries = new List<LdapEntry>();
            LdapConnection _Connection = new LdapConnection();
            _Connection.Connect(_Server, LdapConnection.DEFAULT_PORT);
            try
            {
                _Connection.Bind(null, null);
                LdapSearchResults _Results = _Connection.Search(Base, Scope, Filter,
                    Attributes.Length > 0 ? Attributes : null, false);
                while (_Results.hasMore())
                {
                    try
                    {
                        _Entries.Add(_Results.next());
                    }
                    catch (LdapReferralException)
                    {
                        // References to the other partitions come beside the entries: skipped.
                    }
                }
            }
            finally
            {
                _Connection.Disconnect();
            }
            return _Entries;
        }

        /// <summary>
        /// Returns the value as text where it is UTF-8 without control characters, else in hex.
        /// </summary>
        private static string Text(sbyte[] Value)
        {
            byte[] _Bytes = (byte[])(Array)Value;
            try
            {
                string _Text = new UTF8Encoding(false, true).GetString(_Bytes);
                if (!_Text.Any(char.IsControl))
                {
                    return _Text;
                }
            }
            catch (ArgumentException)
            {
                // Not UTF-8: shown in hex below.
            }
            return BitConverter.ToString(_Bytes);
        }

        private List<ADUser> Users(string Domain, string Filter)
        {
            return Search(DomainDN(Domain), LdapConnection.SCOPE_SUB, Filter, "sAMAccountName", "displayName", "cn")
                .Select(_User => new ADUser
                {
                    LogonId = _User.getAttribute("sAMAccountName").StringValue,
                    FullName = (_User.getAttribute("displayName") ?? _User.getAttribute("cn")).StringValue
                }).ToList();
        }

        #endregion Private Methods

    }
}
