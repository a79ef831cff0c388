#!/bin/sh
# Stand-ins for the maker's servers, on 127.0.0.1 (the names are pointed there in /etc/hosts):
#   www.pliki-pit.example      Python's http.server, serving stubs/www on port 80
#   ftp.producent-pit.example  Debian's python3-pyftpdlib, serving stubs/ftp on port 21
# usage (as root): stubs/serwery.sh start | stop
cd "$(dirname "$0")" || exit 1
case "$1" in
start)
    grep -q "pliki-pit.example" /etc/hosts ||
        printf '\n127.0.0.1 www.pliki-pit.example ftp.producent-pit.example\n' >> /etc/hosts
    /usr/bin/python3 -m http.server 80 --bind 127.0.0.1 --directory www > www.log 2>&1 &
    echo $! > www.pid
    /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d ftp -u '<FTP_USER>' -P '<FTP_PASSWORD>' > ftp.log 2>&1 &
    echo $! > ftp.pid
    sleep 2
    ;;
stop)
    kill $(cat www.pid ftp.pid 2>/dev/null) 2>/dev/null
    rm -f www.pid ftp.pid
    ;;
*)
    echo "usage: $0 start|stop"; exit 2
    ;;
esac
