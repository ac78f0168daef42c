#!/bin/bash
# Prepares folder DIR as the program's working directory for Firebird embedded under Mono:
# the Mono dllmap for <DIR>\fbclient.dll, a FIREBIRD folder with the alias of the database
# path the program builds (<DIR>\Data\<name>), the Data and Temp folders, and the database
# from ZenmeTixMelmeRel/Schema.sql when it is missing. Prints the environment lines to eval.
set -euo pipefail
[ $# -eq 1 ] || { echo "usage: $0 DIR" >&2; exit 2; }
ROOT=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p "$1/Data" "$1/Temp" "$1/firebird"
DIR=$(cd "$1" && pwd)
DB=$(sed -n 's/.*strDefaultDbName = "\([^"]*\)".*/\1/p' "$ROOT/ZenmeTixMelmeRel/src/Common/Globals.cs")
FBLIB=$(dirname "$(dirname "$(find /usr/lib -name libEngine12.so -path '*firebird*' | head -1)")")

{ grep -v '</configuration>' /etc/mono/config
  printf '\t<dllmap dll="%s\\fbclient.dll" target="libfbclient.so.2" os="!windows"/>\n</configuration>\n' "$DIR"
} > "$DIR/mono.config"

for f in plugins intl UDF firebird.msg plugins.conf; do ln -sfn "$FBLIB/$f" "$DIR/firebird/$f"; done
printf '%s\\Data\\%s = %s/Data/%s\n' "$DIR" "$DB" "$DIR" "$DB" > "$DIR/firebird/databases.conf"
echo 'ServerMode = SuperClassic' > "$DIR/firebird/firebird.conf"

if [ ! -f "$DIR/Data/$DB" ]; then
	{ echo "CREATE DATABASE '$DIR/Data/$DB' USER 'ZENMETIX' PAGE_SIZE 8192 DEFAULT CHARACTER SET UTF8;"
	  cat "$ROOT/ZenmeTixMelmeRel/Schema.sql"
	} | FIREBIRD="$DIR/firebird" isql-fb -q -b -user ZENMETIX >&2
fi

echo "export MONO_CONFIG='$DIR/mono.config' FIREBIRD='$DIR/firebird' MONO_IOMAP=all"
