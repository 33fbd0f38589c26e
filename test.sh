#!/usr/bin/env bash
# The project's one test command: installs what is missing, builds everything, starts the stand-ins and runs all tests.
# "bash test.sh install" only installs.
set -u
cd "$(dirname "$0")"

missing=$(for p in mono-complete xvfb xauth mariadb-server; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null || exit 1
fi
[ "${1:-}" = install ] && exit 0

dotnet restore iKurierGLS.slnx -v q && dotnet build iKurierGLS.slnx --no-restore -nologo -v q -clp:ErrorsOnly || exit 1

if [ -f stubs/start.sh ]; then
    trap 'bash stubs/stop.sh' EXIT
    bash stubs/start.sh || exit 1
fi

export XDG_DATA_HOME=$(mktemp -d) XDG_CONFIG_HOME=$(mktemp -d)
export PATH=$PWD/stubs/bin:$PATH LANG=pl_PL.UTF-8 MONO_IOMAP=all KURIER_OUT=${KURIER_OUT:-/tmp/kurier-out}
log=$(mktemp)
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Tests.dll -parallel none -noshadow 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -n 1 |
    { read -r t e f s && echo "xunit: $((t - f - e - s)) passed, $((f + e)) failed, $s skipped"; }
rm -f "$log"
exit "$rc"
