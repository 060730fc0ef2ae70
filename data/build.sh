#!/bin/bash
# Turns each data/*.sql into data/bin/<name>.db (the host's databases, reached over ODBC).
cd "$(dirname "$0")"
mkdir -p bin
for f in *.sql; do
  [ -e "$f" ] || continue
  rm -f "bin/${f%.sql}.db"
  sqlite3 "bin/${f%.sql}.db" < "$f" || exit 1
done
# The rules database also where the host's install keeps it under its data folder.
mkdir -p Steel/Data && ln -sf ../../bin/AstorRules.db Steel/Data/AstorRules.mdb
