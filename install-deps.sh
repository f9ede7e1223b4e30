#!/usr/bin/env bash
# Installs the Debian packages the build and the runs need: Mono (runtime, Windows Forms and the
# facades that net48 assemblies built by the dotnet SDK load), gcc for the engine stand-in's
# native shim, Xvfb for the windows. The dotnet SDK itself is expected on the machine.
set -euo pipefail
packages="mono-runtime mono-devel libmono-cil-dev gcc xvfb xauth"
missing=""
for p in $packages; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
