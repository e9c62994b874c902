#!/usr/bin/env bash
# Installs what a new machine lacks (Mono from Debian), sets up the sample database, builds the
# site and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete
fi
bash stubs/database/setup.sh
dotnet test tests/DalmeTix.Tests
