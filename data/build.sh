#!/bin/bash
# Turns each data/*.sql into data/bin/<name>.db (the host's databases, reached over ODBC).
cd "$(dirname "$0")"
mkdir -p bin
for f in *.sql; do
  [ -e "$f" ] || continue
  rm -f "bin/${f%.sql}.db"
  sqlite3 "bin/${f%.sql}.db" < "$f" || exit 1
done
