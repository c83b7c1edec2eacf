#!/usr/bin/env bash
# Starts the app on this machine: the servers' stand-in (stubs/Backend) on 127.0.0.1, then the headless
# host (stubs/Host) running the real app pointed at it. Arguments go to the host (e.g. --script FILE).
# Settings: PORT (default 5080), SEED (the backend's seed file), SOLTARIA_DATA_DIR (the phone's storage),
# BACKEND_KEYFILE (the servers' signing key; by default kept beside the phone's storage, so that a token the phone
# stored stays valid when start.sh runs again).
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-5080}
DATA_DIR=${SOLTARIA_DATA_DIR:-${XDG_DATA_HOME:-$HOME/.local/share}/SoltaRia}
mkdir -p "$DATA_DIR"
export BACKEND_KEYFILE=${BACKEND_KEYFILE:-$DATA_DIR/backend-key.pem}
dotnet build stubs/Host/Host.csproj -v q -nologo >/dev/null
dotnet build stubs/Backend/Backend.csproj -v q -nologo >/dev/null
dotnet run --project stubs/Backend --no-build -- "$(realpath "${SEED:-stubs/Backend/seed.json}")" --urls "http://127.0.0.1:$PORT" >/dev/null 2>&1 &
BACKEND=$!
trap 'kill $BACKEND 2>/dev/null || true' EXIT
until curl -sf "http://127.0.0.1:$PORT/auth/realms/main/.well-known/openid-configuration" >/dev/null; do sleep 0.3; done
export SOLTARIA_AUTHORITY="http://127.0.0.1:$PORT/auth/realms/main" SOLTARIA_API_URL="http://127.0.0.1:$PORT/api/"
export SOLTARIA_SERVICEDESK_URL="http://127.0.0.1:$PORT/"
dotnet run --project stubs/Host --no-build -- "$@"
