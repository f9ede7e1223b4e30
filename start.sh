#!/usr/bin/env bash
# Starts InstCtrl as the installer does, in the current folder, with the stand-ins from stubs/:
#   bash start.sh install|uninstall [custom1 [custom2]] | startstop | update
# The back-office stand-in is started on the settings' port (18765) unless one answers there; its
# records go to backoffice-records.txt in the current folder. The engine's stand-in keeps its
# state in $ENGINE_FOLDER (default: ./engine).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
[ -f "$here/004_InstCtrl/bin/Debug/net48/InstCtrl.exe" ] || dotnet build "$here/Security.slnx" -nologo -v q >/dev/null
listening() { (exec 3<>/dev/tcp/localhost/18765) 2>/dev/null; }
if ! listening; then
  mono "$here/stubs/BackOffice/bin/Debug/net48/BackOffice.exe" 18765 backoffice-records.txt >/dev/null 2>&1 &
  backoffice=$!
  trap 'kill $backoffice' EXIT
  for _ in $(seq 50); do listening && break; sleep 0.1; done
fi
engine="$here/stubs/Engine/bin/Debug/net48"
export MONO_CONFIG="$engine/mono.config" ENGINE_ASSEMBLY="$engine/Engine.dll" ENGINE_FOLDER="${ENGINE_FOLDER:-$PWD/engine}"
mono "$here/004_InstCtrl/bin/Debug/net48/InstCtrl.exe" "$@"
