#!/usr/bin/env bash
# Runs the program on a new zzz.db made from src/zzz.sql and tests/books.csv; $2 is SQL run after the import.
cd "$(dirname "$0")/.." && root=$PWD pass=0 fail=0
check() {
  cd "$(mktemp -d)" && sqlite3 zzz.db ".read $root/src/zzz.sql" ".import --csv $root/tests/books.csv Book" "$2"
  out=$(LANG=C.UTF-8 mono "$root/bin/Debug/net48/Program.exe" </dev/null | tr -d '\r')
  if [ "$out" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); printf 'FAIL %s:\n%s\n' "$1" "$out"; fi
}
check job "" "Удаление данных в базе произошли успешно!

2 История 5 300
4 Физика 3 420"
check error "CREATE TRIGGER t BEFORE DELETE ON Book BEGIN SELECT RAISE(ABORT, 'no'); END;" "Error!
Abort due to constraint violation
no

1 География 10 250.5
2 История 5 300
3 География 7 199.99
4 Физика 3 420"
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
