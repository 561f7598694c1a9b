#!/usr/bin/env bash
# Starts the program: the game-server and sign-in stand-ins on 127.0.0.1 (game 9994, HTTP 9993), the host name the
# client uses for the sign-in server (game-server.example -> 127.0.0.1 in /etc/hosts), then the example (the host's part
# of Unity) for the number of frames given as $1, or until Ctrl-C. Stops the stand-ins when the example ends; exits with
# the example's exit code.
set -u
cd "$(dirname "$0")"
GAMEPORT=9994
HTTPPORT=9993

grep -q "game-server.example" /etc/hosts 2>/dev/null || echo "127.0.0.1 game-server.example" >> /etc/hosts \
  || { echo "start.sh: add '127.0.0.1 game-server.example' to /etc/hosts" >&2; exit 1; }

dotnet build stubs/GameServer -v q -nologo || exit 1
dotnet build example -v q -nologo || exit 1

dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll "$GAMEPORT" "$HTTPPORT" &
stubs=$!
trap 'kill "$stubs" 2>/dev/null; wait "$stubs" 2>/dev/null' EXIT
for _ in $(seq 100); do
  (exec 3<>"/dev/tcp/127.0.0.1/$HTTPPORT") 2>/dev/null && break
  kill -0 "$stubs" 2>/dev/null || { echo "start.sh: the stand-ins did not start" >&2; exit 1; }
  sleep 0.1
done

dotnet example/bin/Debug/net10.0/Example.dll "$@"
