#!/usr/bin/env bash
# Serves the web apps Inheritance, SOAPEncodings and Contract as /Inheritance, /SOAPEncodings and
# /Contract on http://localhost/ with fastcgi-mono-server4 behind nginx. Usage: asmx-host.sh start|stop
set -eu
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
case "${1:-}" in
start)
  fastcgi-mono-server4 /socket=tcp:127.0.0.1:9000 \
    /applications=/Inheritance:$root/Inheritance,/SOAPEncodings:$root/SOAPEncodings,/Contract:$root/Contract \
    > "$here/fastcgi.log" 2>&1 &
  echo $! > "$here/fastcgi.pid"
  until (exec 3<>/dev/tcp/127.0.0.1/9000) 2>/dev/null; do kill -0 $! || exit 1; sleep 0.5; done
  nginx -p "$here" -c nginx.conf ;;
stop)
  nginx -p "$here" -c nginx.conf -s stop || true
  kill "$(cat "$here/fastcgi.pid")" 2>/dev/null || true
  rm -f "$here/fastcgi.pid" ;;
*)
  echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
