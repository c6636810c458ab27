#!/usr/bin/env bash
# Stand-in domain controller: Samba's own Active Directory DC (Debian's samba package) in place
# of the Windows domain controller that ADSIHunter reads. It provisions the test domain
# example.test into stubs/dc/data (ignored by git), lets anonymous LDAP reads through, loads a
# few users and groups, then starts samba with only its LDAP service in the background and
# returns once port 389 answers. Where a server already answers on 389, it is left alone.
# Run as root. Stop it with: kill $(cat stubs/dc/data/samba.pid)
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir=$here/data
conf=$dir/etc/smb.conf
sam=$dir/private/sam.ldb

answers() { (exec 3<>/dev/tcp/127.0.0.1/389) 2>/dev/null; }

if answers; then
    echo "stubs/dc: a server already answers on port 389; left alone"
    exit 0
fi

if [ ! -f "$sam" ]; then
    rm -rf "$dir"
    mkdir -p "$dir"
    samba-tool domain provision --targetdir="$dir" --realm=EXAMPLE.TEST --domain=EXAMPLE \
        --server-role=dc --dns-backend=NONE --host-name=dc1 --adminpass='Stand-in.Pass1' >"$dir/provision.log" 2>&1
    tool() { samba-tool "$@" -H "$sam" -s "$conf" >/dev/null; }
    # Anonymous reads, as the program binds without credentials.
    tool forest directory_service dsheuristics 0000002
    for dn in DC=example,DC=test CN=Configuration,DC=example,DC=test; do
        tool dsacl set --objectdn="$dn" --sddl='(A;CI;RPLCLORC;;;AN)'
    done
    tool user create alice 'Stand-in.Pass1' --given-name=Alice --surname=Archer
    tool user create bob 'Stand-in.Pass1' --given-name=Bob --surname=Baker
    tool user create carol 'Stand-in.Pass1' --given-name=Carol --surname=Cooper
    tool user create svcbackup 'Stand-in.Pass1'
    tool group add Sales
    tool group add Engineering
    tool group add Managers
    tool group addmembers Sales alice,carol
    tool group addmembers Engineering bob,carol,svcbackup
    tool group addmembers Managers alice,bob
    # alice may log on Monday to Friday, 09:00 to 17:00 UTC: 21 bytes, Sunday first, three
    # bytes a day, bit 0 the earlier hour.
    day='\x00\xfe\x01'
    hours=$(printf "\x00\x00\x00$day$day$day$day$day\x00\x00\x00" | base64 -w0)
    printf 'dn: CN=Alice Archer,CN=Users,DC=example,DC=test\nchangetype: modify\nreplace: logonHours\nlogonHours:: %s\n' \
        "$hours" | ldbmodify -H "$sam" >/dev/null
fi

samba -s "$conf" -i -M single --option="server services = ldap" >"$dir/samba.log" 2>&1 &
echo $! >"$dir/samba.pid"
for _ in $(seq 60); do
    if answers; then
        echo "stubs/dc: samba answers on port 389; stop it with: kill $(cat "$dir/samba.pid")"
        exit 0
    fi
    sleep 1
done
echo "stubs/dc: samba did not answer on port 389; see $dir/samba.log" >&2
exit 1
