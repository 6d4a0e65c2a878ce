#!/usr/bin/env bash
# Starts the API stand-in and the app together, as the README says; Ctrl+C stops both.
set -euo pipefail
cd "$(dirname "$0")"
API_URL=${API_URL:-http://127.0.0.1:5080}
APP_URL=${APP_URL:-http://127.0.0.1:5000}
mkdir -p .run
dotnet build QualaRix.sln -v quiet -nologo
dotnet run --no-build --project stubs/Api -- --urls "$API_URL" &
API_PID=$!
trap 'kill $API_PID 2>/dev/null' EXIT
# The phone's settings: where the API is, where preferences are kept, the device stand-ins' answers.
export ASPNETCORE_ENVIRONMENT=Development
export ASPNETCORE_URLS="$APP_URL"
export ApiBaseUrl="$API_URL/"
export Device__OutsideHostsTo="$API_URL/"
export Device__PreferencesFile="${Device__PreferencesFile:-$PWD/.run/preferences.json}"
export Device__PhotoFile="${Device__PhotoFile:-$PWD/stubs/Host/photo.png}"
export Device__Latitude="${Device__Latitude:-51.5074}"
export Device__Longitude="${Device__Longitude:--0.1278}"
echo "QualaRix: open $APP_URL"
dotnet run --no-build --project stubs/Host
