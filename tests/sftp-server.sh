#!/usr/bin/env bash
# Starts a local OpenSSH server for the sFTP tests and the ComClient example: 127.0.0.1 only,
# a port of its own, a test user with a new password each start. Prints the export lines that
# hand host, port, user, password, root folder and pid file to the tests, so use it as
#   eval "$(bash tests/sftp-server.sh)"
# and stop the server with: kill "$(cat "$SFTP_PID_FILE")"
set -euo pipefail
port="${SFTP_PORT:-22022}"
user="${SFTP_USER:-renratest}"

if [ ! -x /usr/sbin/sshd ]; then
  apt-get update >&2
  DEBIAN_FRONTEND=noninteractive apt-get install -y openssh-server >&2
fi

id "$user" >/dev/null 2>&1 || useradd -m -s /bin/sh "$user"
password=$(head -c 12 /dev/urandom | od -An -tx1 | tr -d ' \n')
echo "$user:$password" | chpasswd
home=$(getent passwd "$user" | cut -d: -f6)

dir=$(mktemp -d /tmp/renra-sftp.XXXXXX)
ssh-keygen -q -t ed25519 -N "" -f "$dir/host_ed25519" >&2
cat > "$dir/sshd_config" <<CONF
ListenAddress 127.0.0.1
Port $port
HostKey $dir/host_ed25519
PidFile $dir/sshd.pid
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM no
AllowUsers $user
Subsystem sftp internal-sftp
CONF
mkdir -p /run/sshd
/usr/sbin/sshd -f "$dir/sshd_config" >&2
for _ in $(seq 50); do [ -s "$dir/sshd.pid" ] && break; sleep 0.1; done
[ -s "$dir/sshd.pid" ] || { echo "sshd did not start" >&2; exit 1; }

echo "export SFTP_HOST=127.0.0.1 SFTP_PORT=$port SFTP_USER=$user SFTP_PASSWORD=$password SFTP_ROOT=$home SFTP_PID_FILE=$dir/sshd.pid"
