#!/usr/bin/env bash
# Installs what the builds, tests and runs need and starts the local servers they use.
# Sourced by scripts/test.sh and scripts/start.sh.
set -e
need=()
command -v mono >/dev/null 2>&1 || need+=(mono-complete)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb)
command -v mono-service >/dev/null 2>&1 || need+=(mono-complete)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
export MONO_IOMAP=all
bash "$(dirname "${BASH_SOURCE[0]}")/db.sh"
bash "$(dirname "${BASH_SOURCE[0]}")/mail.sh"
