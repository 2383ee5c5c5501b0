#!/usr/bin/env bash
# Builds and runs all tests: starts the blog with start.sh on port ${PORT:-8181}, waits for its
# home page, runs the xunit tests in tests/ against it, then stops it.
set -e
cd "$(dirname "$0")"
export PORT=${PORT:-8181} FASTCGI_PORT=${FASTCGI_PORT:-9181}
./start.sh & blog=$!
trap 'kill $blog; wait' EXIT
for i in $(seq 180); do
    curl -sf -o /dev/null "http://127.0.0.1:$PORT/" && break
    kill -0 $blog
    sleep 1
done
dotnet test tests/BlogMvc.Tests
