#!/usr/bin/env bash
# Local mail servers for the VDX e-mail service (Talratix.VDXILLEmail, AlveRel), its runs and tests, on 127.0.0.1 only: exim4 takes SMTP on
# port 25 and delivers local mail (user@localhost) to ~/Maildir; dovecot serves those Maildirs over POP3 on port 110
# (the ports VDXEmailToILL and SmtpSettings use). Mailboxes (password talratix): vdxill, where the ILL request
# e-mails arrive, and vdxalert, where the alert e-mails go. Run by scripts/setup.sh; quick once all is up.
set -e
need=()
command -v dovecot >/dev/null 2>&1 || need+=(dovecot-pop3d)
command -v exim4 >/dev/null 2>&1 || need+=(exim4-daemon-light)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

passwd=/etc/dovecot/talratix.passwd
: > "$passwd.new"
for user in vdxill vdxalert; do
  id -u "$user" >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin "$user"
  install -d -o "$user" -g "$user" -m 700 "/home/$user/Maildir" "/home/$user/Maildir/cur" "/home/$user/Maildir/new" "/home/$user/Maildir/tmp"
  echo "$user:{PLAIN}talratix:$(id -u "$user"):$(id -g "$user")::/home/$user::" >> "$passwd.new"
done
mv "$passwd.new" "$passwd"
chmod 640 "$passwd"
chgrp dovecot "$passwd"

cat > /etc/dovecot/talratix.conf <<EOF
protocols = pop3
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
mail_location = maildir:~/Maildir
first_valid_uid = 100
log_path = /var/log/dovecot-talratix.log
pop3_uidl_format = %08Xu%08Xv
passdb {
  driver = passwd-file
  args = scheme=PLAIN $passwd
}
userdb {
  driver = passwd-file
  args = $passwd
}
EOF

conf=/etc/exim4/update-exim4.conf.conf
want="dc_eximconfig_configtype='local'
dc_other_hostnames=''
dc_local_interfaces='127.0.0.1'
dc_readhost=''
dc_relay_domains=''
dc_minimaldns='false'
dc_relay_nets=''
dc_smarthost=''
CFILEMODE='644'
dc_use_split_config='false'
dc_hide_mailname=''
dc_mailname_in_oh='true'
dc_localdelivery='maildir_home'"
if [ "$(cat "$conf" 2>/dev/null)" != "$want" ]; then
  echo "$want" > "$conf"
  update-exim4.conf
  [ -f /run/exim4/exim.pid ] && kill "$(cat /run/exim4/exim.pid)" 2>/dev/null && sleep 1 || true
fi

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
listening 110 || dovecot -c /etc/dovecot/talratix.conf
if ! listening 25; then
  mkdir -p /run/exim4 && chown Debian-exim:Debian-exim /run/exim4
  exim4 -bd -q30m
fi
for port in 25 110; do
  for i in $(seq 50); do listening $port && break; sleep 0.1; done
  listening $port || { echo "mail.sh: nothing listens on 127.0.0.1:$port" >&2; exit 1; }
done
