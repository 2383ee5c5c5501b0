#!/usr/bin/env bash
# Builds the blog, makes App_Data/Blog.db from the schema when there is none, and serves the blog
# with fastcgi-mono-server4 (port ${FASTCGI_PORT:-9000}) behind nginx on http://127.0.0.1:${PORT:-8080}/ until Ctrl-C.
set -e
cd "$(dirname "$0")"
root=$PWD/BlogMvc/src
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
dotnet build "$root/BlogMvc.csproj" -nologo -v q
mkdir -p "$root/App_Data"
[ -f "$root/App_Data/Blog.db" ] || sqlite3 "$root/App_Data/Blog.db" < CoreModels/src/Blog.sql
run=$(mktemp -d)
sed -e "s|@PORT@|$port|; s|@ROOT@|$root|; s|@FASTCGI_PORT@|$fastcgi_port|" nginx.conf > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$root"/ /socket=tcp:127.0.0.1:$fastcgi_port & fastcgi=$!
nginx -p "$run" -c "$run/nginx.conf" -e stderr -g 'daemon off;' & web=$!
trap 'kill $fastcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit' INT TERM
echo "The blog is at http://127.0.0.1:$port/"
wait
