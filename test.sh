#!/usr/bin/env bash
# Builds and starts the stack with the tests' data, runs the tests against it, stops the stack.
# Exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")"
export SITE_PORT=${SITE_PORT:-8080}
./start.sh tests/data.sql &
stack=$!
for _ in $(seq 1 300); do
    curl -s -o /dev/null "http://127.0.0.1:$SITE_PORT/Default.aspx" && break
    kill -0 "$stack" 2>/dev/null || { echo "the stack did not start"; exit 1; }
    sleep 1
done
SITE_URL="http://127.0.0.1:$SITE_PORT" dotnet test tests/Coe.Tests.csproj -nologo
status=$?
kill -TERM "$stack"
wait "$stack"
exit $status
